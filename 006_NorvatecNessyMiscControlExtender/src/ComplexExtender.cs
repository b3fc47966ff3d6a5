using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Norvatec.Nessy.Misc.ControlExtenderLib.Contracts;
using Norvatec.Nessy.Misc.Resources;

namespace Norvatec.Nessy.Misc.ControlExtenderLib {
    /// <summary>
    /// This class handles a control extender for WPF Controls.
    /// </summary>
    public class ComplexExtender : ContentControl {
        #region constructors
        static ComplexExtender() {
            // Points the default style lookup at this type, so the control template must come from
            // a theme style keyed by ComplexExtender. Without one the control renders with no
            // template.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ComplexExtender), new FrameworkPropertyMetadata(typeof(ComplexExtender)));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ComplexExtender"/> class.
        /// </summary>
        public ComplexExtender() {
            // In the designer no window-closing hook is set up. Subscriptions made in
            // OnApplyTemplate are then never removed there.
            if (!DesignerProperties.GetIsInDesignMode(this)) {
                Init();
            }
        }

        private void Init() {
            // The window is only reachable once the control is in the visual tree, so the hook
            // waits for Loaded. Loaded can fire more than once, and each time another Closing
            // handler is attached.
            Loaded += (s, e) => {
                var wnd = Window.GetWindow(this);
                // A control hosted without a window never gets a Closing hook, and its data
                // subscriptions stay attached.
                if (wnd == null)
                    return;
                wnd.Closing += (s1, e1) => {
                    // Unhooking on window close drops the data object's references to this
                    // control. Otherwise a long-lived data object would keep the closed view
                    // reachable.
                    Dispose();
                };
            };
        }

        /// <summary>
        /// This removes handlers only from the data object set at the time the window closes. A
        /// data object replaced earlier is not unsubscribed here.
        /// </summary>
        private void Dispose() {
            if (ComplexExtenderData != null && ComplexExtenderData.Items != null) {
                ComplexExtenderData.Items.CollectionChanged -= Items_CollectionChanged;
                ComplexExtenderData.PropertyChanged -= ComplexExtenderData_PropertyChanged;
            }
        }

        /// <summary>
        /// When overridden in a derived class, is invoked whenever application code or internal processes (such as a rebuilding layout pass) call <see cref="M:System.Windows.Controls.Control.ApplyTemplate"/>. In simplest terms, this means the method is called just before a UI element displays in an application. For more information, see Remarks.
        /// </summary>
        public override void OnApplyTemplate() {
            // Subscribes when a template is applied. Data assigned after that point is subscribed
            // by the dependency-property callback.
            if (ComplexExtenderData?.Items != null) {
                Subscribe(ComplexExtenderData);
            }

            // The subscriptions are made before the base call, but this order has no effect on the
            // icon or popup state, since neither is recomputed here.
            base.OnApplyTemplate();
        }

        /// <summary>
        /// Any property change on the data object triggers a full re-evaluation, whatever the
        /// property name.
        /// </summary>
        private void ComplexExtenderData_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            UpdateIconsAndPopup();
        }

        /// <summary>
        /// Adding, removing or replacing items re-evaluates every item. A value edit inside an
        /// existing item reaches here only if the data object itself raises PropertyChanged.
        /// </summary>
        private void Items_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            UpdateIconsAndPopup();
        }

