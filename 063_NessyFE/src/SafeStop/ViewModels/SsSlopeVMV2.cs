/*
 * Presents the stop-slope settings of a safe-stop element on a WPF page, passing each bound value
 * on from two injected business objects: SafeStopBL for general settings and SafeStopSlopeBL for
 * the slopes. The slope count in SafeStopSlopeBL drives the per-slope enable flags, the visibility
 * of the second slope-select input and two ramp description texts. Changes in SafeStopSlopeBL
 * reach the view through NotifyPropertyChanged. The show command builds a SlopeAssistentVM for one
 * slope, hosts its control in SlopeAssistent and plays a storyboard. The cancel command plays the
 * hide storyboard, writes the assistant's values back if asked to, and disposes the assistant.
 * When the page becomes visible again, any open assistant is closed without saving.
 */
using lib.ResourceManagement.WpfExtensions;
using lib.WpfExtensions.Core.Data;
using lib.WpfExtensions.Core.Tools;
using Microsoft.Practices.CompositeUI;
using Dorreren.FE.Common;
using Dorreren.FE.Common.ViewModels;
using NessyFE.SafeStop.BL;
using NessyFE.SafeStop.View;
using Norvatec.Nessy.Misc.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Animation;
using ImageUtils = lib.WpfExtensions.Core.Tools.ImageUtils;
using NessyFE.SafeStop.Properties;
using Dorreren.AppEditor.LogicEditor.Common;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;

namespace NessyFE.SafeStop.ViewModels
{
    class SsSlopeVMV2 : BaseFePageViewModel<SsSlopeViewV2>
    {
        /// <summary>
        /// Assigned only through the SafeStopSlopeBL setter, which also subscribes to its change
        /// events.
        /// </summary>
        private ISafeStopSlope _safeStopSlopeBL;
        /// <summary>
        /// Backing list for SlopeAssistent; it is null until the assistant is first shown, and an
        /// empty list after it is closed.
        /// </summary>
        private IEnumerable<object> _slopeAssiItems;
        /// <summary>
        /// The assistant that is open now, or null when none is. ViewIsVisibleChanged and
        /// ExecuteCancelAssistent both rely on this being non-null while the panel is shown.
        /// </summary>
        private SlopeAssistentVM _assistantContent;
        /// <summary>
        /// Slope number taken from the show command's argument; it is kept so the cancel command
        /// knows which slope receives the assistant's values.
        /// </summary>
        private int _slopeNumberExecuteInAssistent;
        private string _rampDescriptionText1;
        private string _rampDescriptionText2;
        private bool _isInputSlopeSelect2Visible;

        public SsSlopeVMV2() : base(SsResourcePackage.Resources)
        {
            // Both CanExecute methods always return true, so the buttons are never disabled by
            // these commands.
            ShowAssistantCommand = new DelegateCommand(ExecuteShowAssistant, CanExecuteShowAssistant);
            CancelAssistentCommand = new DelegateCommand(ExecuteCancelAssistent, CanExecuteCancelAssistent);

            // This handler is removed again in Dispose.
            View.IsVisibleChanged += ViewIsVisibleChanged;
        }

        private void ViewIsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // IsVisible is true only when the page has just become visible. Passing false closes
            // the panel and discards its values. Cancel requires _assistantContent, so the null
            // check is needed here.
            if (View.IsVisible && _assistantContent != null)
            {
                //Close assistant
                ExecuteCancelAssistent(false);
            }
        }

        public override void Dispose()
        {
            base.Dispose();

            if (View != null)
            {
                // Removing the handlers keeps the view and SafeStopSlopeBL from calling into this
                // object after it is disposed.
                View.IsVisibleChanged -= ViewIsVisibleChanged;
            }

            var notifyable = SafeStopSlopeBL as INotifyPropertyChanged;
            if (notifyable != null)
            {
                notifyable.PropertyChanged -= NotifyPropertyChanged;
            }
        }

        /// <summary>
        /// Set by the CompositeUI injection. The properties that read it have no null check, so it
        /// must be set before bindings or commands use them.
        /// </summary>
        [ServiceDependency]
        public ISafeStopBL SafeStopBL { get; set; }

