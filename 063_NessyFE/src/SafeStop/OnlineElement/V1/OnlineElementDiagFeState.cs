/*
 * Binds the safe-stop diagnostic state enum element to UI data and keeps the UI label matched to
 * the current state, with each state mapped to a localized text from the resource package. The
 * constructor creates the binding, subscribes to property changes and then raises a "Value" change
 * itself, so the label is filled in once before any online value arrives. Dispose detaches the
 * handler and then releases the binding.
 */
using System.ComponentModel;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.FE.GenericUI.FEBinding;
using Dorreren.FE.Types;
using NessyFE.SafeStop.Diagspace;
using static NessyFE.SafeStop.SsResourcePackage;
using lib.WpfExtensions.Core.Data;

namespace NessyFE.SafeStop.OnlineElement.V1
{
    internal sealed class OnlineElementDiagFeState : IOnlineElement
    {
        public FEToUIDataBinding OnlineElement { get; private set; }

        #region Constructor
        public OnlineElementDiagFeState(FEEnumType<SSDiagspaceInfoStateValues> feEnumType)
        {
            OnlineElement = FEToUIDataBinder.BindToUIData(feEnumType);
            OnlineElement.UIData.PropertyChanged += UIDataStateOnPropertyChanged;
            // This runs after the subscription on purpose. Raising it before the handler is
            // attached would leave the label empty until the first real value change.
            OnlineElement.UIData.OnPropertyChanged("Value");
        }
        #endregion Constructor

        #region UIDataCustomResultPropertyChanged
        private void UIDataStateOnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            if (propertyChangedEventArgs.PropertyName == "Value")
            {
                // The sender is always the UIData the constructor subscribed to, so a direct cast
                // is used. Any other sender would throw an InvalidCastException.
                var uiData = (UIData)sender;
                // The value is cast to the enum without a range check. The enum has no member 0,
                // so raw 0 and any value above 7 get the default label.
                var uiDataValue = (SSDiagspaceInfoStateValues)uiData.Value;
                // Strings comes from the statically imported resource package and is read once per
                // change.
                var strings = Strings;
                // The enum defines 0, 1, 2, 4, 5, 6 and 7, so a raw 3 or any value above 7 lands
                // in the default branch.
                switch(uiDataValue)
                {
                    case SSDiagspaceInfoStateValues.AllOff:
                        uiData.Label = strings.cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimitAllOff;
                        break;
                    case SSDiagspaceInfoStateValues.Standstill1:
                        uiData.Label = strings.cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimitStandstill1;
                        break;
                    case SSDiagspaceInfoStateValues.Standstill2:
                        uiData.Label = strings.cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimitStandstill2;
                        break;
                    case SSDiagspaceInfoStateValues.Stopslope:
                        uiData.Label = strings.cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimitStopSlope;
                        break;
                    case SSDiagspaceInfoStateValues.StopslopeDelay:
                        uiData.Label = strings.cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimitStopslopeDelay;
                        break;
                    case SSDiagspaceInfoStateValues.WaitForEnable:
                        uiData.Label = strings.cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimitWaitForEnable;
                        break;
                    case SSDiagspaceInfoStateValues.WaitForTrigger:
                        uiData.Label = strings.cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimitWaitForTrigger;
                        break;
                    default:
                        // This fallback is a fixed literal and is not taken from the resource
                        // strings.
                        uiData.Label = "Unknown state";
                        break;
                }
            }
        }
        #endregion UIDataCustomResultPropertyChanged

        #region Dispose
        public void Dispose()
        {
            // Detach first so the handler cannot run while the binding is being disposed.
            OnlineElement.UIData.PropertyChanged -= UIDataStateOnPropertyChanged;
            OnlineElement.Dispose();
        }
        #endregion Dispose
    }
}