        /// <summary>
        /// Recomputes both the icon state and the popup flag from scratch on every trigger. The
        /// result depends only on ExtenderMode, IsLocked and the current items. It throws if
        /// ComplexExtenderData is set but its Items is null.
        /// </summary>
        private void UpdateIconsAndPopup() {
            switch(ExtenderMode) {
                case ExtenderLevel.ApplicationParam:
                    // In application mode the icon flashes only while locked and at least one
                    // item's buffer differs from its previous buffer. Unlocked, it is always None.
                    if (IsLocked && ComplexExtenderData != null && ComplexExtenderData.Items.Any(x => x.BufferedValue != x.OldBufferedValue)) {
                        SetValue(CurrentIconStateProperty, IconState.YellowFlash);
                    }
                    else {
                        SetValue(CurrentIconStateProperty, IconState.None);
                    }

                    if (ComplexExtenderData != null) {
                        // The popup needs all three conditions: locked, the buffer differs from
                        // the live value, and the buffer has changed since the previous buffer.
                        // Example: Value "5", OldBufferedValue "5", BufferedValue "7" shows the
                        // popup. If OldBufferedValue is also "7", it does not.
                        if (ComplexExtenderData.Items.Any(x => x.BufferedValue != x.Value && x.OldBufferedValue != x.BufferedValue) && IsLocked) {
                            SetValue(ShowPopupProperty, true);
                        }
                        else {
                            SetValue(ShowPopupProperty, false);
                        }
                    }
                    break;
                // Any unrecognised mode value falls through to function-block behaviour, which is
                // also the registered default.
                case ExtenderLevel.FunctionBlockParam:
                default:
                    // Unlocked, the icon flashes when any buffer differs from its live value.
                    // Locked, the next branch compares against the previous buffer instead.
                    if (!IsLocked && ComplexExtenderData != null && ComplexExtenderData.Items.Any(x => x.BufferedValue != x.Value)) {
                        SetValue(CurrentIconStateProperty, IconState.YellowFlash);
                    }
                    else if (IsLocked && ComplexExtenderData != null && ComplexExtenderData.Items.Any(x => x.BufferedValue != x.OldBufferedValue)) {
                        SetValue(CurrentIconStateProperty, IconState.YellowFlash);
                    }
                    else {
                        SetValue(CurrentIconStateProperty, IconState.None);
                    }

                    if (ComplexExtenderData != null) {
                        // In this mode the popup ignores IsLocked and the previous buffer. It is
                        // shown whenever any item's buffer differs from its live value. An empty
                        // item list gives false.
                        if (ComplexExtenderData.Items.Any(x => x.BufferedValue != x.Value)) {
                            SetValue(ShowPopupProperty, true);
                        }
                        else {
                            SetValue(ShowPopupProperty, false);
                        }
                    }

                    break;
            }
        }

        #endregion

        #region DependencyProperties

        /// <summary>
        /// Gets or sets the current icon state.
        /// </summary>
        /// <value>
        /// The current icon state.
        /// </value>
        public IconState CurrentIconState {
            get { return (IconState) GetValue(CurrentIconStateProperty); }
            // The private setter keeps CurrentIconState computed only by this control. The
            // dependency property itself is still public and writable through SetValue.
            private set { SetValue(CurrentIconStateProperty, value); }
        }

        /// <summary>
        /// Current Icon State DependencyProperty
        /// </summary>
        public static readonly DependencyProperty CurrentIconStateProperty =
            DependencyProperty.Register("CurrentIconState", typeof(IconState), typeof(ComplexExtender), new UIPropertyMetadata(IconState.None));

        /// <summary>
        /// Gets or sets a value indicating whether wpf extender button/feature should be enabled this is a xaml backup if you don't wan't the extender to be shown automatic.
        /// </summary>
        /// <value>
        ///   <c>true</c> if extender should bes shown otherwise, <c>false</c>.
        /// </value>
        public bool ShowExtender {
            get { return (bool)GetValue(ShowExtenderProperty); }
            set { SetValue(ShowExtenderProperty, value); }
        }

        /// <summary>
        /// The show extender DependencyProperty
        /// </summary>
        public static readonly DependencyProperty ShowExtenderProperty =
            DependencyProperty.Register("ShowExtender", typeof(bool), typeof(ComplexExtender), new PropertyMetadata(false));

        /// <summary>
        /// Gets or sets a value indicating whether to show the popup window or not..
        /// </summary>
        /// <value>
        /// <c>true</c> to show popup window; otherwise, <c>false</c>.
        /// </value>
        /// <remarks>This is called by DependencyProperty Change of ComplexExtenderData or Items from ComplexExtenderData.</remarks>
        public bool ShowPopup {
            get { return (bool)GetValue(ShowPopupProperty); }
            // ShowPopup is recomputed on each refresh, so any value written from outside is
            // overwritten at the next change. SuppressPopup is not read by this class.
            private set { SetValue(ShowPopupProperty, value); }
        }

        /// <summary>
        /// Show Popup DependencyProperty
        /// </summary>
        public static readonly DependencyProperty ShowPopupProperty =
            DependencyProperty.Register("ShowPopup", typeof(bool), typeof(ComplexExtender), new PropertyMetadata(false));

        /// <summary>
        /// Gets or sets a value indicating whether to suppress the popup.
        /// </summary>
        /// <value>
        ///   <c>true</c> if suppress the popup; otherwise, <c>false</c>.
        /// </value>
        public bool SuppressPopup {
            get { return (bool)GetValue(SuppressPopupProperty); }
            set { SetValue(SuppressPopupProperty, value); }
        }