        [ServiceDependency]
        public ISafeStopSlope SafeStopSlopeBL
        {
            get { return _safeStopSlopeBL; }
            set
            {
                _safeStopSlopeBL = value;

                var notifyable = SafeStopSlopeBL as INotifyPropertyChanged;

                if (notifyable != null)
                {
                    // NotifyPropertyChanged relays SlopeCount and other changes into this view
                    // model's own notifications.
                    notifyable.PropertyChanged += NotifyPropertyChanged;
                }

                // The derived state is recomputed at once, so it matches the new business object
                // without waiting for its first change event.
                UpdateIsInputSlopeSelect2Visible();
                UpdateRampDescriptionTexts();
            }
        }
        #region BaseVM overrides
        public override string GetPageTitle()
        {
            return SsResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSafeStopSlopePageTitle;
        }

        /// <summary>
        /// The headline is displayed below ribbon panel
        /// </summary>
        public override string HeadLine
        {
            get { return SsResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSafeStopSlopePageTitle; }
        }
        #endregion BaseVM overrides

        #region Umschaltung auf andere Views

        /// <summary>
        /// These properties pass the IUIData of SafeStopBL straight to the view.
        /// </summary>
        public IUIData SafeStop1InputCount
        {
            get { return SafeStopBL.SafeStop1Inputs; }
        }

        public IUIData SafeStop2InputCount
        {
            get { return SafeStopBL.SafeStop2Inputs; }
        }

        public IUIData SlopeStartDelay
        {
            get { return SafeStopBL.SlopeStartDelay; }
        }

        public IUIData SlopeStartOffset
        {
            get { return SafeStopBL.SlopeStartOffset; }
        }

        public IUIData BaseSlopeStartOffset
        {
            get { return SafeStopBL.BaseSlopeStartOffset; }
        }
#endregion

        public override void SetFunctionBlockInOutParameter(IFunctionBlockInOutParamter fbInOutParameter)
        {
            // The same in/out parameter object is given to both business objects, so they work on
            // the same function-block parameters.
            SafeStopBL.FeInOutParam = fbInOutParameter;
            SafeStopSlopeBL.FeInOutParam = fbInOutParameter;
        }


        public override event OnJumpToContentHandler OnJumpToContent;
        public void NavigateToContent(string content)
        {
            // Raises OnJumpToContent with the given content string.
            EventHelper.UnsafeFire(OnJumpToContent, content);
        }

        /// <summary>
        /// SlopeCount holds the number of active slopes. The EnableSlop and IsSlope properties
        /// treat it as a value from 0 to 4.
        /// </summary>
        public IUIData SlopeCount
        {
            get { return SafeStopSlopeBL.SlopeCount; }
        }

        public IUIData SlopeSpeed1
        {
            get { return SafeStopSlopeBL.SlopeSpeed1; }
        }

        public IUIData SlopeSpeed2
        {
            get { return SafeStopSlopeBL.SlopeSpeed2; }
        }

        public IUIData SlopeSpeed3
        {
            get { return SafeStopSlopeBL.SlopeSpeed3; }
        }

        public IUIData SlopeSpeed4
        {
            get { return SafeStopSlopeBL.SlopeSpeed4; }
        }

        public IUIData SlopeTime1
        {
            get { return SafeStopSlopeBL.SlopeTime1; }
        }

        public IUIData SlopeTime2
        {
            get { return SafeStopSlopeBL.SlopeTime2; }
        }

        public IUIData SlopeTime3
        {
            get { return SafeStopSlopeBL.SlopeTime3; }
        }

        public IUIData SlopeTime4
        {
            get { return SafeStopSlopeBL.SlopeTime4; }
        }

        public IUIData DecSlopeValue1
        {
            get { return SafeStopSlopeBL.BaseSlopeValue1; }
        }

        public IUIData DecSlopeValue2
        {
            get { return SafeStopSlopeBL.BaseSlopeValue2; }
        }

        public IUIData DecSlopeValue3
        {
            get { return SafeStopSlopeBL.BaseSlopeValue3; }
        }

        public IUIData DecSlopeValue4
        {
            get { return SafeStopSlopeBL.BaseSlopeValue4; }
        }


        /// <summary>
        /// Each setter sets the count so that slope N is the highest active slope when checked, or
        /// the one below it when unchecked. For example, with a count of 4, unchecking slope 3
        /// writes 2, which also turns slope 4 off, and checking slope 1 writes 1.
        /// </summary>
        public bool EnableSlop1
        {
            get { return IsSlope1Enabled; }
            set { SafeStopSlopeBL.SlopeCount.Value = (byte) (value ? 1 : 0); }
        }

