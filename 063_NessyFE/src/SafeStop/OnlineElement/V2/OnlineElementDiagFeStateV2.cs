/*
 * Maps the stop phase of the second-generation safe-stop diagnostics to a UI label in the same way
 * as the first-generation state element: bind, subscribe, raise "Value" once for the initial
 * label, and unsubscribe on Dispose. Most phases reuse the first-generation resource texts rather
 * than texts of their own.
 */
using System.ComponentModel;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.FE.GenericUI.FEBinding;
using NessyFE.SafeStopV2.Diagspace;
using static NessyFE.SafeStop.SsResourcePackage;
using lib.WpfExtensions.Core.Data;
using Dorreren.FE.Types;

namespace NessyFE.SafeStop.OnlineElement.V2
{
    internal sealed class OnlineElementDiagFeStateV2 : IOnlineElement
    {
        public FEToUIDataBinding OnlineElement { get; private set; }

        #region Constructor
        public OnlineElementDiagFeStateV2(FEEnumType<Nfssv2DiagspaceInfoType> feEnumType)
        {
            OnlineElement = FEToUIDataBinder.BindToUIData(feEnumType);
            OnlineElement.UIData.PropertyChanged += UIDataStateOnPropertyChanged;
            // This is raised after subscribing so the label is set before the first online update.
            OnlineElement.UIData.OnPropertyChanged("Value");
        }
        #endregion Constructor

        #region UIDataCustomResultPropertyChanged
        private void UIDataStateOnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            if (propertyChangedEventArgs.PropertyName == "Value")
            {
                var uiData = (UIData)sender;
                // The bound value is cast to the stop-phase enum. Any value without a matching
                // member falls through to the default label.
                var uiDataValue = (Nfssv2DiagspaceInfoStopPhaseValues)uiData.Value;
                var strings = Strings;
                switch(uiDataValue)
                {
                    // TorqueOff shows the same text as the first-generation AllOff state.
                    case Nfssv2DiagspaceInfoStopPhaseValues.TorqueOff:
                        uiData.Label = strings.cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimitAllOff;
                        break;
                    case Nfssv2DiagspaceInfoStopPhaseValues.Stop1StandstillMonitoring:
                        uiData.Label = strings.cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimitStandstill1;
                        break;
                    case Nfssv2DiagspaceInfoStopPhaseValues.Stop2StandstillMonitoring:
                        uiData.Label = strings.cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimitStandstill2;
                        break;
                    // StopRampStartDelay reuses the text for the first-generation StopslopeDelay
                    // state.
                    case Nfssv2DiagspaceInfoStopPhaseValues.StopRampStartDelay:
                        uiData.Label = strings.cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimitStopslopeDelay;
                        break;
                    // This phase has no resource string, so a fixed literal is shown regardless of
                    // UI language.
                    case Nfssv2DiagspaceInfoStopPhaseValues.StopRampMonitoring:
                        uiData.Label = "Stop Ramp Monitoring";
                        break;
                    case Nfssv2DiagspaceInfoStopPhaseValues.WaitForEnable:
                        uiData.Label = strings.cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimitWaitForEnable;
                        break;
                    case Nfssv2DiagspaceInfoStopPhaseValues.WaitForStopRequest:
                        // WaitForStopRequest shows the first-generation WaitForTrigger text.
                        uiData.Label = strings.cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimitWaitForTrigger;
                        break;
                    default:
                        uiData.Label = "Unknown state";
                        break;
                }
            }
        }
        #endregion UIDataCustomResultPropertyChanged

        #region Dispose
        public void Dispose()
        {
            // Detach first so no label update runs against a disposed binding.
            OnlineElement.UIData.PropertyChanged -= UIDataStateOnPropertyChanged;
            OnlineElement.Dispose();
        }
        #endregion Dispose
    }
}