        /// <summary>
        /// The suppress popup DependencyProperty
        /// </summary>
        public static readonly DependencyProperty SuppressPopupProperty =
            DependencyProperty.Register("SuppressPopup", typeof(bool), typeof(ComplexExtender), new PropertyMetadata(false));

        /// <summary>
        /// Gets or sets a value indicating whether to show lock button or not.
        /// </summary>
        /// <value>
        ///   <c>true</c> if lock button show; otherwise, <c>false</c>.
        /// </value>
        public bool ShowLockButton {
            get { return (bool)GetValue(ShowLockButtonProperty); }
            set { SetValue(ShowLockButtonProperty, value); }
        }

        /// <summary>
        /// ShowLockButton DependencyProperty
        /// </summary>
        public static readonly DependencyProperty ShowLockButtonProperty =
            DependencyProperty.Register("ShowLockButton", typeof(bool), typeof(ComplexExtender), new PropertyMetadata(true));

        /// <summary>
        /// Gets or sets a value indicating whether to show value differs image or not..
        /// </summary>
        /// <value>
        ///   <c>true</c> to show value differs image; otherwise, <c>false</c>.
        /// </value>
        public bool ShowValueDiffersImg {
            get { return (bool)GetValue(ShowValueDiffersImgProperty); }
            set { SetValue(ShowValueDiffersImgProperty, value); }
        }

        /// <summary>
        /// ShowValueDiffersImg DependencyProperty
        /// </summary>
        public static readonly DependencyProperty ShowValueDiffersImgProperty =
            DependencyProperty.Register("ShowValueDiffersImg", typeof(bool), typeof(ComplexExtender), new PropertyMetadata(true));

        /// <summary>
        /// Gets or sets the extender mode or level.
        /// </summary>
        /// <value>
        /// The extender mode.
        /// </value>
        public ExtenderLevel ExtenderMode {
            get { return (ExtenderLevel)GetValue(ExtenderModeProperty); }
            set { SetValue(ExtenderModeProperty, value); }
        }

        /// <summary>
        /// ExtenderMode DependencyProperty
        /// </summary>
        public static readonly DependencyProperty ExtenderModeProperty =
            DependencyProperty.Register("ExtenderMode", typeof(ExtenderLevel), typeof(ComplexExtender), new PropertyMetadata(ExtenderLevel.FunctionBlockParam));

        /// <summary>
        /// Gets or sets a value indicating whether this instance is locked.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is locked; otherwise, <c>false</c>.
        /// </value>
        public bool IsLocked {
            get { return (bool)GetValue(IsLockedProperty); }
            // Toggling the lock re-runs the rules immediately through the registered callback, so
            // the icon and popup switch between the locked and unlocked comparisons.
            set { SetValue(IsLockedProperty, value); }
        }

