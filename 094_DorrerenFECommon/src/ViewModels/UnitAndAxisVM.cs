/*
 * A view model for a page where a motion's axis type (linear or rotatory), its speed and position
 * units, and its wrap-around period and position offset are edited through one shared motion
 * parameter adapter. Getters and setters mostly pass through to that adapter. Adapter and UIData
 * change events feed a shared error evaluator, whose result sets the visibility of up to two
 * motion inputs. Three adopt commands copy values from a system adapter. An optional easy-app
 * helper is present only when a buffered adapter is given. InitMotionInputs replaces the footer
 * built in the constructor with one that gathers the page's UIData errors, and Dispose undoes
 * every subscription made in the constructors.
 */
using System.ComponentModel;
using System.Windows.Media;
using lib.ResourceManagement.WpfExtensions;
using lib.WpfExtensions.Core.Data;
using Dorreren.FE.Common.BL.EasyApp;
using Dorreren.FE.Common.EasyApps;
using Dorreren.FE.Common.ViewModels.AdoptCommands;
using Dorreren.FE.Common.Views;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.FooterData;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows;
using Dorreren.AppEditor.LogicEditor.Common.Helper;
using Dorreren.FE.Common.Helper;

namespace Dorreren.FE.Common.ViewModels {
    [System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class UnitAndAxisVM : BaseFePageViewModel<UnitAndAxisViewRelatedInput> {
        #region Constructor
        readonly ExtendedMotionUiParameterAdapter _adapter;
        readonly UnitViewMode _unitViewMode;
        readonly AxisType _axisType;
        readonly UiExtenderDataInterpreter _eaParamInterpreter;
        readonly UnitViewEasyApp _unitViewEasyApp;

        /// <summary>
        /// Builds the page without easy-app support, so IsEasyAppMode stays false and the easy-app
        /// data properties return null. The footer is made without the unit view mode.
        /// </summary>
        public UnitAndAxisVM(ExtendedMotionUiParameterAdapter adapter, ExtendedMotionUiParameterAdapter systemAdapter, UnitViewMode unitViewMode, 
            AxisType axisType = AxisType.LinearAndRotatory)
            : base(FeResourcePackage.Resources) {

            _adapter = adapter;
            _unitViewMode = unitViewMode;
            _axisType = axisType;

            // The evaluator is created before the UIData objects, but Update and
            // UpdateMotionInVisibilities run only after InitUIDatas has created them.
            _errorEvaluator = new MotionParametersErrorEvaluator(this);

            InitUIDatas();

            _errorEvaluator.Update();
            UpdateMotionInVisibilities();

            FooterProvider = new UnitFooter(adapter, systemAdapter);

            AdoptAxisTypeFromInput = new AdoptAxisTypeFromInputCommand(this, systemAdapter);
            AdoptUnitsFromInput = new AdoptUnitsFromInputCommand(this, systemAdapter);
            AdoptWrapAroundFromInput = new AdoptWrapAroundValuesFromInputCommand(this, systemAdapter);
        }

        /// <summary>
        /// Builds the page and, when bufferedAdapter is non-null, the easy-app helper, using the
        /// lock callbacks and the showLockBtn flag. With a null bufferedAdapter the page behaves
        /// like the other constructor, except that the footer also receives the unit view mode.
        /// </summary>
        public UnitAndAxisVM(ExtendedMotionUiParameterAdapter adapter, ExtendedMotionUiParameterAdapter systemAdapter,
            UnitViewMode unitViewMode, bool showLockBtn, ExtendedMotionUiParameterAdapter bufferedAdapter = null,
            SetMotionCallback setLockCall = null, GetMotionCallback getLockCall = null,
            AxisType axisType = AxisType.LinearAndRotatory)
            : base(FeResourcePackage.Resources) {

            _adapter = adapter;
            _unitViewMode = unitViewMode;
            _axisType = axisType;

            _errorEvaluator = new MotionParametersErrorEvaluator(this);

            if (bufferedAdapter != null) {
                // This must be assigned before the interpreter below, because
                // VisibleUIExtenderData reads IsEasyAppMode and the helper's values.
                _unitViewEasyApp = new UnitViewEasyApp(
                    adapter, bufferedAdapter, setLockCall, getLockCall, showLockBtn);

                // The array is taken once, here. With UnitViewMode.None, EasyAppPosData is null,
                // so only the speed data is passed.
                _eaParamInterpreter = new UiExtenderDataInterpreter(ChangeEasyAppState, VisibleUIExtenderData.ToArray());

                // Changes in the easy-app values re-announce the selected units. Dispose removes
                // these handlers.
                _unitViewEasyApp.SpeedValue.PropertyChanged += OnSpeedValueOnPropertyChanged;
                _unitViewEasyApp.PosValue.PropertyChanged += OnPosValueOnPropertyChanged;
            }

            InitUIDatas();

            _errorEvaluator.Update();
            UpdateMotionInVisibilities();

            FooterProvider = new UnitFooter(_unitViewMode, adapter, systemAdapter);

            AdoptAxisTypeFromInput = new AdoptAxisTypeFromInputCommand(this, systemAdapter);
            AdoptUnitsFromInput = new AdoptUnitsFromInputCommand(this, systemAdapter);
            AdoptWrapAroundFromInput = new AdoptWrapAroundValuesFromInputCommand(this, systemAdapter);
        }

        /// <summary>
        /// Creates the two motion-type UIData objects and subscribes to the adapter-owned UIData
        /// and events. Each subscription is guarded by the same null checks that Dispose uses to
        /// unsubscribe.
        /// </summary>
        private void InitUIDatas() {
            MotionIsLinear = new UIData<bool>() {
                GetValueCallback = GetMotionIsLinear,
                SetValueCallback = SetMotionIsLinear
            };
            MotionIsRotatory = new UIData<bool>() {
                GetValueCallback = GetMotionIsRotatory,
                SetValueCallback = SetMotionIsRotatory
            };

            // WrapAroundPeriod and PositionOffset are null when the adapter is null, hence the
            // checks.
            if (WrapAroundPeriod != null) {
                WrapAroundPeriod.PropertyChanged += WrapAroundPeriod_PropertyChanged;
            }
            if (PositionOffset != null) {
                PositionOffset.PropertyChanged += PositionOffset_PropertyChanged;
            }

            if (_adapter != null) {
                _adapter.MotionIsLinearChanged += Adapter_MotionIsLinearChanged;
                _adapter.WrapAroundPeriodEnabled.PropertyChanged += WrapAroundPeriodEnabledOnPropertyChanged;
            }
        }

        /// <summary>
        /// The wrap-around images are chosen by the adapter's enabled flag, so both image
        /// properties are re-announced whenever it changes.
        /// </summary>
        void WrapAroundPeriodEnabledOnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs) {
            OnPropertyChanged("ImgWrapAround");
            OnPropertyChanged("ImgWrapAround_Large");
        }

        /// <summary>
        /// Unsubscribes in the same guarded way the handlers were added, then disposes owned
        /// helpers. The adopt commands are disposed without a null check because both constructors
        /// always create them.
        /// </summary>
        public override void Dispose() {
            if (_unitViewEasyApp != null) {
                _unitViewEasyApp.SpeedValue.PropertyChanged -= OnSpeedValueOnPropertyChanged;
                _unitViewEasyApp.PosValue.PropertyChanged -= OnPosValueOnPropertyChanged;
                _unitViewEasyApp.Dispose();
            }
            if (_eaParamInterpreter != null) {
                _eaParamInterpreter.Dispose();
            }
            if (FooterProvider != null) {
                FooterProvider.Dispose();
            }
            if (WrapAroundPeriod != null) {
                WrapAroundPeriod.PropertyChanged -= WrapAroundPeriod_PropertyChanged;
            }
            if (PositionOffset != null) {
                PositionOffset.PropertyChanged -= PositionOffset_PropertyChanged;
            }
            if (_adapter != null) {
                _adapter.MotionIsLinearChanged -= Adapter_MotionIsLinearChanged;
                _adapter.WrapAroundPeriodEnabled.PropertyChanged -= WrapAroundPeriodEnabledOnPropertyChanged;
            }
            AdoptAxisTypeFromInput.Dispose();
            AdoptUnitsFromInput.Dispose();
            AdoptWrapAroundFromInput.Dispose();
            base.Dispose();
            #endregion
        }

        #region Motion Inputs

        /// <summary>
        /// Inits the motion inputs.
        /// </summary>
        /// <param name="motionIn1">Primary motion input. If null, this parameter is ignored. If both motion inputs are passed, this parameter defines the primary motion input.</param>
        /// <param name="motionIn2">Secondary motion input. If null, this parameter is ignored. If both motion inputs are passed, <paramref name="motionIn1"/> defines the primary motion input.</param>
        public void InitMotionInputs(UnitMotionInVM motionIn1, UnitMotionInVM motionIn2) {
            InitMotionInputs(motionIn1, motionIn2, null);
        }

        /// <summary>
        /// Inits the motion inputs.
        /// </summary>
        /// <param name="motionIn1">Primary motion input. If null, this parameter is ignored. If both motion inputs are passed, this parameter defines the primary motion input.</param>
        /// <param name="motionIn2">Secondary motion input. If null, this parameter is ignored. If both motion inputs are passed, <paramref name="motionIn1"/> defines the primary motion input.</param>
        public void InitMotionInputs(UnitMotionInVM motionIn1, UnitMotionInVM motionIn2, AdditionalCheckForErrorsOnUnitPage checkForAdditionalErrors) {
            // Null arguments become NotAvailable, so the fields never hold null.
            motionIn1 = motionIn1 ?? UnitMotionInVM.NotAvailable;
            motionIn2 = motionIn2 ?? UnitMotionInVM.NotAvailable;

            // A missing primary input promotes the secondary. For example, (null, X) gives
            // MotionIn1 = X and MotionIn2 = NotAvailable, while (X, null) keeps X first.
            if (motionIn1 == UnitMotionInVM.NotAvailable) {
                _motionIn1 = motionIn2;
                _motionIn2 = UnitMotionInVM.NotAvailable;
            } else {
                _motionIn1 = motionIn1;
                _motionIn2 = motionIn2;
            }

            OnPropertyChanged("MotionIn1");
            OnPropertyChanged("MotionIn2");

            // The extra check is installed before Update, so the new visibilities already reflect
            // it.
            _errorEvaluator.SetCheckForAdditionalErrors(checkForAdditionalErrors);
            _errorEvaluator.Update();
            UpdateMotionInVisibilities();

            // The footer created in the constructor, or by an earlier call, is disposed and
            // replaced. Each call therefore yields exactly one live footer.
            if (FooterProvider != null) {
                FooterProvider.Dispose();
            }

            // Both motion-type error lists are always included. The offset and period lists are
            // added only when the adapter exists, since otherwise those properties are null.
            var errorCollections = new List<lib.WpfExtensions.Core.Data.IUIDataErrorCollection>();
            errorCollections.Add(MotionIsLinear.Errors);
            errorCollections.Add(MotionIsRotatory.Errors);
            if (PositionOffset != null) {
                errorCollections.Add(PositionOffset.Errors);
            }
            if (WrapAroundPeriod != null) {
                errorCollections.Add(WrapAroundPeriod.Errors);
            }

            // Errors from all collections are merged and filtered through the unique-error filter
            // before the footer shows them.
            var errors = new lib.WpfExtensions.Core.Data.AggregatingUIDataErrorCollection( 
                UniqueUIErrorFilter.UniqueUIErrors, errorCollections.ToArray());

            FooterProvider = new ErrorCollectionFooter(errors);
        }

        /// <summary>
        /// The MotionIsLinear UIData. If this is null, the UI Component for motion type should be hidden.
        /// Otherwise the value of this UIData is the current choice for motion type.
        /// </summary>
        public UIData<bool> MotionIsLinear { get; private set; }

        /// <summary>
        /// Reads straight from the adapter, so the UIData holds no copy of its own.
        /// </summary>
        private void GetMotionIsLinear(lib.WpfExtensions.Core.Data.GetValue data) {
            data.OverrideReturnValue(_adapter.MotionIsLinear);
        }

        /// <summary>
        /// Re-entrancy guard for SetMotionIsLinear's notifications.
        /// </summary>
        private bool _isUpdating;

        /// <summary>
        /// Switches the adapter's motion type and resets it to default units, then refreshes the
        /// unit lists and selections. If these notifications lead back into this setter, the nested
        /// call still changes the adapter but skips the notifications.
        /// </summary>
        private void SetMotionIsLinear(lib.WpfExtensions.Core.Data.SetValue data) {
            bool motionIsLinear = (bool)data.NewValue;
            _adapter.ChangeAndUseDefaultUnits(motionIsLinear);
            if (_isUpdating) {
                return;
            }
            try {
                _isUpdating = true;
                OnPropertyChanged("SpeedUnitList");
                OnPropertyChanged("PositionUnitList");
                OnPropertyChanged("SelectedSpeedUnit");
                OnPropertyChanged("SelectedPositionUnit");
            } finally {
                _isUpdating = false;
            }
        }

        /// <summary>
        /// Raised by the adapter when the motion type changes. Both UIData objects are refreshed
        /// because MotionIsRotatory is derived from MotionIsLinear, and the errors and input
        /// visibilities are re-evaluated.
        /// </summary>
        void Adapter_MotionIsLinearChanged() {
            MotionIsLinear.OnPropertyChanged("Value");
            MotionIsRotatory.OnPropertyChanged("Value");
            _errorEvaluator.Update();
            UpdateMotionInVisibilities();
        }

        /// <summary>
        /// The MotionIsRotatory UIData. If this is null, the UI Component for motion type should be hidden.
        /// Otherwise the value of this UIData is the current choice for motion type.
        /// Setting the value of this UIData will influence the state of MotionIsLinear.
        /// </summary>
        public UIData<bool> MotionIsRotatory { get; private set; }

        /// <summary>
        /// Always the inverse of MotionIsLinear.Value, which in turn reads the adapter.
        /// </summary>
        private void GetMotionIsRotatory(lib.WpfExtensions.Core.Data.GetValue data) {
            data.OverrideReturnValue(!MotionIsLinear.Value);
        }

        /// <summary>
        /// Setting this writes MotionIsLinear, so the adapter change and notifications all happen
        /// through the linear path.
        /// </summary>
        private void SetMotionIsRotatory(lib.WpfExtensions.Core.Data.SetValue data) {
            bool motionIsRotatory = (bool)data.NewValue;
            // negation of MotionIsRotatory, that is MotionIsLinear, because the UI only wants to switch types between linear and rotatory movements
            MotionIsLinear.Value = !motionIsRotatory;
        }

        #endregion

        /// <summary>
        /// Shown only for LinearAndRotatory; any other axis type hides the choice.
        /// </summary>
        public System.Windows.Visibility AxisTypesVisibility {
            get {
                if (_axisType == AxisType.LinearAndRotatory)
                    return System.Windows.Visibility.Visible;

                return System.Windows.Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Local flag, starting at true, that is independent of the adapter's
        /// WrapAroundPeriodEnabled. It notifies only on an actual change.
        /// </summary>
        public bool IsWrapAroundPeriodEnabled {
            get { return _isWrapAroundPeriodEnabled; }
            set {
                if (_isWrapAroundPeriodEnabled != value) {
                    _isWrapAroundPeriodEnabled = value;
                    OnPropertyChanged("IsWrapAroundPeriodEnabled");
                }
            }
        }

        /// <summary>
        /// Returns the adapter's own UIData instance, so subscriptions made here act on the
        /// adapter's object.
        /// </summary>
        public NumericUIData<double> PositionOffset {
            get {
                if (_adapter == null)
                    return null;

                return _adapter.PositionOffset;
            }
        }

        /// <summary>
        /// Is <c>null</c> if <see cref="_adapter"/> is <c>null</c>.
        /// </summary>
        public int? NormalizedPositionOffset {
            get {
                if (_adapter == null)
                    return null;

                return _adapter.NormalizedPositionOffset;
            }
        }

        public lib.WpfExtensions.Core.Data.IUIData PositionRange {
            get {
                if (_adapter == null)
                    return null;

                return _adapter.PositionRange;
            }
        }

        /// <summary>
        /// Collapsed only for UnitViewMode.None; every other mode shows positions.
        /// </summary>
        public System.Windows.Visibility PositionsVisible
        {
            get
            {
                if (_unitViewMode == UnitViewMode.None)
                    return System.Windows.Visibility.Collapsed;

                return System.Windows.Visibility.Visible;
            }
        }

        /// <summary>
        /// Unlike the neighbouring properties, this dereferences the adapter without a null check.
        /// </summary>
        public string PositionUnitLabel {
            get { return _adapter.SelectedPositionUnitString; }
        }

        /// <summary>
        /// The list follows the current motion type. SetMotionIsLinear re-announces it after a
        /// switch.
        /// </summary>
        public IEnumerable<PositionUnit> PositionUnitList {
            get {
                if (MotionIsLinear.Value) {
                    return _adapter.LinearPositionUnitList;
                } else {
                    return _adapter.RotatoryPositionUnitList;
                }
            }
        }

        /// <summary>
        /// The int is cast to the position-unit enum. Only the position unit is passed to Change;
        /// the other two arguments are null. In the speed-hidden modes, the speed base unit string
        /// is derived from the position before the change is applied. An equal value does nothing.
        /// </summary>
        public int SelectedPositionUnit {
            get { return _adapter.SelectedPosition; }
            set {
                if (_adapter.SelectedPosition != value) {
                    if (_unitViewMode == UnitViewMode.OnlyPositions || _unitViewMode == UnitViewMode.PosAndAbsoluteInfo) {
                        _adapter.SetSpeedBaseUnitStringBasedOnPosition();
                    }

                    _adapter.Change(null, (NessyFETypes.DMonUIMotionTypes.GlbUI_MotionPositionUnitValues)value, null);
                    OnPropertyChanged("SelectedPositionUnit");
                    OnPropertyChanged("PositionUnitLabel");
                }
            }
        }

        /// <summary>
        /// Mirrors SelectedPositionUnit. Here, for UnitViewMode.None, where positions are hidden,
        /// the position base unit string is derived after the speed change rather than before.
        /// </summary>
        public int SelectedSpeedUnit {
            get { return _adapter.SelectedSpeed; }
            set {
                if (_adapter.SelectedSpeed != value) {
                    _adapter.Change(null, null, (NessyFETypes.DMonUIMotionTypes.GlbUI_MotionSpeedUnitValues)value);

                    if (_unitViewMode == UnitViewMode.None) {
                        _adapter.SetPosBaseUnitStringBasedOnSpeed();
                    }
                    OnPropertyChanged("SelectedSpeedUnit");
                }
            }
        }

        public IEnumerable<SpeedUnit> SpeedUnitList {
            get {
                if (MotionIsLinear.Value) {
                    return _adapter.LinearSpeedUnitList;
                } else {
                    return _adapter.RotatorySpeedUnitList;
                }
            }
        }

        /// <summary>
        /// Collapsed in exactly the two modes in which SelectedPositionUnit derives the speed base
        /// unit from the position.
        /// </summary>
        public System.Windows.Visibility SpeedVisible
        {
            get
            {
                if (_unitViewMode == UnitViewMode.OnlyPositions ||
                    _unitViewMode == UnitViewMode.PosAndAbsoluteInfo)
                    return System.Windows.Visibility.Collapsed;

                return System.Windows.Visibility.Visible;
            }
        }

        /// <summary>
        /// If this is an empty string the warning <see cref="Strings.cl0DorrerenFunctionElementsBirdsViewUnitTxtNoIsAbsolute"/> is diplayed.
        /// Otherwise is replaces the text.
        /// </summary>
        public string TxtWarningAbsolutePositionSettings {
            // The setter notifies on every assignment, even when the text is unchanged.
            get {
                return _txtWarningAbsolutePositionSettings;
            }
            set {
                _txtWarningAbsolutePositionSettings = value;
                OnPropertyChanged("TxtWarningAbsolutePositionSettings");
            }
        }

        string _txtWarningAbsolutePositionSettings;

        /// <summary>
        /// The setter always notifies, like TxtWarningAbsolutePositionSettings.
        /// </summary>
        public string TxtWarningAxisType {
            get {
                return _txtWarningAxisType;
            }
            set {
                _txtWarningAxisType = value;
                OnPropertyChanged("TxtWarningAxisType");
            }
        }

        string _txtWarningAxisType;

        /// <summary>
        /// Exposes the adapter's wrap-around-enabled UIData, the same object whose changes refresh
        /// the wrap-around images.
        /// </summary>
        public lib.WpfExtensions.Core.Data.IUIData WithWrapAroundPeriod {
            get {
                if (_adapter == null)
                    return null;

                return _adapter.WrapAroundPeriodEnabled;
            }
        }

        public NumericUIData<double> WrapAroundPeriod {
            get {
                if (_adapter == null)
                    return null;

                return _adapter.WrapAroundPeriod;
            }
        }

        /// <summary>
        /// Is <c>null</c> if <see cref="_adapter"/> is <c>null</c>.
        /// </summary>
        public int? NormalizedWrapAroundPeriod {
            get {
                if (_adapter == null)
                    return null;

                return _adapter.NormalizedWrapAroundPeriod;
            }
        }

        /// <summary>
        /// Drops null entries. With easy-app mode off both entries are null, and in
        /// UnitViewMode.None the position entry is null.
        /// </summary>
        private IEnumerable<UiExtenderData> VisibleUIExtenderData
        {
            get
            {
                return new UiExtenderData[] {EasyAppSpeedData, EasyAppPosData}
                    .Where(extenderData => extenderData != null);
            }
        }

        /// <summary>
        /// Visible only in the two modes whose names include absolute info.
        /// </summary>
        public Visibility ShowAbsoluteInfo {
            get {
                if (_unitViewMode == UnitViewMode.PosAndAbsoluteInfo ||
                    _unitViewMode == UnitViewMode.SpeedAndPosAndAbsoluteInfo)
                    return Visibility.Visible;

                return Visibility.Collapsed;
            }
        }

        public UnitMotionInVM MotionIn1 {
            get { return _motionIn1; }
        }

        public UnitMotionInVM MotionIn2 {
            get { return _motionIn2; }
        }

        /// <summary>
        /// Both inputs start as NotAvailable, so UpdateMotionInVisibilities can run in the
        /// constructor before InitMotionInputs is called.
        /// </summary>
        private UnitMotionInVM _motionIn1 = UnitMotionInVM.NotAvailable;
        private UnitMotionInVM _motionIn2 = UnitMotionInVM.NotAvailable;

        /// <summary>
        /// Returns the same string as HeadLine.
        /// </summary>
        public override string GetPageTitle() {
            return FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralUnitViewPageTitle;
        }

        #region Easy App

        /// <summary>
        /// Non-null only in easy-app mode while positions are visible.
        /// </summary>
        public UiExtenderData EasyAppPosData {
            get {
                if (IsEasyAppMode && PositionsVisible == Visibility.Visible)
                    return _unitViewEasyApp.PosValue;

                return null;
            }
        }

        /// <summary>
        /// Non-null whenever easy-app mode is on, regardless of the unit view mode.
        /// </summary>
        public UiExtenderData EasyAppSpeedData {
            get {
                if (IsEasyAppMode)
                    return _unitViewEasyApp.SpeedValue;

                return null;
            }
        }

        /// <summary>
        /// Does nothing without easy-app mode, because the interpreter is only created together
        /// with the helper.
        /// </summary>
        public override void UpdateEasyAppState() {
            if (_eaParamInterpreter != null) {
                _eaParamInterpreter.UpdateState();
            }
        }

        public override string HeadLine
        {
            get {
                return FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralUnitViewPageTitle;
            }
        }

        /// <summary>
        /// Converts the footer warning bitmap to a new image source on each read.
        /// </summary>
        public ImageSource ImgWarningIcon {
            get
            {
                return FeResourcePackage.Resources.Bin.Icon_Fusszeile_Warnung.ToBitmapSource();
            }
        }

        #region GenericUI Mode
        /// <summary>
        /// Always returns true, this page is an easyApp dialog.
        /// </summary>
        public override bool IsEasyAppDialog {
            get { return true; }
        }

        /// <summary>
        /// Gets if it is easyApp mode.
        /// </summary>
        public bool IsEasyAppMode {
            // True only when the second constructor received a non-null buffered adapter.
            get { return _unitViewEasyApp != null; }
        }

        public bool IsExpertDialog { get; set; }

        #endregion
        #endregion

        #region adopt commands

        /// <summary>
        /// After raising the notification, every property change also clears and re-sets the view's
        /// DataContext, which makes all of its bindings re-read the view model.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName) {
            base.OnPropertyChanged(propertyName);
            View.DataContext = null;
            View.DataContext = this;
        }

        /// <summary>
        /// This is the ICommand which can be used in XAML for a Button to adopt the wrap around values from some input.
        /// </summary>
        public AdoptWrapAroundValuesFromInputCommand AdoptWrapAroundFromInput { get; private set; }

        /// <summary>
        /// Adopts the wrap around values from a motion input.
        /// </summary>
        internal void DoAdoptWrapAroundFromInput(ExtendedMotionUiParameterAdapter motionIn) {
            // Does nothing if either adapter is missing.
            if (_adapter == null || motionIn == null)
                return;

            _adapter.AdoptWrapAroundFrom(motionIn);

            // Re-announces the three wrap-around related properties, then re-evaluates errors and
            // input visibility.
            OnPropertyChanged("WrapAroundPeriod");
            OnPropertyChanged("PositionOffset");
            OnPropertyChanged("WithWrapAroundPeriod");
            _errorEvaluator.Update();
            UpdateMotionInVisibilities();
        }

        /// <summary>
        /// This is the ICommand which can be used in XAML for a Button to adopt the Axis type values from some input.
        /// </summary>
        public AdoptAxisTypeFromInputCommand AdoptAxisTypeFromInput { get; private set; }

        /// <summary>
        /// Adopts the axis values from a motion input.
        /// </summary>
        /// <param name="motionIsLinear">an axis is linear if <c>true</c>, is rotatory if <c>false</c></param>
        internal void DoAdoptAxisType(bool motionIsLinear) {
            // Goes through the UIData, so the adapter change, default-unit reset and unit-list
            // refresh in SetMotionIsLinear all apply.
            MotionIsLinear.Value = motionIsLinear;
        }

        /// <summary>
        /// This is the ICommand which can be used in XAML for a Button to adopt the <see cref="SelectedSpeedUnit"/> and the <see cref="SelectedPositionUnit"/> from some input.
        /// </summary>
        public AdoptUnitsFromInputCommand AdoptUnitsFromInput { get; private set; }

        #endregion

        /// <summary>
        /// Sets the images for the wrap around states.
        /// </summary>
        /// <param name="wrapAroundEnabled">The wrap around image to indicate if wrap around is enabled.</param>
        /// <param name="wrapAroundEnabledLarge">The wrap around image to indicate if wrap around is enabled. This is used if we show or compare only one unit!</param>
        /// <param name="wrapAroundDisabled">The wrap around image to indicate if wrap around is disabled.</param>
        /// <param name="wrapAroundDisabledLarge">The wrap around image to indicate if wrap around is disabled. This is used if we show or compare only one unit!</param>
        public void SetWrapAroundImages(Bitmap wrapAroundEnabled, Bitmap wrapAroundEnabledLarge, Bitmap wrapAroundDisabled, Bitmap wrapAroundDisabledLarge) {
            // The large images may be null independently; only the two normal images decide
            // IsViewWithImages.
            _imgWrapAroundEnabled = wrapAroundEnabled;
            _imgWrapAroundEnabledLarge = wrapAroundEnabledLarge;
            _imgWrapAroundDisabled = wrapAroundDisabled;
            _imgWrapAroundDisabledLarge = wrapAroundDisabledLarge;

            // The image and view-layout properties all depend on these fields, so each is
            // re-announced.
            OnPropertyChanged("ImgWrapAround");
            OnPropertyChanged("ImgWrapAround_Large");

            OnPropertyChanged("IsViewWithImages");
            OnPropertyChanged("IsViewInputComparison");
        }

        /// <summary>
        /// Shared by every handler that re-evaluates errors. Its AreMotionParametersErroneous
        /// result drives the motion input visibilities.
        /// </summary>
        private readonly MotionParametersErrorEvaluator _errorEvaluator;
        private Bitmap _imgWrapAroundEnabled;
        private Bitmap _imgWrapAroundEnabledLarge;
        private Bitmap _imgWrapAroundDisabled;
        private Bitmap _imgWrapAroundDisabledLarge;
        /// <summary>
        /// Backing field for IsWrapAroundPeriodEnabled, starting at true.
        /// </summary>
        private bool _isWrapAroundPeriodEnabled = true;

        /// <summary>
        /// True only once both the normal enabled and normal disabled images have been set.
        /// Otherwise the view falls back to the input-comparison layout.
        /// </summary>
        public bool IsViewWithImages {
            get { return _imgWrapAroundEnabled != null && _imgWrapAroundDisabled != null; }
        }

        public bool IsViewInputComparison {
            get { return !IsViewWithImages; }
        }

        /// <summary>
        /// Chooses the bitmap by the adapter's enabled flag and converts it on every read,
        /// returning null when that image was not supplied. The adapter is dereferenced without a
        /// null check.
        /// </summary>
        public ImageSource ImgWrapAround {
            get {
                if (_adapter.WrapAroundPeriodEnabled.Value) {
                    return (_imgWrapAroundEnabled == null) ? null : _imgWrapAroundEnabled.ToBitmapSource();
                } else {
                    return (_imgWrapAroundDisabled == null) ? null : _imgWrapAroundDisabled.ToBitmapSource();
                }
            }
        }

        /// <summary>
        /// Same selection as ImgWrapAround, using the large bitmaps.
        /// </summary>
        public ImageSource ImgWrapAround_Large {
            get {
                if (_adapter.WrapAroundPeriodEnabled.Value) {
                    return (_imgWrapAroundEnabledLarge == null) ? null : _imgWrapAroundEnabledLarge.ToBitmapSource();
                } else {
                    return (_imgWrapAroundDisabledLarge == null) ? null : _imgWrapAroundDisabledLarge.ToBitmapSource();
                }
            }
        }

        /// <summary>
        /// Applies the given values to <see cref="SelectedSpeedUnit"/> and <see cref="SelectedPositionUnit"/>.
        /// </summary>
        /// <param name="speedUnit">the speed unit</param>
        /// <param name="positionUnit">the position unit</param>
        internal void DoAdoptUnitsFromInput(int speedUnit, int positionUnit) {
            // Speed is set before position. Each setter is a no-op when its value is unchanged,
            // but the errors and visibilities are re-evaluated either way.
            SelectedSpeedUnit = speedUnit;
            SelectedPositionUnit = positionUnit;
            _errorEvaluator.Update();
            UpdateMotionInVisibilities();
        }

        /// <summary>
        /// Raised by the easy-app position value. The selection is re-announced so the view picks
        /// up the adapter's current unit.
        /// </summary>
        void OnPosValueOnPropertyChanged(object sender, PropertyChangedEventArgs args) {
            OnPropertyChanged("SelectedPositionUnit");
        }

        void OnSpeedValueOnPropertyChanged(object sender, PropertyChangedEventArgs args) {
            OnPropertyChanged("SelectedSpeedUnit");
        }

        /// <summary>
        /// Only Value changes re-run the evaluation; other property notifications from the UIData
        /// are ignored.
        /// </summary>
        void WrapAroundPeriod_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            if (e.PropertyName == "Value") {
                _errorEvaluator.Update();
                UpdateMotionInVisibilities();
            }
        }

        void PositionOffset_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            if (e.PropertyName == "Value") {
                _errorEvaluator.Update();
                UpdateMotionInVisibilities();
            }
        }

        /// <summary>
        /// Both inputs receive the same error flag. A NotAvailable input takes the call like any
        /// other.
        /// </summary>
        private void UpdateMotionInVisibilities() {
            _motionIn1.UpdateVisibility(_errorEvaluator.AreMotionParametersErroneous);
            _motionIn2.UpdateVisibility(_errorEvaluator.AreMotionParametersErroneous);
        }
    }
}
