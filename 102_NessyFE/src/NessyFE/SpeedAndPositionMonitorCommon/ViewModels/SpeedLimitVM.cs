/*
 * Presents the speed limit transition settings: an optional start delay and up to four slopes,
 * each with a speed, time and base slope value. These are pass-through bindings onto the injected
 * ISpeedLimitTransitions object. Three checkbox properties are turned into a SlopeCount value, and
 * the IsSlopeNEnabled flags are derived back from that count. Because the view model subscribes to
 * the transitions object, any WithDelay or SlopeCount change re-raises the properties computed
 * from them, including the diagram images. Assigning SdmEaSpeedLimits enables EasyApp mode with an
 * interpreter over the slope extender data, and Dispose releases the interpreter, subscription,
 * transitions object and footer.
 */
namespace NessyFE.SpeedAndPositionMonitorCommon.ViewModels
{
    using System.Collections.Generic;

    using Microsoft.Practices.CompositeUI;
    using Microsoft.Practices.ObjectBuilder;
    using NessyFE.SpeedAndPositionMonitorCommon.BL;
    using NessyFE.SpeedAndPositionMonitorCommon.BL.EasyApp;
    using NessyFE.SpeedAndPositionMonitorCommon.BL.Sdpm;
    using NessyFE.SpeedAndPositionMonitorCommon.BL.SdmV1;
    using NessyFE.SpeedAndPositionMonitorCommon.Properties;
    using NessyFE.SpeedAndPositionMonitorCommon.View;

    using lib.WpfExtensions.Core.Data;
    using lib.WpfExtensions.Core.Tools;

    using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
    using Dorreren.FE.Common;
    using Dorreren.FE.Common.EasyApps;
    using Dorreren.FE.Common.ViewModels;

    using System;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Media.Imaging;
    using System.Diagnostics.CodeAnalysis;


    /// <summary>
    /// Implements IBuilderAware with empty OnBuiltUp and OnTearingDown, so build-up and tear-down
    /// add no behaviour of their own; setup happens in the injected property setters.
    /// </summary>
    public class SpeedLimitVM : BaseFePageViewModel<SpeedLimitView>, IBuilderAware
    {
        private ISpeedLimitTransitions _speedLimitTransitions;
        private SdmEaSpeedLimits _sdmEaSpeedLimits;
        private UiExtenderDataInterpreter _eaParamInterpreter;

        public SpeedLimitVM()
            : base(SdmResourcePackage.Resources)
        {
        }

        public override string GetPageTitle()
        {
            return SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageTitle;
        }

        public override string HeadText
        {
            get { return SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageInfoText; }
        }

        public override string HeadLine
        {
            get { return SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageTitle; }
        }

        public override bool ShowHeaderInfo
        {
            get { return true; }
        }

        public override IEnumerable<int> HeadHighlightInputs
        {
            get { return new List<int> { 5, 6 }; }
        }

        public BitmapSource InfoImage
        {
            get
            {
                // Chooses the without-delay diagram when WithDelay is false and converts the
                // resource to a new BitmapSource on every read. A WithDelay notification makes the
                // view read it again.
                return !SpeedLimitTransitions.WithDelay.Value
                    ? SdmResourcePackage.Resources.Bin.Diagramm_SpeedDirectionMonitor_SpeedLimitTransition_WithoutDelay.ToBitmapSource()
                    : SdmResourcePackage.Resources.Bin.Diagramm_SpeedDirectionMonitor_SpeedLimitTransition_WithDelay.ToBitmapSource();
            }
        }

        public BitmapSource InfoImageTooltip
        {
            get
            {
                // Uses the same WithDelay test as InfoImage, so the tooltip diagram matches the
                // diagram shown.
                return !SpeedLimitTransitions.WithDelay.Value
                    ? SdmResourcePackage.Resources.Bin.Diagramm_SpeedDirectionMonitor_SpeedLimitTransition_WithoutDelay_Tooltip.ToBitmapSource()
                    : SdmResourcePackage.Resources.Bin.Diagramm_SpeedDirectionMonitor_SpeedLimitTransition_WithDelay_Tooltip.ToBitmapSource();
            }
        }

