/*
 * Displays the second-generation diagnostic speed limit in user speed units. It follows the
 * first-generation element, except that the constructor takes an ExtendedMotionUiParameterAdapter
 * and the handler accepts any BasicMotionUiParameterAdapter found in the motion data. The element
 * owns the adapter and disposes it.
 */
using System.ComponentModel;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.FE.Common.BL;
using Dorreren.FE.GenericUI.FEBinding;
using Dorreren.FE.Types;
using lib.WpfExtensions.Core.Data;

namespace NessyFE.SafeStop.OnlineElement.V2
{
    internal sealed class OnlineElementDiagSpeedLimitV2 : IOnlineElement
    {
        private readonly ExtendedMotionUiParameterAdapter _parameterAdapter;
        
        public FEToUIDataBinding OnlineElement { get; private set; }

        #region Constructor
        public OnlineElementDiagSpeedLimitV2(ExtendedMotionUiParameterAdapter parameterAdapter, FENumericType<ushort> numericType)
        {
            _parameterAdapter = parameterAdapter;

            OnlineElement = FEToUIDataBinder.BindToUIData(numericType);
            OnlineElement.UIData.PropertyChanged += UIDataSpeedLimitPropertyChanged;
            // The motion data must be attached before the notification below. Otherwise the
            // handler finds no adapter and leaves the label unset.
            OnlineElement.UIData.Data = new FunctionElementOnlineElementDataMotion(FunctionElementOnlineElementState.Numeric)
            {
                MotionUiAdapter = _parameterAdapter,
                UnitString = _parameterAdapter.SelectedSpeedUnitString
            };
            // Raising "Value" here computes the first label right away instead of waiting for an
            // online change.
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
                // Either adapter kind converts the value; without motion data or an adapter the label
                // is left unchanged.
                if (data == null || !(data.MotionUiAdapter is BasicMotionUiParameterAdapter))
                    return;

                var adapter = data.MotionUiAdapter as BasicMotionUiParameterAdapter;
                // The raw value is unboxed as ushort and converted by the adapter into the text
                // shown to the user.
                uiData.Label = adapter.FromNormalizedSpeedValue((ushort)uiData.Value);
            }
        }
        #endregion UIDataSpeedLimitPropertyChanged

        #region Dispose
        public void Dispose()
        {
            OnlineElement.UIData.PropertyChanged -= UIDataSpeedLimitPropertyChanged;
            // Disposes the caller's adapter, so ownership passes to this element at construction.
            _parameterAdapter.Dispose();
            OnlineElement.Dispose();
        }
        #endregion Dispose
    }
}
