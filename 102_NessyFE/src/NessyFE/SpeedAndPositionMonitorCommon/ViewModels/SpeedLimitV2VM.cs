/*
 * Exposes the slope ramp settings of an injected ISpeedLimitTransitions to a page of up to four
 * slopes. The number of active slopes is kept as one byte, SlopeCount, and the four EnableSlopN
 * checkbox properties read and write that single value. Setting SpeedLimitTransitions subscribes
 * to its change notifications and computes the ramp description texts and the second input
 * selector's visibility. After that, every notification recomputes them and re-raises the
 * dependent properties. Assigning a non-null SdmEaSpeedLimits builds a data interpreter over its
 * slope extender data. Dispose releases that interpreter, the subscription, a concrete
 * SpeedLimitTransitions instance and the footer provider.
 */
using lib.WpfExtensions.Core.Data;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.EasyApps;
using Dorreren.FE.Common.ViewModels;
using NessyFE.SpeedAndPositionMonitorCommon.BL;
using NessyFE.SpeedAndPositionMonitorCommon.BL.EasyApp;
using NessyFE.SpeedAndPositionMonitorCommon.BL.SdmV1;
using NessyFE.SpeedAndPositionMonitorCommon.View;
using System;
using System.Windows.Media.Imaging;
using lib.WpfExtensions.Core.Tools;
using Microsoft.Practices.CompositeUI;
using Dorreren.FE.Common;
using System.Windows;
using System.ComponentModel;

namespace NessyFE.SpeedAndPositionMonitorCommon.ViewModels
{
    public class SpeedLimitV2VM : BaseFePageViewModel<SpeedLimitV2View>
    {
        private ISpeedLimitTransitions _speedLimitTransitions;
        private SdmEaSpeedLimits _sdmEaSpeedLimits;
        private UiExtenderDataInterpreter _eaParamInterpreter;
        /// <summary>
        /// Cached texts recomputed by UpdateRampDescriptionTexts; the private setters raise change
        /// notifications only when a text actually changes.
        /// </summary>
        private string _rampDescriptionText1;
        private string _rampDescriptionText2;
        /// <summary>
        /// Cached result of UpdateIsInputSlopeSelect2Visible.
        /// </summary>
        private bool _isInputSlopeSelect2Visible;

        #region Constructor and physical destructor
        public SpeedLimitV2VM()
            : base(SdpmResourcePackage.Resources)
        {
        }

        public override void Dispose()
        {
            base.Dispose();
            // The interpreter exists only if SdmEaSpeedLimits was ever set to a non-null value.
            if (_eaParamInterpreter != null)
            {
                _eaParamInterpreter.Dispose();
            }

            var notify = SpeedLimitTransitions as INotifyPropertyChanged;
            if (notify != null)
            {
                notify.PropertyChanged -= NotifyPropertyChanged;
            }

            // Only the concrete SpeedLimitTransitions type is disposed here; other
            // ISpeedLimitTransitions implementations are left alone.
            var slt = SpeedLimitTransitions as SpeedLimitTransitions;
            if (slt != null)
            {
                slt.Dispose();
            }

            if (FooterProvider != null)
            {
                FooterProvider.Dispose();
            }
        }

        #endregion

        [ServiceDependency]
        public ISpeedLimitTransitions SpeedLimitTransitions
        {
            get { return _speedLimitTransitions; }
            set
            {
                // The order matters: the two Update calls read SlopeCount through the EnableSlop
                // getters, so a null value would throw NullReferenceException here.
                _speedLimitTransitions = value;
                var notify = _speedLimitTransitions as INotifyPropertyChanged;
                if (notify != null)
                {
                    notify.PropertyChanged += NotifyPropertyChanged;
                }
                UpdateRampDescriptionTexts();
                UpdateIsInputSlopeSelect2Visible();
            }
        }

        public SdmEaSpeedLimits SdmEaSpeedLimits
        {
            get { return _sdmEaSpeedLimits; }
            set
            {
                // The field must be assigned before the interpreter is built, because
                // SlopeExtenderData reads it back through SdmEaSpeedLimits.
                _sdmEaSpeedLimits = value;
                if (value != null)
                {
                    // Starts with an empty extender array, passes ChangeEasyAppState as its
                    // callback, then appends the slope extender data.
                    this._eaParamInterpreter = new UiExtenderDataInterpreter(base.ChangeEasyAppState, new UiExtenderData[0]);
                    this._eaParamInterpreter.AppendComplexData(new[]{this.SlopeExtenderData});
                }
            }
        }