        /// <summary>
        /// Called when IsLocked changed update icons and popup.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <param name="e">The <see cref="DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void IsLocked_PropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
            ((ComplexExtender) obj).UpdateIconsAndPopup();
        }

        /// <summary>
        /// IsLocked DependencyProperty
        /// </summary>
        public static readonly DependencyProperty IsLockedProperty =
            DependencyProperty.Register("IsLocked", typeof(bool), typeof(ComplexExtender), new PropertyMetadata(false, IsLocked_PropertyChanged));

        /// <summary>
        /// Gets or sets the image source for lock.
        /// </summary>
        /// <value>
        /// The lock image source.
        /// </value>
        public ImageSource LockImageSource {
            get { return (ImageSource)GetValue(LockImageSourceProperty); }
            set { SetValue(LockImageSourceProperty, value); }
        }

        /// <summary>
        /// LockImageSource DependencyProperty
        /// </summary>
        public static readonly DependencyProperty LockImageSourceProperty =
            DependencyProperty.Register("LockImageSource", typeof(ImageSource), typeof(ComplexExtender), new FrameworkPropertyMetadata(null));

        /// <summary>
        /// Gets or sets the image source for lock opened.
        /// </summary>
        /// <value>
        /// The lock open image source.
        /// </value>
        public ImageSource LockOpenImageSource {
            get { return (ImageSource)GetValue(LockOpenImageSourceProperty); }
            set { SetValue(LockOpenImageSourceProperty, value); }
        }

        /// <summary>
        /// LockOpenImageSource DependencyProperty
        /// </summary>
        public static readonly DependencyProperty LockOpenImageSourceProperty =
            DependencyProperty.Register("LockOpenImageSource", typeof(ImageSource), typeof(ComplexExtender), new FrameworkPropertyMetadata(null));

        /// <summary>
        /// Gets or sets the image source for dirty.
        /// </summary>
        /// <value>
        /// The dirty image source.
        /// </value>
        public ImageSource DirtyImageSource {
            get { return (ImageSource)GetValue(DirtyImageSourceProperty); }
            set { SetValue(DirtyImageSourceProperty, value); }
        }

        /// <summary>
        /// DirtyImageSource DependencyProperty
        /// </summary>
        public static readonly DependencyProperty DirtyImageSourceProperty =
            DependencyProperty.Register("DirtyImageSource", typeof(ImageSource), typeof(ComplexExtender), new FrameworkPropertyMetadata(null));

        /// <summary>
        /// Gets or sets the complex extender data container or store.
        /// </summary>
        /// <value>
        /// The complex extender data.
        /// </value>
        public IUiComplexExtenderData ComplexExtenderData {
            get { return (IUiComplexExtenderData)GetValue(ComplexExtenderDataProperty); }
            set { SetValue(ComplexExtenderDataProperty, value); }
        }

        /// <summary>
        /// Called when ComplexExtenderData changed update icons and popup.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <param name="e">The <see cref="DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void ComplexExtenderData_PropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
            var ctrl = (ComplexExtender) obj;
            var oldData = e.OldValue as IUiComplexExtenderData;
            if (oldData?.Items != null) {
                ctrl.Unsubscribe(oldData);
            }
            var newData = e.NewValue as IUiComplexExtenderData;
            if (newData?.Items != null) {
                ctrl.Subscribe(newData);
            }
            ctrl.UpdateIconsAndPopup();
        }

        /// <summary>
        /// Removes the handlers first, so they are attached only once.
        /// </summary>
        private void Subscribe(IUiComplexExtenderData data) {
            Unsubscribe(data);
            data.Items.CollectionChanged += Items_CollectionChanged;
            data.PropertyChanged += ComplexExtenderData_PropertyChanged;
        }

        private void Unsubscribe(IUiComplexExtenderData data) {
            data.Items.CollectionChanged -= Items_CollectionChanged;
            data.PropertyChanged -= ComplexExtenderData_PropertyChanged;
        }

        /// <summary>
        /// ComplexExtenderData DependencyProperty
        /// </summary>
        public static readonly DependencyProperty ComplexExtenderDataProperty =
            DependencyProperty.Register("ComplexExtenderData", typeof(IUiComplexExtenderData), typeof(ComplexExtender), new PropertyMetadata(ComplexExtenderData_PropertyChanged));

        /// <summary>
        /// Gets or sets the command.
        /// </summary>
        /// <value>
        /// The command.
        /// </value>
        public ICommand Command {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        /// <summary>
        /// Command DependencyProperty.
        /// </summary>
        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register("Command", typeof(ICommand), typeof(ComplexExtender), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));

        #endregion

        #region publicProperties
        /// <summary>
        /// Gets the tool tip arrow button.
        /// </summary>
        /// <value>
        /// The tool tip arrow button.
        /// </value>
        public string ToolTipArrowButton => ResourceHelper.cl0ControlExtender_LockToggleButton_ApplyBufferedValueCommandToolTip;

        /// <summary>
        /// Gets the text headline proposed.
        /// </summary>
        /// <value>
        /// The text headline proposed.
        /// </value>
        public string TxtHeadlineProposed => ResourceHelper.cl0ControlExtender_ApplyProposedValuesExtenderHeadlineProposedValue;

        /// <summary>
        /// Gets the text headline current.
        /// </summary>
        /// <value>
        /// The text headline current.
        /// </value>
        public string TxtHeadlineCurrent => ResourceHelper.cl0ControlExtender_ApplyProposedValuesExtenderHeadlineCurrentValue;

        /// <summary>
        /// Gets the tool tip unlocked.
        /// </summary>
        /// <value>
        /// The tool tip unlocked.
        /// </value>
        public string ToolTipUnlocked => ResourceHelper.cl0ControlExtender_LockToggleButton_ToolTipUnlocked;

        /// <summary>
        /// Gets the tool tip locked.
        /// </summary>
        /// <value>
        /// The tool tip locked.
        /// </value>
        public string ToolTipLocked => ResourceHelper.cl0ControlExtender_LockToggleButton_ToolTipLocked;
        #endregion
    }
}