        public IUIData WithDelay
        {
            get { return SpeedLimitTransitions.WithDelay; }
        }

        public Visibility DelayVisibility
        {
            // Hidden keeps the delay field's layout space when there is no delay, so the
            // surrounding controls do not shift.
            get { return SpeedLimitTransitions.WithDelay.Value ? Visibility.Visible : Visibility.Hidden; }
        }

        public bool IsDelayEnabled
        {
            get { return SpeedLimitTransitions.WithDelay.Value; }
        }

        public IUIData SlopeStartDelay
        {
            get { return SpeedLimitTransitions.SlopeStartDelay; }
        }

        public IUIData SlopeCount
        {
            get { return SpeedLimitTransitions.SlopeCount; }
        }

        public IUIData SlopeSpeed1
        {
            get { return SpeedLimitTransitions.SlopeSpeed1; }
        }

        public IUIData SlopeSpeed2
        {
            get { return SpeedLimitTransitions.SlopeSpeed2; }
        }

        public IUIData SlopeSpeed3
        {
            get { return SpeedLimitTransitions.SlopeSpeed3; }
        }

        public IUIData SlopeSpeed4
        {
            get
            {
                return SpeedLimitTransitions.SlopeSpeed4;
            }
        }

        public IUIData SlopeTime1
        {
            get { return SpeedLimitTransitions.SlopeTime1; }
        }

        public IUIData SlopeTime2
        {
            get { return SpeedLimitTransitions.SlopeTime2; }
        }

        public IUIData SlopeTime3
        {
            get { return SpeedLimitTransitions.SlopeTime3; }
        }

        public IUIData SlopeTime4
        {
            get
            {
                return SpeedLimitTransitions.SlopeTime4;
            }
        }

        /// <summary>
        /// The Dec names read BaseSlopeValue1 to BaseSlopeValue4 of the transitions object; no
        /// separate value is held in this view model.
        /// </summary>
        public IUIData DecSlopeValue1
        {
            get { return SpeedLimitTransitions.BaseSlopeValue1; }
        }

        public IUIData DecSlopeValue2
        {
            get { return SpeedLimitTransitions.BaseSlopeValue2; }
        }

        public IUIData DecSlopeValue3
        {
            get { return SpeedLimitTransitions.BaseSlopeValue3; }
        }

        public IUIData DecSlopeValue4
        {
            get
            {
                return SpeedLimitTransitions.BaseSlopeValue4;
            }
        }

        /// <summary>
        /// Checking sets SlopeCount to 2 and unchecking sets it to 1, whatever the count was. With
        /// four slopes, unchecking slope 2 leaves only slope 1, so IsSlope3Enabled and
        /// IsSlope4Enabled turn false too.
        /// </summary>
        public bool EnableSlop2
        {
            get { return IsSlope2Enabled; }
            set { SpeedLimitTransitions.SlopeCount.Value = value ? (byte)2 : (byte)1; }
        }

        public bool EnableSlop3
        {
            get { return IsSlope3Enabled; }
            // Checking slope 3 sets the count to 3 even from 1, which also enables slope 2;
            // unchecking drops the count to 2.
            set { SpeedLimitTransitions.SlopeCount.Value = value ? (byte)3 : (byte)2; }
        }

        public bool EnableSlop4
        {
            get { return IsSlope4Enabled; }
            // Checking slope 4 sets the count to 4 directly; unchecking keeps three slopes.
            set { SpeedLimitTransitions.SlopeCount.Value = value ? (byte)4 : (byte)3; }
        }

        /// <summary>
        /// The setters above store the count as a byte and these getters unbox it as byte, so
        /// SlopeCount.Value must hold a byte; unboxing another numeric type throws
        /// InvalidCastException.
        /// </summary>
        public bool IsSlope2Enabled
        {
            get { return (byte)SpeedLimitTransitions.SlopeCount.Value > 1; }
        }

