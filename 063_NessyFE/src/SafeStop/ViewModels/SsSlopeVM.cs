using System;
using System.Collections.Generic;
using System.Windows;
using Norvatec.Nessy.Misc.Utils;
using Dorreren.FE.Common.ViewModels;
using lib.WpfExtensions.Core.Data;
using Microsoft.Practices.CompositeUI;
using System.Windows.Media.Animation;
using NessyFE.SafeStop.BL;
using NessyFE.SafeStop.BL.EasyApp;
using NessyFE.SafeStop.View;
using System.ComponentModel;
using lib.ResourceManagement;
using Dorreren.FE.Common;
using Dorreren.FE.Common.EasyApps;

namespace NessyFE.SafeStop.ViewModels
{
    /// <summary>
    /// ViewModel for the slope view of the safe stop function.
    /// </summary>
    internal class SsSlopeVM : BaseFePageViewModel<SsSlopeView>
    {
        /// <summary>
        /// Set by the container through SafeStopSlopeBL; the setter subscribes to its change
        /// events, and Dispose unsubscribes from whatever instance is held at that time.
        /// </summary>
        private ISafeStopSlope _safeStopSlopeBL;
        private IEnumerable<object> _slopeAssiItems;
        private SlopeAssistentVM _assistantContent;
        /// <summary>
        /// Ramp number (1 to 4) passed as the show command's parameter; it stays valid until the
        /// assistant is closed and its values are written back.
        /// </summary>
        private int _slopeNumberExecuteInAssistent;
        private SsEaSlope _eaSlope;
        private Dorreren.FE.Common.EasyApps.UiExtenderDataInterpreter _eaParamInterpreter;
        private SsEaSlopeRamps _eaSlopeRamps;
        private string _rampDescriptionText1;
        private string _rampDescriptionText2;
        private bool _isInputSlopeSelect2Visible;

        /// <summary>
        /// CTOR
        /// </summary>
        public SsSlopeVM() : base(SsResourcePackage.Resources)
        {
            // Both commands can always execute, so the view never greys out the assistant buttons.
            ShowAssistantCommand = new DelegateCommand(ExecuteShowAssistant, CanExecuteShowAssistant);
            CancelAssistentCommand = new DelegateCommand(ExecuteCancelAssistent, CanExecuteCancelAssistent);
            // View is used here in the constructor, so the base class must create it before this
            // body runs.
            View.IsVisibleChanged += ViewIsVisibleChanged;
        }

        /// <summary>
        /// Releases the footer, the view handler, the BL subscription and the interpreter, so a
        /// disposed page holds no event links to the longer-lived BL.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            if (FooterProvider != null) FooterProvider.Dispose();
            if (View != null) View.IsVisibleChanged -= ViewIsVisibleChanged;
            var npc = SafeStopSlopeBL as INotifyPropertyChanged;
            if (npc != null)
            {
                npc.PropertyChanged -= NotifyPropertyChanged;
            }
            if (_eaParamInterpreter != null) _eaParamInterpreter.Dispose();
        }