        #region Grafic decoration

        public override string GetPageTitle()
        {
            return SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageTitle;
        }

        public override string HeadLine
        {
            get { return SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageTitle; }
        }

        public override bool ShowHeaderInfo
        {
            get { return true; }
        }

        public override System.Collections.Generic.IEnumerable<int> HeadHighlightInputs
        {
            get { return new System.Collections.Generic.List<int> { 5, 6 }; }
        }

        #endregion

        /// <summary>
        /// Display stopping ramp example image
        /// </summary>
        public BitmapSource InfoImage
        {
            get
            {
                // Chooses the diagram that matches the delay setting; NotifyPropertyChanged
                // refreshes it when WithDelay changes.
                if (SpeedLimitTransitions.WithDelay.Value == false)
                {
                    return SdmResourcePackage.Resources.Bin.Diagramm_SpeedDirectionMonitor_SpeedLimitTransition_WithoutDelay.ToBitmapSource();
                }
                return SdmResourcePackage.Resources.Bin.Diagramm_SpeedDirectionMonitor_SpeedLimitTransition_WithDelay.ToBitmapSource();
            }
        }

        /// <summary>
        /// Display tool tip stopping ramp example image
        /// </summary>
        public BitmapSource InfoImageTooltip
        {
            get
            {
                if (SpeedLimitTransitions.WithDelay.Value == false)
                {
                    return SdmResourcePackage.Resources.Bin.Diagramm_SpeedDirectionMonitor_SpeedLimitTransition_WithoutDelay_Tooltip.ToBitmapSource();
                }
                return SdmResourcePackage.Resources.Bin.Diagramm_SpeedDirectionMonitor_SpeedLimitTransition_WithDelay_Tooltip.ToBitmapSource();
            }
        }
        public Visibility DelayVisibility
        {
            get
            {
                // Hidden rather than Collapsed, so the delay controls keep their layout space
                // while invisible.
                return SpeedLimitTransitions.WithDelay.Value
                    ? Visibility.Visible
                    : Visibility.Hidden;
            }
        }

        /// <summary>
        /// Assoziated property delay time in ms
        /// </summary>
        public IUIData SlopeStartDelay
        {
            get { return SpeedLimitTransitions.SlopeStartDelay; }
        }

        /// <summary>
        /// Assoziated property slope count 
        /// </summary>
        public IUIData SlopeCount
        {
            get { return SpeedLimitTransitions.SlopeCount; }
        }

        /// <summary>
        /// Assoziated property ramp speed 1 
        /// </summary>
        public IUIData SlopeSpeed1
        {
            get { return SpeedLimitTransitions.SlopeSpeed1; }
        }

        /// <summary>
        /// Assoziated property ramp speed 2
        /// </summary>
        public IUIData SlopeSpeed2
        {
            get { return SpeedLimitTransitions.SlopeSpeed2; }
        }

        /// <summary>
        /// Assoziated property ramp speed 3
        /// </summary>
        public IUIData SlopeSpeed3
        {
            get { return SpeedLimitTransitions.SlopeSpeed3; }
        }

        /// <summary>
        /// Assoziated property ramp speed 4
        /// </summary>
        public IUIData SlopeSpeed4
        {
            get { return SpeedLimitTransitions.SlopeSpeed4; }
        }

        /// <summary>
        /// Assoziated property transition time 1
        /// </summary>
        public IUIData SlopeTime1
        {
            get { return SpeedLimitTransitions.SlopeTime1; }
        }

        /// <summary>
        /// Assoziated property transition time 2
        /// </summary>
        public IUIData SlopeTime2
        {
            get { return SpeedLimitTransitions.SlopeTime2; }
        }

        /// <summary>
        /// Assoziated property transition time 3
        /// </summary>
        public IUIData SlopeTime3
        {
            get { return SpeedLimitTransitions.SlopeTime3; }
        }

