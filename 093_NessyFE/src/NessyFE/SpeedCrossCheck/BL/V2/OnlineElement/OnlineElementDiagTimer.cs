/*
 * Turns numeric diagnostic values of the speed cross-check into online display elements. Each
 * class binds a numeric FE value to UI data and attaches motion data that carries an extended
 * motion adapter and a unit string. Each class then rewrites the displayed label whenever the
 * Value property changes. The constructors raise one "Value" notification themselves so the label
 * is set at once. The timer element converts a ushort through the adapter or shows a disabled text
 * instead; the ratio element converts a byte and uses a percent unit. Dispose unsubscribes and
 * disposes both the adapter and the binding, so each element owns its adapter.
 */
using System.ComponentModel;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.FE.Common.BL;
using Dorreren.FE.GenericUI.FEBinding;
using Dorreren.FE.Types;

namespace NessyFE.SpeedCrossCheck.BL.V2.OnlineElement
{
    public sealed class OnlineElementDiagTimer : IOnlineElement
    {
        /// <summary>
        /// Disposed together with this element, so the same adapter instance cannot outlive it.
        /// </summary>
        private readonly ExtendedMotionUiParameterAdapter _parameterAdapter;
        /// <summary>
        /// Fixed at construction; when true, the label always shows the disabled text and never a
        /// converted value.
        /// </summary>
        private bool _showDisabled;
        private string _unitString;

        public FEToUIDataBinding OnlineElement { get; private set; }

        public OnlineElementDiagTimer(ExtendedMotionUiParameterAdapter parameterAdapter, FENumericType<ushort> numericType, bool showDisabled, string unitString)
        {
            _parameterAdapter = parameterAdapter;
            _showDisabled = showDisabled;
            _unitString = unitString;
            OnlineElement = FEToUIDataBinder.BindToUIData(numericType);
            // Subscribing before Data is set and before the forced notification below lets the
            // handler build the first label.
            OnlineElement.UIData.PropertyChanged += UIDataSpeedLimitPropertyChanged;

            OnlineElement.UIData.Data = new FunctionElementOnlineElementDataMotion(FunctionElementOnlineElementState.Normal)
                                            {
                                                MotionUiAdapter = _parameterAdapter,
                                                UnitString = _unitString
                                            };
            
            // Forces the handler to run once so the label is filled without waiting for a value
            // change.
            OnlineElement.UIData.OnPropertyChanged("Value");
        }

        public void Dispose()
        {
            OnlineElement.UIData.PropertyChanged -= UIDataSpeedLimitPropertyChanged;
            _parameterAdapter.Dispose();
            OnlineElement.Dispose();
        }

        /// <summary>
        /// Reacts only to "Value" and returns silently when Data is not motion data or its adapter
        /// is not the extended type.
        /// </summary>
        private void UIDataSpeedLimitPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            if (propertyChangedEventArgs.PropertyName == "Value")
            {
                var uiData = (lib.WpfExtensions.Core.Data.UIData)sender;

                var funOnlineElementData = uiData.Data as FunctionElementOnlineElementDataMotion;

                if (funOnlineElementData == null)
                {
                    return;
                }

                if (!(funOnlineElementData.MotionUiAdapter is ExtendedMotionUiParameterAdapter))
                {
                    return;
                }

                var motionUiAdapter = (ExtendedMotionUiParameterAdapter)funOnlineElementData.MotionUiAdapter;

                if (_showDisabled)
                {
                    // The unit is cleared so the disabled text shows without a unit, and the else
                    // branch restores it for normal values.
                    funOnlineElementData.UnitString = string.Empty;
                    uiData.Label = SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsSpeedCrossCheckV2Disabled;
                }
                else
                {
                    funOnlineElementData.UnitString = _unitString;
                    // The unboxing cast expects the bound value to be a ushort, matching the
                    // FENumericType<ushort> passed to the constructor.
                    uiData.Label = motionUiAdapter.FromNormalizedSpeedValue((ushort) uiData.Value);
                }
            }
        }
    }

    /// <summary>
    /// Shows a byte-valued ratio with the percent unit; unlike the timer element it has no disabled
    /// mode and never changes its unit after construction.
    /// </summary>
    public sealed class OnlineElementDiagSpeedRatio : IOnlineElement
    {
        private readonly ExtendedMotionUiParameterAdapter _parameterAdapter;

        public FEToUIDataBinding OnlineElement { get; private set; }

        public OnlineElementDiagSpeedRatio(ExtendedMotionUiParameterAdapter parameterAdapter, FENumericType<byte> numericType)
        {
            _parameterAdapter = parameterAdapter;
            OnlineElement = FEToUIDataBinder.BindToUIData(numericType);
            // Subscribed before the forced "Value" notification below so the first label is built
            // immediately.
            OnlineElement.UIData.PropertyChanged += UIDataSpeedLimitPropertyChanged;
            
            OnlineElement.UIData.Data = new FunctionElementOnlineElementDataMotion(FunctionElementOnlineElementState.Normal)
                                            {
                                                MotionUiAdapter = _parameterAdapter,
                                                UnitString = SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralUnitPercent
                                            };
            
            OnlineElement.UIData.OnPropertyChanged("Value");
        }
        
        public void Dispose()
        {
            OnlineElement.UIData.PropertyChanged -= UIDataSpeedLimitPropertyChanged;
            _parameterAdapter.Dispose();
            OnlineElement.Dispose();
        }

        private void UIDataSpeedLimitPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            if (propertyChangedEventArgs.PropertyName == "Value")
            {
                var uiData = (lib.WpfExtensions.Core.Data.UIData)sender;

                var funOnlineElementData = uiData.Data as FunctionElementOnlineElementDataMotion;

                if (funOnlineElementData == null)
                {
                    return;
                }

                if (!(funOnlineElementData.MotionUiAdapter is ExtendedMotionUiParameterAdapter))
                {
                    return;
                }

                var motionUiAdapter = (ExtendedMotionUiParameterAdapter) funOnlineElementData.MotionUiAdapter;

                // The byte cast matches the FENumericType<byte> bound in the constructor, and the
                // label goes through the same normalized-speed conversion as the timer element.
                uiData.Label = motionUiAdapter.FromNormalizedSpeedValue((byte)uiData.Value);
            }      
        }
    }
}