        public bool EnableSlop2
        {
            get { return IsSlope2Enabled; }
            set { SafeStopSlopeBL.SlopeCount.Value = (byte) (value ? 2 : 1); }
        }

        public bool EnableSlop3
        {
            get { return IsSlope3Enabled; }
            set { SafeStopSlopeBL.SlopeCount.Value = (byte) (value ? 3 : 2); }
        }

        public bool EnableSlop4
        {
            get { return IsSlope4Enabled; }
            set { SafeStopSlopeBL.SlopeCount.Value = (byte) (value ? 4 : 3); }
        }

        public bool IsSlope1Enabled
        {
            // Slope N counts as enabled when SlopeCount is greater than N-1. For example, a count
            // of 3 enables slopes 1 to 3 and not slope 4.
            get { return (byte) SafeStopSlopeBL.SlopeCount.Value > 0; }
        }

        public bool IsSlope2Enabled
        {
            get { return (byte) SafeStopSlopeBL.SlopeCount.Value > 1; }
        }

        public bool IsSlope3Enabled
        {
            get { return (byte) SafeStopSlopeBL.SlopeCount.Value > 2; }
        }

        public bool IsSlope4Enabled
        {
            get { return (byte) SafeStopSlopeBL.SlopeCount.Value > 3; }
        }

        public string RampDescriptionText1
        {
            get { return _rampDescriptionText1; }
            private set
            {
                // Change notification is raised only when the text actually differs, so repeated
                // updates with the same result do not refresh bindings.
                if (_rampDescriptionText1 != value)
                {
                    _rampDescriptionText1 = value;
                    OnPropertyChanged("RampDescriptionText1");
                }
            }
        }

        public string RampDescriptionText2
        {
            get { return _rampDescriptionText2; }
            private set
            {
                if (_rampDescriptionText2 != value)
                {
                    _rampDescriptionText2 = value;
                    OnPropertyChanged("RampDescriptionText2");
                }
            }
        }

        /// <summary>
        /// Called from the SafeStopSlopeBL setter and from every change event of it, so both texts
        /// follow SlopeCount.
        /// </summary>
        private void UpdateRampDescriptionTexts()
        {
            var strings = SsResourcePackage.Resources.Strings;

            // Text 1 names the first select input once at least two slopes are enabled. With a
            // count of 0 or 1, it shows the no-selection text.
            RampDescriptionText1 =
                IsSlope2Enabled
                    ? StringHelper.SafeFormat(strings.cl0DorrerenFunctionElementsSafeStopSlopeColumnHeaderSlopeSelOne,
                        strings.cl0DorrerenFunctionElementsSafeStopV2In6)
                    : strings.cl0DorrerenFunctionElementsSafeStopSlopeColumnHeaderSlopeSelNone;

            // Text 2 is formatted once three or more slopes are enabled. Slope 4 being enabled
            // implies slope 3, so this amounts to a count above 2. For example, a count of 3
            // formats both texts, and a count of 2 formats only text 1.
            RampDescriptionText2 =
                (IsSlope3Enabled || IsSlope4Enabled)
                    ? StringHelper.SafeFormat(strings.cl0DorrerenFunctionElementsSafeStopSlopeColumnHeaderSlopeSelOne,
                        strings.cl0DorrerenFunctionElementsSafeStopV2In7)
                    : strings.cl0DorrerenFunctionElementsSafeStopSlopeColumnHeaderSlopeSelNone;
        }

        public bool IsInputSlopeSelect2Visible
        {
            get { return _isInputSlopeSelect2Visible; }
            private set
            {
                // Notification is raised only on a real change of the flag.
                if (_isInputSlopeSelect2Visible != value)
                {
                    _isInputSlopeSelect2Visible = value;
                    OnPropertyChanged("IsInputSlopeSelect2Visible");
                }
            }
        }

        private void UpdateIsInputSlopeSelect2Visible()
        {
            // This reads the EnableSlop getters, so it is true exactly when SlopeCount is 3 or
            // more.
            IsInputSlopeSelect2Visible = EnableSlop3 || EnableSlop4;
        }

        #region Cancel Assistent Command
        /// <summary>
        /// Gets the Command for event onclick
        /// </summary>
        public DelegateCommand CancelAssistentCommand { get; private set; }

        /// <summary>
        /// Determines wether or not ClickCommand should be executed or canceled.
        /// </summary>
        /// <param name="args">Event arguments.</param>
        /// <returns><b>true</b> - method handling is processed <br /><b>false</b> - method handling is canceled.</returns>
        private bool CanExecuteCancelAssistent(object args)
        {
            return true;
        }