        /// <summary>
        /// Assoziated property transition time 4
        /// </summary>
        public IUIData SlopeTime4
        {
            get { return SpeedLimitTransitions.SlopeTime4; }
        }

        /// <summary>
        /// Assoziated property user slope value 1
        /// </summary>
        public IUIData DecSlopeValue1
        {
            // The DecSlopeValue properties map to the BaseSlopeValue entries of the transitions
            // object.
            get { return SpeedLimitTransitions.BaseSlopeValue1; }
        }

        /// <summary>
        /// Assoziated property user slope value 2
        /// </summary>
        public IUIData DecSlopeValue2
        {
            get { return SpeedLimitTransitions.BaseSlopeValue2; }
        }

        /// <summary>
        /// Assoziated property user slope value 3
        /// </summary>
        public IUIData DecSlopeValue3
        {
            get { return SpeedLimitTransitions.BaseSlopeValue3; }
        }

        /// <summary>
        /// Assoziated property user slope value 4
        /// </summary>
        public IUIData DecSlopeValue4
        {
            get { return SpeedLimitTransitions.BaseSlopeValue4; }
        }

        /// <summary>
        /// Enable slop 1
        /// </summary>
        public bool EnableSlop1
        {
            get
            {
                return IsSlope1Enabled;
            }
            set
            {
                // Each EnableSlopN setter writes N when checked and N-1 when unchecked. With a
                // count of 3, unchecking slope 2 sets the count to 1, disabling slopes 2 and 3 as
                // well. With a count of 1, checking slope 4 sets the count to 4 and enables every
                // slope.
                SpeedLimitTransitions.SlopeCount.Value = value ? (byte)1 : (byte)0;
            }
        }

        /// <summary>
        /// Enable slop 2
        /// </summary>
        public bool EnableSlop2
        {
            get
            {
                return IsSlope2Enabled;
            }
            set
            {
                SpeedLimitTransitions.SlopeCount.Value = value ? (byte)2 : (byte)1;
            }
        }

        /// <summary>
        /// Enable slop 3
        /// </summary>
        public bool EnableSlop3
        {
            get
            {
                return IsSlope3Enabled;
            }
            set
            {
                SpeedLimitTransitions.SlopeCount.Value = value ? (byte)3 : (byte)2;
            }
        }

        /// <summary>
        /// Enable slop 4
        /// </summary>
        public bool EnableSlop4
        {
            get
            {
                return IsSlope4Enabled;
            }
            set
            {
                SpeedLimitTransitions.SlopeCount.Value = value ? (byte)4 : (byte)3;
            }
        }

        public bool IsSlope1Enabled
        {
            get
            {
                // Each IsSlopeN is true when the count exceeds N-1; a count of 2 enables slopes 1
                // and 2 only.
                return (byte)SpeedLimitTransitions.SlopeCount.Value > 0;
            }
        }

        public bool IsSlope2Enabled
        {
            get
            {
                return (byte)SpeedLimitTransitions.SlopeCount.Value > 1;
            }
        }

        public bool IsSlope3Enabled
        {
            get
            {
                return (byte)SpeedLimitTransitions.SlopeCount.Value > 2;
            }
        }

        public bool IsSlope4Enabled
        {
            get
            {
                return (byte)SpeedLimitTransitions.SlopeCount.Value > 3;
            }
        }

        /// <summary>
        /// Gives extender access
        /// </summary>
        public UiComplexExtenderData SlopeExtenderData
        {
            // Throws if SdmEaSpeedLimits is null; the setter reads it only after its null check.
            get { return SdmEaSpeedLimits.SlopeExtenderData; }
        }

        /// <summary>
        /// Switch for editable from designer in if true
        /// </summary>
        public object IsEaMode
        {
            // A boxed bool that is true only while SdmEaSpeedLimits is set.
            get { return SdmEaSpeedLimits != null; }
        }

