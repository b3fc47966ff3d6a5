/*
 * Binds an unsigned normalized speed limit of the function element to UI data and shows it as a
 * speed in the unit the motion adapter currently selects. The constructor binds the value,
 * subscribes to UIData.PropertyChanged, attaches motion data carrying the adapter and its unit
 * string, and raises a Value notification. On each Value change, the handler converts the raw
 * value through the adapter into the label. Dispose detaches the handler, disposes the adapter
 * only when it is one of two disposable adapter kinds, and disposes the binding.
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

namespace NessyFE.SpeedAndPositionMonitorCommon.OnlineElement.Sdm
{
    /// <summary>
    /// Class for the implementation of the onlineElement for the speed limit
    /// </summary>
    public sealed class OnlineElementDiagSpeedLimit : IOnlineElement
    {
        /// <summary>
        /// Kept for Dispose; the handler reads the adapter from UIData.Data instead.
        /// </summary>
        private readonly BasicMotionUiParameterAdapter _parameterAdapter;

        public FEToUIDataBinding OnlineElement { get; private set; }

        public OnlineElementDiagSpeedLimit(BasicMotionUiParameterAdapter parameterAdapter, FENumericType<ushort> numericType)
        {
            _parameterAdapter = parameterAdapter;
            OnlineElement = FEToUIDataBinder.BindToUIData(numericType);
            OnlineElement.UIData.PropertyChanged += UIDataSpeedLimitPropertyChanged;
            // Data must be set before the notification below, because the handler returns without
            // a label when Data holds no motion data.
            OnlineElement.UIData.Data = new FunctionElementOnlineElementDataMotion(FunctionElementOnlineElementState.Value) { MotionUiAdapter = _parameterAdapter, UnitString = _parameterAdapter.SelectedSpeedUnitString };
            // Raised last, so the label is computed from the initial value with the adapter
            // already attached.
            OnlineElement.UIData.OnPropertyChanged("Value");
        }

        private void UIDataSpeedLimitPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            if (propertyChangedEventArgs.PropertyName != "Value")
                return;

            var uIData = (UIData)sender;
            var elementOnlineElementDataMotion = uIData.Data as FunctionElementOnlineElementDataMotion;
            // Either adapter kind converts the value; without motion data or an adapter the label
            // is left unchanged.
            if (elementOnlineElementDataMotion == null || !(elementOnlineElementDataMotion.MotionUiAdapter is BasicMotionUiParameterAdapter))
                return;

            var adapter = (BasicMotionUiParameterAdapter)elementOnlineElementDataMotion.MotionUiAdapter;

            // The boxed Value is unboxed directly to ushort, so the bound value must be a boxed
            // ushort for this cast to succeed.
            uIData.Label = adapter.FromNormalizedSpeedValue((ushort)uIData.Value);
        }

        #region IDisposable Implementation

        public void Dispose()
        {
            OnlineElement.UIData.PropertyChanged -= UIDataSpeedLimitPropertyChanged;
            // Only these two adapter kinds are disposed here; any other
            // BasicMotionUiParameterAdapter is not disposed by this element.
            if (_parameterAdapter is MotionUiParameterAdapter)
            {
                ((MotionUiParameterAdapter)_parameterAdapter).Dispose();
            }
            else if (_parameterAdapter is ExtendedMotionUiParameterAdapter)
            {
                ((ExtendedMotionUiParameterAdapter)_parameterAdapter).Dispose();
            }

            // The binding is disposed last, after the handler is detached.
            OnlineElement.Dispose();
        }

        #endregion
    }
}
