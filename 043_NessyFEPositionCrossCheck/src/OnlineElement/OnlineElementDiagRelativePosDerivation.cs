/*
 * Binds an int relative position value to UI data and displays it as a label produced by an
 * ExtendedMotionUiParameterAdapter. The constructor hooks a Value change handler, stores motion
 * data carrying the adapter and its selected position unit, and then raises a Value change so the
 * label is built once at the start. Dispose unhooks the handler and disposes the adapter it
 * received and the binding.
 */
using System.ComponentModel;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.FE.Common.BL;
using Dorreren.FE.GenericUI.FEBinding;
using Dorreren.FE.Types;
using static NessyFE.PositionCrossCheck.Properties.FE_03003;
using NessyFE.PositionCrossCheck.Diagspace;
using lib.WpfExtensions.Core.Data;

namespace NessyFE.PositionCrossCheck.OnlineElement
{
    /// <summary>
    /// Online element for diagnostic channel A RELATIVE position derivation and diagnostic channel B RELATIVE position derivation interface.
    /// </summary>
    internal sealed class OnlineElementDiagRelativePosDerivation : IOnlineElement
    {
        private readonly ExtendedMotionUiParameterAdapter _parameterAdapter;

        public FEToUIDataBinding OnlineElement { get; private set; }

        public OnlineElementDiagRelativePosDerivation(ExtendedMotionUiParameterAdapter parameterAdapter, FENumericType<int> numericType)
        {
            _parameterAdapter = parameterAdapter;

            this.OnlineElement = FEToUIDataBinder.BindToUIData(numericType);
            this.OnlineElement.UIData.PropertyChanged += this.UIDataSpeedLimitPropertyChanged;

            // This must come before raising the Value change, because the handler returns early
            // unless Data is motion data holding an ExtendedMotionUiParameterAdapter.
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
                // The value is read as an int and converted to label text by the adapter taken
                // from Data, not by the field.
                uiData.Label = motionUiAdapter.FromNormalizedPositionValue((int)uiData.Value);
            }
        }
    }
}