        public string RampDescriptionText1
        {
            get
            {
                return _rampDescriptionText1;
            }
            private set
            {
                // Comparing first avoids redundant notifications, since this setter runs after
                // every transitions notification.
                if (_rampDescriptionText1 != value)
                {
                    _rampDescriptionText1 = value;
                    OnPropertyChanged("RampDescriptionText1");
                }
            }
        }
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
                    OnPropertyChanged("RampDescriptionText2");
                }
            }
        }

        private void UpdateRampDescriptionTexts()
        {
            // Because EnableSlopN is true exactly when the count exceeds N-1, this tally equals
            // the slope count capped at 4.
            int activeSlopedCount = 0;
            if (this.EnableSlop1) activeSlopedCount++;
            if (this.EnableSlop2) activeSlopedCount++;
            if (this.EnableSlop3) activeSlopedCount++;
            if (this.EnableSlop4) activeSlopedCount++;

            // A count of 2 gives the first ramp-select text and no-input for the second. A count
            // of 0 or 1 gives no-input for both.
            if (activeSlopedCount > 1)
            {
                this.RampDescriptionText1 = SdpmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedLimitTransitionsPageInputRamp0Select;
            }
            else
            {
                this.RampDescriptionText1 = SdpmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedLimitTransitionsPageNoInputForSlopeDetection;
            }
            // The second ramp-select text appears only at a count of 3 or more, the same threshold
            // that shows the second input selector.
            if (activeSlopedCount > 2)
            {
                this.RampDescriptionText2 = SdpmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedLimitTransitionsPageInputRamp1Select;
            }
            else
            {
                this.RampDescriptionText2 = SdpmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedLimitTransitionsPageNoInputForSlopeDetection;
            }
        }

        /// <summary>
        /// Readonly property for ramp image tooltip
        /// </summary>
        public string TxtRampPerMs
        {
            get { return Dorreren.FE.Common.FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsRampReductionLabelPerMs; }
        }

        /// <summary>
        /// Assoziaton for ramp speed unit 
        /// </summary>
        public IUIData TxtSpeedUnit
        {
            // Passes through the transitions object's speed unit string.
            get { return SpeedLimitTransitions.SpeedUnitString; }
        }


        /// <summary>
        /// Property for clock image
        /// </summary>
        public System.Windows.Media.ImageSource ImgClock
        {
            // The image getters convert a resource to a new BitmapSource on every read.
            get { return Dorreren.FE.Common.FeResourcePackage.Resources.Bin.StopWatch_24.ToBitmapSource(); }
        }

        /// <summary>
        /// Property for speedometer image
        /// </summary>
        public System.Windows.Media.ImageSource ImgSpeed
        {
            get { return Dorreren.FE.Common.FeResourcePackage.Resources.Bin.Speed_24er.ToBitmapSource(); }
        }

        
        /// <summary>
        /// Property image for slope styleguide
        /// </summary>
        public System.Windows.Media.ImageSource ImgStopRamp
        {
            get { return Dorreren.FE.Common.FeResourcePackage.Resources.Bin.StopSlopeAssi.ToBitmapSource(); }
        }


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
                    OnPropertyChanged("IsInputSlopeSelect2Visible");
                }
            }
        }

        private void UpdateIsInputSlopeSelect2Visible()
        {
            // True when the slope count is 3 or more.
            IsInputSlopeSelect2Visible = EnableSlop3 || EnableSlop4;
        }

        public override void SetFunctionBlockInOutParameter(IFunctionBlockInOutParamter fbInOutParameter)
        {
            base.SetFunctionBlockInOutParameter(fbInOutParameter);
            // Forwards the parameter to the injected transitions object after the base class
            // stores it; this requires SpeedLimitTransitions to be set.
            SpeedLimitTransitions.FeInOutParam = fbInOutParameter;
        }

        private void NotifyPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A WithDelay change switches the delay visibility and both diagram images.
            if (e.PropertyName.Equals("WithDelay"))
            {
                OnPropertyChanged("DelayVisibility");
                OnPropertyChanged("IsDelayEnabled");
                OnPropertyChanged("InfoImage");
                OnPropertyChanged("InfoImageTooltip");
            }

            // All eight enable flags derive from SlopeCount, so each one is re-raised.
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

            // Runs for every property name; the guarded setters keep unchanged values from
            // producing notifications.
            UpdateIsInputSlopeSelect2Visible();
            UpdateRampDescriptionTexts();
        }
    }
}
