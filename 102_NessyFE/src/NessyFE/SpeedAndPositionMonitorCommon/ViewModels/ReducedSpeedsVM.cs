/*
 * Shows the configured reduced speed limits next to the maximum and standstill speeds and lets the
 * user add another reduced speed. Every value it displays comes from the injected speed monitor
 * business object. Injecting SpeedMonitorBL subscribes this view model to that object's change
 * notifications and hands it the pending new-speed entry so the object can set that entry's
 * bounds. When the object reports a ReducedSpeedList change, the list binding and the add
 * command's enabled state are refreshed. Assigning EaReducedSpeeds switches the page into EasyApp
 * mode and builds an extender-data interpreter, and Dispose unsubscribes and releases the
 * interpreter and the EasyApp object.
 */
namespace NessyFE.SpeedAndPositionMonitorCommon.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Globalization;
    using System.Windows;
    using Microsoft.Practices.CompositeUI;
    using NessyFE.SpeedAndPositionMonitorCommon.BL;
    using NessyFE.SpeedAndPositionMonitorCommon.BL.EasyApp;
    using NessyFE.SpeedAndPositionMonitorCommon.BL.SdmV1;
    using NessyFE.SpeedAndPositionMonitorCommon.Properties;
    using NessyFE.SpeedAndPositionMonitorCommon.View;
    using lib.WpfExtensions.Core.Command;
    using DelegateCommand = lib.WpfExtensions.Core.Command.DelegateCommand;
    using lib.WpfExtensions.Core.Data;
    using lib.WpfExtensions.Core.Tools;
    using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
    using Dorreren.FE.Common;
    using Dorreren.FE.Common.EasyApps;
    using Dorreren.FE.Common.ViewModels;
    using Norvatec.Nessy.Misc;
    using Norvatec.Nessy.Misc.Utils;
    using System.Diagnostics.CodeAnalysis;

    public class ReducedSpeedsVM : BaseFePageViewModel<ReducedSpeedsView>
    {
        /// <summary>
        /// Pending value for the next reduced speed, starting at 0. It is created in the
        /// constructor, so it already exists when the injected SpeedMonitorBL setter passes it to
        /// AutoAdjustMinMaxValuesForNewSpeedValue.
        /// </summary>
        private readonly NumericUIData<double> _newSpeedValue;
        private ISpeedMonitorBL _speedMonitorBL;
        private SdmEaReducedSpeeds _eaReducedSpeeds;
        private UiExtenderDataInterpreter _eaParamInterpreter;


        public ReducedSpeedsVM()
            : base(SdmResourcePackage.Resources)
        {
            // Whether the command can run follows IsAddingReducedSpeedAllowed, but the view is
            // told to re-query it only when the business object raises a ReducedSpeedList change.
            AddSpeedCommand = new DelegateCommand(ExecuteAddSpeed, CanExecuteAddSpeed);
            _newSpeedValue = new NumericUIData<double>
            {
                DefaultValue = 0,
                Value = 0
            };
        }


        public override string GetPageTitle()
        {
            return SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedsPageTitle;
        }

        public override string HeadLine
        {
            get
            {
                return SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedLimitsTitle;
            }
        }

        public override string HeadText
        {
            get { return SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedLimitsInfoText; }
        }

        public override IEnumerable<int> HeadHighlightInputs
        {
            get { return new List<int> { 0, 4 }; }
        }

        public override IEnumerable<int> HeadHighlightOutputs
        {
            get { return new List<int> { 0, 3, 5 }; }
        }

        public override bool ShowHeaderInfo
        {
            get { return true; }
        }

        [ServiceDependency]
        public IInOutBL InOutBl { get; set; }

        public IUIData InputSpeedEnable
        {
            get { return InOutBl.InputSpeedEnable; }
        }

        [ServiceDependency]
        public IStandstillMonitorBL StandstillMonitorBL { get; set; }

        [ServiceDependency]
        public ISpeedMonitorBL SpeedMonitorBL
        {
            get => _speedMonitorBL;
            // Each assignment subscribes to the new value if it raises PropertyChanged. Dispose
            // detaches the handler from whatever SpeedMonitorBL holds at that time.
            set
            {
                _speedMonitorBL = value;

                if (_speedMonitorBL is INotifyPropertyChanged viewModelChanged)
                {
                    viewModelChanged.PropertyChanged += NotifyPropertyChanged;
                }

                // This call has no null check, so the injected value must be non-null. The
                // business object receives the pending new-speed entry so it can set that entry's
                // minimum and maximum.
                _speedMonitorBL.AutoAdjustMinMaxValuesForNewSpeedValue(_newSpeedValue);
            }
        }

        public SdmEaReducedSpeeds EaReducedSpeeds
        {
            get => _eaReducedSpeeds;
            // Assigning null only clears the field, so IsEasyAppMode turns false while an
            // interpreter created earlier is kept until Dispose.
            set
            {
                _eaReducedSpeeds = value;
                if (value != null)
                {
                    // The field is stored before this line because EasyAppInputSpeedEnable and
                    // ReducedSpeedsExtenderData read through EaReducedSpeeds. Building the
                    // interpreter first would hand it nulls.
                    _eaParamInterpreter = new UiExtenderDataInterpreter(ChangeEasyAppState, EasyAppInputSpeedEnable);
                    _eaParamInterpreter.AppendComplexData(ReducedSpeedsExtenderData);
                }
            }
        }

        public string MaxSpeedValue
        {
            // Invariant culture keeps a point as the decimal separator whatever the UI culture, so
            // 12.5 is shown as "12.5" and not "12,5".
            get { return SpeedMonitorBL.MaxSpeed.Value.ToString(CultureInfo.InvariantCulture); }
        }

        public string BaseMaxSpeedValue
        {
            get { return SpeedMonitorBL.BaseMaxSpeed.Value.ToString(CultureInfo.InvariantCulture); }
        }

        public string StandstillSpeedValue
        {
            get { return SpeedMonitorBL.StandstillSpeed.Value.ToString(CultureInfo.InvariantCulture); }
        }

        public string BaseStandstillSpeedValue
        {
            get { return SpeedMonitorBL.BaseStandstillSpeed.Value.ToString(CultureInfo.InvariantCulture); }
        }

        public string ActualSpeedUnit
        {
            get { return SpeedMonitorBL.MotionUiParameterAdapter.SelectedSpeedUnitString; }
        }

        /// <summary>
        /// The base unit comes from the BaseMaxSpeed label, while ActualSpeedUnit comes from the
        /// unit currently selected in the motion parameter adapter, so the two can differ.
        /// </summary>
        public string ActualBaseSpeedUnit
        {
            get { return SpeedMonitorBL.BaseMaxSpeed.Label.ToString(); }
        }

        public IEnumerable<ReducedSpeed> ConfiguredSpeedList
        {
            get { return SpeedMonitorBL.ReducedSpeedList; }
        }

        public DelegateCommand AddSpeedCommand { get; private set; }

        public IUIData NewSpeedValue
        {
            get { return _newSpeedValue; }
        }

        public UiExtenderData EasyAppInputSpeedEnable
        {
            get { return EaReducedSpeeds?.SpeedEnableInput; }
        }

        /// <summary>
        /// Returns a boxed bool that is true exactly when an EasyApp object has been assigned.
        /// </summary>
        public object IsEasyAppMode
        {
            get { return EaReducedSpeeds != null; }
        }

        public UiComplexExtenderData ReducedSpeedsExtenderData
        {
            get { return EaReducedSpeeds?.ReducedSpeedsExtenderData; }
        }

        public bool IsSpeedMonV1
        {
            get { return SpeedMonitorBL.IsSpeedMonitorV1; }
        }

        public string TxtHeaderSpeedEnableId
        {
            // The header text is chosen on each read by IsSpeedMonV1, picking between the V1 and
            // V2 resource strings.
            get
            {
                if (IsSpeedMonV1)
                    return SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedEnable;

                return SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonV2ReducedSpeedEnable;
            }
        }

        public string TxtSpeedEnableId
        {
            get
            {
                return
                    SdmResourcePackage.Resources.Strings.
                        cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedEnableInfoText;
            }
        }

        public IUIData SpeedLimitPosTolerance
        {
            get { return SpeedMonitorBL.SpeedLimitPosTolerance; }
        }

        public Visibility SpeedLimitPosToleranceVisibility
        {
            // Collapsed, rather than Hidden, removes the tolerance field from the layout entirely
            // when the monitor is V1.
            get { return IsSpeedMonV1 ? Visibility.Collapsed : Visibility.Visible; }
        }

        public override void Dispose()
        {
            // Base cleanup runs first. After it, the interpreter is released, the change handler
            // is removed, the EasyApp object is disposed and the command is dropped.
            base.Dispose();
            if (_eaParamInterpreter != null)
                _eaParamInterpreter.Dispose();

            var viewModelChanged = SpeedMonitorBL as INotifyPropertyChanged;
            if (viewModelChanged != null)
            {
                viewModelChanged.PropertyChanged -= NotifyPropertyChanged;
            }

            if (EaReducedSpeeds != null)
                EaReducedSpeeds.Dispose();

            // The handler was removed above, so a later ReducedSpeedList notification from the
            // held business object no longer reaches this nulled command.
            AddSpeedCommand = null;
        }

        private bool CanExecuteAddSpeed(object args)
        {
            return SpeedMonitorBL.IsAddingReducedSpeedAllowed;
        }

        private void ExecuteAddSpeed(object args)
        {
            // The pending value is read through IUIData and unboxed. It holds a double because the
            // field behind it is NumericUIData<double>.
            SpeedMonitorBL.InsertSpeedValue((double)NewSpeedValue.Value);
        }

        private void NotifyPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Other property names are ignored; only a list change affects both the displayed list
            // and whether adding is allowed.
            if (e.PropertyName.Equals("ReducedSpeedList"))
            {
                this.OnPropertyChanged("ConfiguredSpeedList");
                AddSpeedCommand.RaiseCanExecuteChanged();
            }
        }

        public override event OnJumpToContentHandler OnJumpToContent;

        public void NavigateToContent(string content)
        {
            // Hands content to OnJumpToContent through EventHelper.UnsafeFire.
            EventHelper.UnsafeFire(OnJumpToContent, content);
        }

    }
}