        public bool IsSlope3Enabled
        {
            get { return (byte)SpeedLimitTransitions.SlopeCount.Value > 2; }
        }

        public bool IsSlope4Enabled
        {
            get { return (byte)SpeedLimitTransitions.SlopeCount.Value > 3; }
        }

        [ServiceDependency]
        public ISpeedLimitTransitions SpeedLimitTransitions
        {
            get => _speedLimitTransitions;
            // Each assignment subscribes to the new object if it raises PropertyChanged. Dispose
            // removes the handler from whatever the property holds at that time.
            set
            {
                _speedLimitTransitions = value;

                if (_speedLimitTransitions is INotifyPropertyChanged viewModelChanged)
                {
                    viewModelChanged.PropertyChanged += NotifyPropertyChanged;
                }
            }
        }

        public SdmEaSpeedLimits SdmEaSpeedLimits
        {
            get => _sdmEaSpeedLimits;
            // A non-null value creates an interpreter that reports through ChangeEasyAppState and
            // appends the slope extender data. The field is set first because SlopeExtenderData
            // reads it. Null only clears EasyApp mode.
            set
            {
                _sdmEaSpeedLimits = value;
                if (value != null)
                {
                    _eaParamInterpreter = new UiExtenderDataInterpreter(ChangeEasyAppState);
                    _eaParamInterpreter.AppendComplexData(SlopeExtenderData);
                }
            }
        }

        public UiComplexExtenderData SlopeExtenderData
        {
            get { return SdmEaSpeedLimits?.SlopeExtenderData; }
        }

        /// <summary>
        /// Boxed bool, true only when an EasyApp speed limits object is assigned.
        /// </summary>
        public object IsEaMode
        {
            get { return SdmEaSpeedLimits != null; }
        }

        public override void SetFunctionBlockInOutParameter(IFunctionBlockInOutParamter fbInOutParameter)
        {
            // Forwards the function block's in/out parameters to the transitions object; nothing
            // is stored in this view model.
            SpeedLimitTransitions.FeInOutParam = fbInOutParameter;
        }

        public override void Dispose()
        {
            // Base cleanup comes first. The handler is removed before the transitions object is
            // disposed, and that object is disposed only when it is an instance of the SdmV1
            // SpeedLimitTransitions type.
            base.Dispose();

            if (_eaParamInterpreter != null)
                _eaParamInterpreter.Dispose();

            var viewModelChanged = SpeedLimitTransitions as INotifyPropertyChanged;
            if (viewModelChanged != null)
            {
                viewModelChanged.PropertyChanged -= NotifyPropertyChanged;
            }

            (SpeedLimitTransitions as BL.SdmV1.SpeedLimitTransitions)?.Dispose();
            // FooterProvider, from the base page, is disposed only when it is set.
            FooterProvider?.Dispose();
        }

        private void NotifyPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A WithDelay change affects the delay field's visibility and enabled state and both
            // diagram images, so all four are re-raised.
            if (e.PropertyName.Equals("WithDelay"))
            {
                this.OnPropertyChanged("DelayVisibility");
                this.OnPropertyChanged("IsDelayEnabled");
                this.OnPropertyChanged("InfoImage");
                this.OnPropertyChanged("InfoImageTooltip");
            }

            // A SlopeCount change re-raises the three checkbox properties and the three enabled
            // flags, since all six are computed from the count.
            if (e.PropertyName.Equals("SlopeCount"))
            {
                this.OnPropertyChanged("EnableSlop2");
                this.OnPropertyChanged("EnableSlop3");
                this.OnPropertyChanged("EnableSlop4");
                this.OnPropertyChanged("IsSlope2Enabled");
                this.OnPropertyChanged("IsSlope3Enabled");
                this.OnPropertyChanged("IsSlope4Enabled");
            }
        }

        /// <summary>
        /// Left empty; IBuilderAware requires both methods.
        /// </summary>
        public void OnBuiltUp(string id)
        {
        }

        public void OnTearingDown()
        {
        }
    }
}
