/*
 * Binds an int position value to UI data and shows it as a label converted by an
 * ExtendedMotionUiParameterAdapter. The constructor attaches a handler for Value changes and
 * stores motion data holding the adapter and its position unit. It then raises a Value change so
 * the handler builds the first label. Dispose removes the handler and disposes both the adapter it
 * was given and the binding, so the adapter passed in ends its life with this element.
 */
using System.ComponentModel;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.FE.Common.BL;
using Dorreren.FE.GenericUI.FEBinding;
using Dorreren.FE.Types;
using lib.WpfExtensions.Core.Data;

namespace NessyFE.PositionCrossCheck.OnlineElement
{
    /// <summary>
    /// Online element for diagnostic channel A ABSOLUTE position derivation and diagnostic channel B ABSOLUTE position derivation interface.
    /// </summary>
    internal sealed class OnlineElementDiagAbsolutePosDerivation : IOnlineElement
    {
        private readonly ExtendedMotionUiParameterAdapter _parameterAdapter;

        public FEToUIDataBinding OnlineElement { get; private set; }

        public OnlineElementDiagAbsolutePosDerivation(ExtendedMotionUiParameterAdapter parameterAdapter, FENumericType<int> numericType)
        {
            _parameterAdapter = parameterAdapter;

            this.OnlineElement = FEToUIDataBinder.BindToUIData(numericType);
            this.OnlineElement.UIData.PropertyChanged += this.UIDataSpeedLimitPropertyChanged;

            // Data has to be set before the Value change below, because the handler leaves the
            // label unchanged unless Data holds motion data with an
            // ExtendedMotionUiParameterAdapter.
            this.OnlineElement.UIData.Data = new FunctionElementOnlineElementDataMotion(FunctionElementOnlineElementState.Unknown) { MotionUiAdapter = _parameterAdapter, UnitString = _parameterAdapter.SelectedPositionUnitString };

            this.OnlineElement.UIData.OnPropertyChanged("Value");
        }

        public void Dispose()
        {
            this.OnlineElement.UIData.PropertyChanged -= this.UIDataSpeedLimitPropertyChanged;
            _parameterAdapter.Dispose();
            this.OnlineElement.Dispose();
        }

        private void UIDataSpeedLimitPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            if (propertyChangedEventArgs.PropertyName == "Value")
            {
                UIData uiData = (UIData)sender;

                if (!(uiData.Data is FunctionElementOnlineElementDataMotion motion)
                    || motion.MotionUiAdapter is ExtendedMotionUiParameterAdapter == false)
                {
                    return;
                }

                var motionUiAdapter = (ExtendedMotionUiParameterAdapter)motion.MotionUiAdapter;
                // The raw value is read as an int and turned into display text by the adapter
                // stored in Data, not by the field.
                uiData.Label = motionUiAdapter.FromNormalizedPositionValue((int)uiData.Value);
            }
        }
    }
}
