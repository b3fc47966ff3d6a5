/*
 * Shows the diagnostic speed limit, a ushort element, as a label in the user's selected speed unit
 * by passing the raw value through a MotionUiParameterAdapter. The constructor binds the element,
 * attaches motion data that carries the adapter and unit string, and then raises "Value" so the
 * first label is computed. The instance takes ownership of the adapter and disposes it together
 * with the binding.
 */
using System.ComponentModel;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.FE.Common.BL;
using Dorreren.FE.GenericUI.FEBinding;
using Dorreren.FE.Types;
using lib.WpfExtensions.Core.Data;

namespace NessyFE.SafeStop.OnlineElement.V1
{
    internal sealed class OnlineElementDiagSpeedLimit : IOnlineElement
    {
        private readonly MotionUiParameterAdapter _parameterAdapter;
        
        public FEToUIDataBinding OnlineElement { get; private set; }

        #region Constructor
        public OnlineElementDiagSpeedLimit(MotionUiParameterAdapter parameterAdapter, FENumericType<ushort> numericType)
        {
            _parameterAdapter = parameterAdapter;

            OnlineElement = FEToUIDataBinder.BindToUIData(numericType);
            OnlineElement.UIData.PropertyChanged += UIDataSpeedLimitPropertyChanged;
            // Data must be set before the "Value" notification below, because the handler reads
            // the adapter from Data and returns early when it is missing.
            OnlineElement.UIData.Data = new FunctionElementOnlineElementDataMotion(FunctionElementOnlineElementState.Numeric)
            {
                MotionUiAdapter = _parameterAdapter,
                UnitString = _parameterAdapter.SelectedSpeedUnitString
            };
            OnlineElement.UIData.OnPropertyChanged("Value");
        }
        #endregion Constructor

        #region UIDataSpeedLimitPropertyChanged
        private void UIDataSpeedLimitPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            if (propertyChangedEventArgs.PropertyName == "Value")
            {
                var uiData = (UIData)sender;
                var data = uiData.Data as FunctionElementOnlineElementDataMotion;
                // If the motion data or a MotionUiParameterAdapter is missing, the label is left
                // as it is.
                if (data == null || !(data.MotionUiAdapter is MotionUiParameterAdapter))
                    return;

                var adapter = data.MotionUiAdapter as MotionUiParameterAdapter;
                uiData.Label = adapter.FromNormalizedSpeedValue((ushort)uiData.Value);
            }
        }
        #endregion UIDataSpeedLimitPropertyChanged

        #region Dispose
        public void Dispose()
        {
            OnlineElement.UIData.PropertyChanged -= UIDataSpeedLimitPropertyChanged;
            // The adapter passed into the constructor is disposed here, so the caller must not use
            // it afterwards.
            _parameterAdapter.Dispose();
            OnlineElement.Dispose();
        }
        #endregion Dispose
    }
}
