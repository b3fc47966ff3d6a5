/*
 * Binds a signed normalized speed limit of the function element to UI data and shows it as a speed
 * in the unit the extended motion adapter selects. The constructor attaches motion data with that
 * adapter and its unit string. It subscribes first and then raises a Value notification, so the
 * label is filled at once. Each later Value change converts the raw value through the adapter.
 * Dispose detaches the handler, disposes the adapter and then the binding, so this element owns
 * the adapter passed in.
 */
using System;
using System.ComponentModel;
using lib.WpfExtensions.Core.Data;
using NessyFE.SpeedAndPositionMonitorCommon.Properties;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.FE.Common.BL;
using Dorreren.FE.GenericUI.FEBinding;
using Dorreren.FE.Types;

namespace NessyFE.SpeedAndPositionMonitorCommon.OnlineElement.Sdpm
{
    /// <summary>
    /// Class for the implementation of the onlineElement for the speed limit
    /// </summary>
    public sealed class OnlineElementDiagSpeedLimit : IOnlineElement
    {
        /// <summary>
        /// Disposed unconditionally in Dispose.
        /// </summary>
        private readonly ExtendedMotionUiParameterAdapter _parameterAdapter;

        public FEToUIDataBinding OnlineElement { get; private set; }

        public OnlineElementDiagSpeedLimit(ExtendedMotionUiParameterAdapter parameterAdapter, FENumericType<short> numericType)
        {
            _parameterAdapter = parameterAdapter;
            OnlineElement = FEToUIDataBinder.BindToUIData(numericType);
            OnlineElement.UIData.PropertyChanged += UIDataSpeedLimitPropertyChanged;
            OnlineElement.UIData.Data = new FunctionElementOnlineElementDataMotion(FunctionElementOnlineElementState.Value) { MotionUiAdapter = _parameterAdapter, UnitString = _parameterAdapter.SelectedSpeedUnitString };
            // Raised after Data is set and the handler is attached, so the first label already
            // uses the adapter's unit.
            OnlineElement.UIData.OnPropertyChanged("Value");
        }

        private void UIDataSpeedLimitPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            if (propertyChangedEventArgs.PropertyName != "Value")
            {
                return;
            }

            var uIData = (UIData)sender;
            var elementOnlineElementDataMotion = uIData.Data as FunctionElementOnlineElementDataMotion;
            // Without motion data, or with an adapter of another type, the label keeps its
            // previous text.
            if (elementOnlineElementDataMotion == null || !(elementOnlineElementDataMotion.MotionUiAdapter is ExtendedMotionUiParameterAdapter))
            {
                return;
            }

            var adapter = (ExtendedMotionUiParameterAdapter)elementOnlineElementDataMotion.MotionUiAdapter;
            // Convert.ToInt16 accepts any convertible numeric value, unlike a direct unbox. It
            // throws OverflowException outside -32768 to 32767; for example, a boxed int 1200
            // becomes 1200.
            short normalizedSpeedValue = Convert.ToInt16(uIData.Value);

            uIData.Label = adapter.FromNormalizedSpeedValue(normalizedSpeedValue);
        }

        #region IDisposable Implementation

        public void Dispose()
        {
            OnlineElement.UIData.PropertyChanged -= UIDataSpeedLimitPropertyChanged;
            // The handler is already detached at this point, so no conversion can run against the
            // disposed adapter.
            _parameterAdapter.Dispose();
            OnlineElement.Dispose();
        }

        #endregion
    }
}