        /// <summary>
        /// Called by the ClickCommand.
        /// </summary>
        /// <param name="args">Event arguments.</param>
        private void ExecuteCancelAssistent(object args)
        {
            // The storyboard is looked up in the view's resources; if it is missing or has another
            // type, an exception is thrown.
            var storyboard = View.FindResource("HideAssistentStoryboard") as Storyboard;

            if (storyboard == null)
                throw new Exception("No Storyboard with Name ShowAssistentStoryboard existing");

            storyboard.Begin();

            // args must be a boxed bool. True saves the assistant's values into SafeStopSlopeBL
            // for the remembered slope; false discards them.
            if ((bool)args)
            {
                SafeStopSlopeBL.SafeAssistantValues(_slopeNumberExecuteInAssistent, _assistantContent.SlopeAssistentBL, SafeStopBL);
            }

            // This runs after the optional save, because the save still reads
            // _assistantContent.SlopeAssistentBL.
            _assistantContent.Dispose();
            // Resetting to null marks the assistant as closed for ViewIsVisibleChanged. The empty
            // list then clears the hosted control from the view.
            _assistantContent = null;
            SlopeAssistent = new List<object>();
        }
        #endregion

        #region Show Assistent Command
        /// <summary>
        /// Gets the Command for event onclick
        /// </summary>
        public DelegateCommand ShowAssistantCommand { get; private set; }

        public IEnumerable<object> SlopeAssistent
        {
            get { return _slopeAssiItems; }
            set
            {
                // Notification is raised on every assignment, even when the same list is set
                // again.
                _slopeAssiItems = value;
                OnPropertyChanged("SlopeAssistent");
            }
        }

        public ImageSource ImgClock
        {
            // Each read converts the stored resource into a new bitmap source.
            get { return ImageUtils.ToBitmapSource(FeResourcePackage.Resources.Bin.StopWatch_24); }
        }

        public ImageSource ImgSpeed
        {
            get { return ImageUtils.ToBitmapSource(FeResourcePackage.Resources.Bin.Speed_24er); }
        }

        public ImageSource ImgStopRamp
        {
            get { return ImageUtils.ToBitmapSource(FeResourcePackage.Resources.Bin.StopSlopeAssi); }
        }

        /// <summary>
        /// Determines wether or not ClickCommand should be executed or canceled.
        /// </summary>
        /// <param name="args">Event arguments.</param>
        /// <returns><b>true</b> - method handling is processed <br /><b>false</b> - method handling is canceled.</returns>
        private bool CanExecuteShowAssistant(object args)
        {
            return true;
        }

        /// <summary>
        /// Called by the ClickCommand.
        /// </summary>
        /// <param name="args">Event arguments.</param>
        private void ExecuteShowAssistant(object args)
        {
            // args must be a boxed int holding the slope number to edit.
            _slopeNumberExecuteInAssistent = (int)args;
            _assistantContent = new SlopeAssistentVM(_slopeNumberExecuteInAssistent, SafeStopSlopeBL, SafeStopBL);
            // The assistant's control is wrapped in a one-element list so the view can host it
            // through the SlopeAssistent collection.
            SlopeAssistent = new List<object>() { _assistantContent.GetControl() };

            var storyboard = View.FindResource("ShowAssistentStoryboard") as Storyboard;

            if (storyboard == null)
                throw new Exception("No Storyboard with Name ShowAssistentStoryboard existing");
            // The storyboard starts only after SlopeAssistent is set, so the panel it reveals
            // already holds the assistant.
            storyboard.Begin();
        }
        #endregion

        private void NotifyPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only SlopeCount re-raises the eight enable flags. Any other property change still
            // refreshes the select-input visibility and the ramp texts below.
            if (e.PropertyName.Equals("SlopeCount"))
            {
                OnPropertyChanged("EnableSlop1");
                OnPropertyChanged("EnableSlop2");
                OnPropertyChanged("EnableSlop3");
                OnPropertyChanged("EnableSlop4");

                OnPropertyChanged("IsSlope1Enabled");
                OnPropertyChanged("IsSlope2Enabled");
                OnPropertyChanged("IsSlope3Enabled");
                OnPropertyChanged("IsSlope4Enabled");
            }

            UpdateIsInputSlopeSelect2Visible();
            UpdateRampDescriptionTexts();
        }
    }
}
