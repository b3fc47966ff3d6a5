/*
 * Binds an interpolation mode enum value to UI data and shows a localized label for it. The
 * constructor attaches a handler for Value changes and then raises one, so the label is set from
 * the initial value. Dispose detaches the handler and disposes the binding. No Data object or
 * adapter is involved here.
 */
using System.ComponentModel;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.FE.GenericUI.FEBinding;
using Dorreren.FE.Types;using lib.WpfExtensions.Core.Data;
using NessyFE.PositionCrossCheck.Diagspace;
using static NessyFE.PositionCrossCheck.Properties.FE_03003;

namespace NessyFE.PositionCrossCheck.OnlineElement
{
    /// <summary>
    /// Online element for diagnostic channel B DIAG FE operating mode. 
    /// </summary>
    internal sealed class OnlineElementDiagFeOperatingMode : IOnlineElement
    {
        public FEToUIDataBinding OnlineElement { get; private set; }

        public OnlineElementDiagFeOperatingMode(FEEnumType<NFpccDiagspaceInfoRelPosInterpolationModeValues> feEnumType)
        {
            this.OnlineElement = FEToUIDataBinder.BindToUIData(feEnumType);
            this.OnlineElement.UIData.PropertyChanged += UIDataStateOnPropertyChanged;

            // Raised after the handler is attached, so the handler runs once for the value present
            // at binding time.
            this.OnlineElement.UIData.OnPropertyChanged("Value");
        }

        private void UIDataStateOnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            if (propertyChangedEventArgs.PropertyName == "Value")
            {
                UIData uiData = (UIData)sender;

                // Value is cast straight to the enum, so the binding is expected to hold values of
                // this enum type.
                var value = (NFpccDiagspaceInfoRelPosInterpolationModeValues)uiData.Value;

                var strings = PccResourcePackage.Resources.Strings;

                switch (value)
                {
                    case NFpccDiagspaceInfoRelPosInterpolationModeValues.MotionIn1Interpolated:
                        uiData.Label = strings.cl0DorrerenFunctionElementsPccDiagnoseInterpolationModeMotionIn1Interpolated;
                        break;
                    case NFpccDiagspaceInfoRelPosInterpolationModeValues.MotionIn2Interpolated:
                        uiData.Label = strings.cl0DorrerenFunctionElementsPccDiagnoseInterpolationModeMotionIn2Interpolated;
                        break;
                    case NFpccDiagspaceInfoRelPosInterpolationModeValues.WithoutInterpolation:
                        uiData.Label = strings.cl0DorrerenFunctionElementsPccDiagnoseInterpolationModeWithout;
                        break;
                    case NFpccDiagspaceInfoRelPosInterpolationModeValues.Invalid:
                        uiData.Label = strings.cl0DorrerenFunctionElementsPccDiagnoseInterpolationModeInvalid;
                        break;
                    // Any value outside the four named cases, such as a number with no matching
                    // member, gets this fixed text instead of a resource string.
                    default:
                        uiData.Label = "Unknown state";
                        break;
                }
            }
        }

        public void Dispose()
        {
            // The handler is removed before the binding is disposed, which reverses the order used
            // in the constructor.
            this.OnlineElement.UIData.PropertyChanged -= UIDataStateOnPropertyChanged;
            this.OnlineElement.Dispose();
        }
    }
}