        /// <summary>
        /// Returning to the page while an assistant is still open closes it with false, which
        /// throws its values away instead of saving them.
        /// </summary>
        private void ViewIsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (View.IsVisible && _assistantContent != null)
            {
                ExecuteCancelAssistent(false);
            }
        }

        #region EasyApps

        /// <summary>
        /// Assigning a non-null value builds a new interpreter from the current EasyApp fields.
        /// EaSlopeRamps must be set after this, because its setter appends to that interpreter.
        /// Setting EaSlope a second time replaces the interpreter without disposing the old one.
        /// </summary>
        public SsEaSlope EaSlope
        {
            get { return _eaSlope; }
            set 
            { 
                _eaSlope = value;
                if (value != null)
                {
                    _eaParamInterpreter = new UiExtenderDataInterpreter(ChangeEasyAppState,
                        EasyAppSafeStop1InputCount, EasyAppSafeStop2InputCount, EasyAppSlopeStartDelay, EasyAppSlopeStartOffset, EasyAppStop2ResetInputChecked);
                }
            }
        }
        /// <summary>
        /// Requires EaSlope to be set already: _eaParamInterpreter is null until then, and
        /// appending to it would throw.
        /// </summary>
        public SsEaSlopeRamps EaSlopeRamps
        {
            get { return _eaSlopeRamps; }
            set
            {
                _eaSlopeRamps = value;
                if (_eaSlopeRamps != null)
                {
                    // Adds the ramp table data to the interpreter built from EaSlope.
                    _eaParamInterpreter.AppendComplexData(SlopeExtenderData);
                }
            }
        }
        #endregion


        /// <summary>
        /// BL for the safe stop function.
        /// </summary>
        [ServiceDependency]
        public ISafeStopBL SafeStopBL { get; set; }

        /// <summary>
        /// BL for the safe stop slope function.
        /// </summary>
        [ServiceDependency]
        public ISafeStopSlope SafeStopSlopeBL
        {
            get
            {
                return _safeStopSlopeBL;
            }
            // Runs on container injection. It subscribes to the new BL's change events and fills
            // in the derived texts straight away, because no change event arrives for the initial
            // state.
            set
            {
                _safeStopSlopeBL = value;

                // The subscription is optional: a BL that does not raise change events still
                // works, but the derived texts are then computed only once.
                var npc = SafeStopSlopeBL as INotifyPropertyChanged;
                if (npc != null)
                {
                    npc.PropertyChanged += NotifyPropertyChanged;
                }

                // Needs SlopeCount on the new BL, because both update methods read it.
                UpdateIsInputSlopeSelect2Visible();
                UpdateRampDescriptionTexts();
            }
        }

        public override string GetPageTitle()
        {
            return SsResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSafeStopSlopePageTitle;
        }

        /// <summary>
        /// Property phrase for the header line on this page.
        /// </summary>
        public override string HeadLine
        {
            get
            {
                return SsResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSafeStopSlopePageTitle;
            }
        }

        /// <summary>
        /// Property phrase for the intput parameter safe stop 1.
        /// </summary>
        public IUIData SafeStop1InputCount
        {
            get
            {
                return SafeStopBL.SafeStop1Inputs;
            }
        }

        /// <summary>
        /// Property phrase for the intput parameter safe stop 2.
        /// </summary>
        public IUIData SafeStop2InputCount
        {
            get
            {
                return SafeStopBL.SafeStop2Inputs;
            }
        }

        /// <summary>
        /// Property phrase for the input parameter stop 2 reset.
        /// </summary>
        public UIData Stop2ResetInputChecked
        {
            get
            {
                return SafeStopBL.Stop2Reset;
            }
        }

        /// <summary>
        /// Property phrase for the parameter slope start delay.
        /// </summary>
        public IUIData SlopeStartDelay
        {
            get
            {
                return SafeStopBL.SlopeStartDelay;
            }
        }

        /// <summary>
        ///  Property phrase for the parameter slope start offset.
        /// </summary>
        public IUIData SlopeStartOffset
        {
            get
            {
                return SafeStopBL.SlopeStartOffset;
            }
        }

        /// <summary>
        /// Property phrase for the parameter base slope start offset.
        /// </summary>
        public IUIData BaseSlopeStartOffset
        { 
            get
            {
                return SafeStopBL.BaseSlopeStartOffset;
            }
        }

        /// <summary>
        /// Method for setting the in out paramters for the BL.
        /// </summary>
        /// <param name="fbInOutParameter">Function block in out paramters.</param>
        public override void SetFunctionBlockInOutParameter(Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.IFunctionBlockInOutParamter fbInOutParameter)
        {
            SafeStopBL.FeInOutParam = fbInOutParameter;
            SafeStopSlopeBL.FeInOutParam = fbInOutParameter;
        }

        ///<inheritdoc/>
        public override event Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.OnJumpToContentHandler OnJumpToContent;

        /// <summary>
        /// Method for navigating to another page.
        /// </summary>
        /// <param name="content">Page to navigate to.</param>
        public void NavigateToContent(string content)
        {
            // Raises the event without a null check on subscribers.
            OnJumpToContent.UnsafeFire(content);
        }

        /// <summary>
        /// Property phrase for the parameter slope count.
        /// </summary>
        public IUIData SlopeCount
        {
            get
            {
                return SafeStopSlopeBL.SlopeCount;
            }
        }

        /// <summary>
        /// Property phrase for the parameter slope speed 1.
        /// </summary>
        public IUIData SlopeSpeed1
        {
            get
            {
                return SafeStopSlopeBL.SlopeSpeed1;
            }
        }

        /// <summary>
        /// Property phrase for the parameter slope speed 2.
        /// </summary>
        public IUIData SlopeSpeed2
        {
            get
            {
                return SafeStopSlopeBL.SlopeSpeed2;
            }
        }

        /// <summary>
        /// Property phrase for the parameter slope speed 3.
        /// </summary>
        public IUIData SlopeSpeed3
        {
            get
            {
                return SafeStopSlopeBL.SlopeSpeed3;
            }
        }

        /// <summary>
        /// Property phrase for the parameter slope speed 4.
        /// </summary>
        public IUIData SlopeSpeed4
        {
            get
            {
                return SafeStopSlopeBL.SlopeSpeed4;
            }
        }

        /// <summary>
        /// Property phrase for the parameter slope time 1.
        /// </summary>
        public IUIData SlopeTime1
        {
            get
            {
                return SafeStopSlopeBL.SlopeTime1;
            }
        }

        /// <summary>
        /// Property phrase for the parameter slope time 2.
        /// </summary>
        public IUIData SlopeTime2
        {
            get
            {
                return SafeStopSlopeBL.SlopeTime2;
            }
        }

        /// <summary>
        /// Property phrase for the parameter slope time 3.
        /// </summary>
        public IUIData SlopeTime3
        {
            get
            {
                return SafeStopSlopeBL.SlopeTime3;
            }
        }

        /// <summary>
        /// Property phrase for the parameter slope time 4.
        /// </summary>
        public IUIData SlopeTime4
        {
            get
            {
                return SafeStopSlopeBL.SlopeTime4;
            }
        }

        /// <summary>
        /// Property phrase for the parameter dec slope 1.
        /// </summary>
        public IUIData DecSlopeValue1
        {
            get
            {
                return SafeStopSlopeBL.BaseSlopeValue1;
            }
        }

        /// <summary>
        /// Property phrase for the parameter dec slope 2.
        /// </summary>
        public IUIData DecSlopeValue2
        {
            get
            {
                return SafeStopSlopeBL.BaseSlopeValue2;
            }
        }

        /// <summary>
        /// Property phrase for the parameter dec slope 3.
        /// </summary>
        public IUIData DecSlopeValue3
        {
            get
            {
                return SafeStopSlopeBL.BaseSlopeValue3;
            }
        }

        /// <summary>
        /// Property phrase for the parameter dec slope 4.
        /// </summary>
        public IUIData DecSlopeValue4
        {
            get
            {
                return SafeStopSlopeBL.BaseSlopeValue4;
            }
        }

        /// <summary>
        /// Property phrase for the slope 1 parameters to be enabled.
        /// </summary>
        public bool EnableSlop1
        {
            get
            {
                return IsSlope1Enabled;
            }
            // Writing false clears every ramp (count 0); writing true enables ramp 1 only (count
            // 1). Either way the whole count is replaced.
            set
            {
                SafeStopSlopeBL.SlopeCount.Value = (byte)(value ? 1 : 0);
            }
        }

        /// <summary>
        /// Property phrase for the slope 2 parameters to be enabled.
        /// </summary>
        public bool EnableSlop2
        {
            get
            {
                return IsSlope2Enabled;
            }
            // Each EnableSlopN setter writes an absolute count: true gives N and false gives N-1.
            // Unchecking ramp 2 while 4 are set therefore leaves 1, not 3.
            set
            {
                SafeStopSlopeBL.SlopeCount.Value = value ? (byte)2 : (byte)1;
            }
        }

        /// <summary>
        /// Property phrase for the slope 3 parameters to be enabled.
        /// </summary>
        public bool EnableSlop3
        {
            get
            {
                return IsSlope3Enabled;
            }
            set
            {
                SafeStopSlopeBL.SlopeCount.Value = value ? (byte)3 : (byte)2;
            }
        }

        /// <summary>
        /// Property phrase for the slope 4 parameter to be enabled.
        /// </summary>
        public bool EnableSlop4
        {
            get
            {
                return IsSlope4Enabled;
            }
            set
            {
                SafeStopSlopeBL.SlopeCount.Value = value ? (byte)4 : (byte)3;
            }
        }
        /// <summary>
        /// Property phrase for the slope 1 parameters to be enbaled.
        /// </summary>
        public bool IsSlope1Enabled
        {
            // Ramp N is enabled when SlopeCount >= N. Example: count 3 enables ramps 1-3 and
            // disables ramp 4. The value must box a byte, or the unboxing cast throws.
            get
            {
                return ((byte)SafeStopSlopeBL.SlopeCount.Value) > 0;
            }
        }

        /// <summary>
        /// Property phrase for the slope 2 parameters to be enbaled.
        /// </summary>
        public bool IsSlope2Enabled
        {
            get
            {
                return ((byte)SafeStopSlopeBL.SlopeCount.Value) > 1;
            }
        }

        /// <summary>
        /// Property phrase for the slope 3 parameters to be enbaled.
        /// </summary>
        public bool IsSlope3Enabled
        {
            get
            {
                return ((byte)SafeStopSlopeBL.SlopeCount.Value) > 2;
            }
        }

        /// <summary>
        /// Property phrase for the slope 4 parameters to be enbaled.
        /// </summary>
        public bool IsSlope4Enabled
        {
            get
            {
                return ((byte)SafeStopSlopeBL.SlopeCount.Value) > 3;
            }
        }

        
        /// <summary>
        /// Command for hide the slope assistent view.
        /// </summary>
        public DelegateCommand CancelAssistentCommand { get; private set; }

        /// <summary>
        /// Method for excution possibillity check for the cancel assistent command.
        /// </summary>
        /// <param name="args">Parameter of the command.</param>
        /// <returns>The possibillity of execution.</returns> 
        private bool CanExecuteCancelAssistent(object args)
        {
            return true;
        }

        /// <summary>
        /// Method for the action of the cancel assistent command.
        /// </summary>
        /// <param name="args">Paramter of the command.</param> 
        private void ExecuteCancelAssistent(object args)
        {
            Storyboard hideAssitentAnimation = View.FindResource("HideAssistentStoryboard") as Storyboard;
            if (hideAssitentAnimation == null)
            {
                // The hide animation is a required resource of the view, so a missing storyboard
                // is a hard error and not a silent no-op.
                throw new Exception("No Storyboard with Name HideAssistentStoryboard existing");
            }
            // The hide animation starts before the values are saved and the assistant is disposed;
            // the view still shows the old content until SlopeAssistent is reset below.
            hideAssitentAnimation.Begin();
            if ((bool)args)
            {
                // Values are saved before Dispose so the assistant's BL is still alive when they
                // are read.
                SafeStopSlopeBL.SafeAssistantValues(_slopeNumberExecuteInAssistent, _assistantContent.SlopeAssistentBL, SafeStopBL);
            }
            _assistantContent.Dispose();
            _assistantContent = null;
            // An empty list clears the assistant host, and the change notification tells the view
            // to drop the control.
            SlopeAssistent = new List<object>();
        }

        /// <summary>
        /// Command for show the slope assistent view.
        /// </summary>
        public DelegateCommand ShowAssistantCommand { get; private set; }
        /// <summary>
        /// Property phrase for giving the slope assistent view the content.
        /// </summary>
        public IEnumerable<object> SlopeAssistent
        {
            get
            {
                return _slopeAssiItems;
            }
            set
            {
                _slopeAssiItems = value;
                OnPropertyChanged("SlopeAssistent");
            }
        }
        #region EasyApps

        /// <summary>
        /// These EasyApp properties return null when no EaSlope is set; the interpreter is given
        /// these values at the moment EaSlope is assigned.
        /// </summary>
        public UiExtenderData EasyAppSafeStop1InputCount
        {
            get { return (EaSlope != null) ? EaSlope.SafeStop1 : null; }
        }

        /// <summary>
        /// Boxed bool for binding: true only when EaSlope is set.
        /// </summary>
        public Object IsEasyAppMode
        {
            get { return (EaSlope != null); }
        }
        public UiExtenderData EasyAppSafeStop2InputCount
        {
            get { return (EaSlope != null) ? EaSlope.SafeStop2 : null; }
        }

        public UiExtenderData EasyAppStop2ResetInputChecked
        {
            get { return (EaSlope != null) ? EaSlope.Stop2ResetInputChecked : null; }
        }

        public UiExtenderData EasyAppSlopeStartDelay
        {
            get { return (EaSlope != null) ? EaSlope.SlopeStartDelay : null; }
        }

        public UiExtenderData EasyAppSlopeStartOffset
        {
            get { return (EaSlope != null) ? EaSlope.SlopeStartOffset : null; }
        }

        public UiComplexExtenderData SlopeExtenderData
        {
            get { return (EaSlopeRamps != null) ? EaSlopeRamps.SlopeExtenderData : null; }
        }

        #endregion

        /// <summary>
        /// Property phrase for the description text for ramps input 1
        /// </summary>
        public string RampDescriptionText1
        {
            get
            {
                return _rampDescriptionText1;
            }
            private set
            {
                // Raises a change only when the text actually differs, because this is recomputed
                // on every BL property change.
                if (_rampDescriptionText1 != value)
                {
                    _rampDescriptionText1 = value;
                    OnPropertyChanged(nameof(RampDescriptionText1));
                }
            }
        }

        /// <summary>
        /// Property phrase for the description text for ramps input 2
        /// </summary>
        public string RampDescriptionText2
        {
            get
            {
                return _rampDescriptionText2;
            }
            private set
            {
                if (_rampDescriptionText2 != value)
                {
                    _rampDescriptionText2 = value;
                    OnPropertyChanged(nameof(RampDescriptionText2));
                }
            }
        }

        /// <summary>
        /// Updates the ramps input descriptions after slope values changed.
        /// </summary>
        private void UpdateRampDescriptionTexts()
        {
            var strings = SsResourcePackage.Resources.Strings;

            if (this.IsSlope2Enabled)
            {
                this.RampDescriptionText1 = StringHelper.SafeFormat(strings.cl0DorrerenFunctionElementsSafeStopSlopeColumnHeaderSlopeSelOne,
                    strings.cl0DorrerenFunctionElementsSafeStopIn7);
            }
            else
            {
                this.RampDescriptionText1 = strings.cl0DorrerenFunctionElementsSafeStopSlopeColumnHeaderSlopeSelNone;
            }

            if (this.IsSlope3Enabled || this.IsSlope4Enabled)
            {
                this.RampDescriptionText2 = StringHelper.SafeFormat(strings.cl0DorrerenFunctionElementsSafeStopSlopeColumnHeaderSlopeSelOne,
                    strings.cl0DorrerenFunctionElementsSafeStopIn8);
            }
            else
            {
                this.RampDescriptionText2 = strings.cl0DorrerenFunctionElementsSafeStopSlopeColumnHeaderSlopeSelNone;
            }

        }

        /// <summary>
        /// Property phrase indicating wether input slope select 2 is currently visible.
        /// </summary>
        public bool IsInputSlopeSelect2Visible
        {
            get
            {
                return _isInputSlopeSelect2Visible;
            }
            private set
            {
                if (_isInputSlopeSelect2Visible != value)
                {
                    _isInputSlopeSelect2Visible = value;
                    OnPropertyChanged(nameof(IsInputSlopeSelect2Visible));
                }
            }
        }

        /// <summary>
        /// Update the visibility of the row holding input slope select 2.
        /// </summary>
        private void UpdateIsInputSlopeSelect2Visible()
        {
            this.IsInputSlopeSelect2Visible = (this.EnableSlop3 || this.EnableSlop4);
        }

        /// <summary>
        /// The count 2 case gives one input (In7); three or more give two (In7, In8). This property
        /// is never raised by NotifyPropertyChanged, so bindings do not refresh when SlopeCount
        /// changes.
        /// </summary>
        public string TxtActiveRampInputs
        {
            get
            {
                if (!this.IsSlope2Enabled && !this.IsSlope3Enabled && !this.IsSlope4Enabled)
                {
                    return SsResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSafeStopSlopeColumnHeaderSlopeSelNone;
                }

                if (this.IsSlope2Enabled && !this.IsSlope3Enabled && !this.IsSlope4Enabled)
                {
                    return StringHelper.SafeFormat(SsResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSafeStopSlopeColumnHeaderSlopeSelOne,
                        SsResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSafeStopIn7);
                }

                return StringHelper.SafeFormat(SsResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSafeStopSlopeColumnHeaderSlopeSelTwo,
                    SsResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSafeStopIn7, SsResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSafeStopIn8);
            }
        }

        /// <summary>
        /// Method for excution possibillity check for the show assistent command.
        /// </summary>
        /// <param name="args">Parameter of the command.</param>
        /// <returns>The possibillity of execution.</returns> 
        private bool CanExecuteShowAssistant(object args)
        {
            return true;
        }

        /// <summary>
        /// Method for the action of the show assistent command.
        /// </summary>
        /// <param name="args">Paramter of the command.</param> 
        private void ExecuteShowAssistant(object args)
        {
            _slopeNumberExecuteInAssistent = (int)args;
            _assistantContent = new SlopeAssistentVM(_slopeNumberExecuteInAssistent, SafeStopSlopeBL, SafeStopBL);
            // The assistant control is wrapped in a one-item list so the view can host it through
            // an items binding.
            SlopeAssistent = new List<object>() { _assistantContent.GetControl() };
            Storyboard showAssitentAnimation = View.FindResource("ShowAssistentStoryboard") as Storyboard;
            if (showAssitentAnimation == null)
            {
                throw new Exception("No Storyboard with Name ShowAssistentStoryboard existing");
            }
            showAssitentAnimation.Begin();
        }
        /// <summary>
        /// Every BL property change recomputes the input texts and row visibility. Only a
        /// SlopeCount change also refreshes the eight ramp enable flags that depend on it.
        /// </summary>
        private void NotifyPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Throws if PropertyName is null, as it is for an "all properties changed" event.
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
