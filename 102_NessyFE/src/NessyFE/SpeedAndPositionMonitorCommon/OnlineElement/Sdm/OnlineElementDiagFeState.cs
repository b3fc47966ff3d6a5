/*
 * Binds an enumerated diagnostic state of the function element to UI data and keeps the UI label
 * showing a readable text for the current state. The two constructors take different state
 * enumerations but follow the same steps: bind, subscribe to UIData.PropertyChanged, then raise a
 * Value notification. That last step sets the label once before any real change arrives. The
 * handler maps each state to a resource string and falls back to a fixed text for any other value.
 * Dispose detaches the handler and then disposes the binding.
 */
using System.ComponentModel;
using lib.WpfExtensions.Core.Data;
using NessyFE.SpeedAndPositionMonitorCommon.Diagspace;
using NessyFE.SpeedAndPositionMonitorCommon.Properties;
using NessyFE.SpeedDirMonV2.Diagspace;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.FE.GenericUI.FEBinding;
using Dorreren.FE.Types;

namespace NessyFE.SpeedAndPositionMonitorCommon.OnlineElement.Sdm
{
    /// <summary>
    /// Class for the implementation of the onlineElement for the Fe state
    /// </summary>
    public sealed class OnlineElementDiagFeState : IOnlineElement
    {
        /// <summary>
        /// Binding created in the constructor; this element disposes it in Dispose.
        /// </summary>
        public FEToUIDataBinding OnlineElement { get; private set; }

        public OnlineElementDiagFeState(FEEnumType<SdmDiagspaceInfoStateValues> feEnumType)
        {
            OnlineElement = FEToUIDataBinder.BindToUIData(feEnumType);
            OnlineElement.UIData.PropertyChanged += UIDataStateOnPropertyChanged;
            // Raised after subscribing; in the reverse order, the initial label would stay unset
            // until the first real change.
            OnlineElement.UIData.OnPropertyChanged("Value");
        }

        /// <summary>
        /// Takes the second enumeration kind; its values go through the same switch below.
        /// </summary>
        public OnlineElementDiagFeState(FEEnumType<Nfsdmv2DiagspaceInfoStateValues> feEnumType)
        {
            OnlineElement = FEToUIDataBinder.BindToUIData(feEnumType);
            OnlineElement.UIData.PropertyChanged += UIDataStateOnPropertyChanged;
            OnlineElement.UIData.OnPropertyChanged("Value");
        }

        private void UIDataStateOnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // Only Value notifications are handled; any other name, Label included, returns at
            // once.
            if (propertyChangedEventArgs.PropertyName != "Value")
                return;

            var uIDataState = (UIData) sender;
            // The boxed value is cast to the first enumeration for both constructor kinds.
            var value = (SdmDiagspaceInfoStateValues) uIDataState.Value;
            var strings = SdmResourcePackage.Resources.Strings;

            switch (value)
            {
                case SdmDiagspaceInfoStateValues.SpeedSlope:
                    uIDataState.Label = strings.cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateInfoSpeedSlope;
                    break;
                case SdmDiagspaceInfoStateValues.ConstSpeed:
                    uIDataState.Label = strings.cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateInfoConstSpeed;
                    break;
                case SdmDiagspaceInfoStateValues.Error:
                    uIDataState.Label = strings.cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateInfoError;
                    break;
                case SdmDiagspaceInfoStateValues.Standstill:
                    uIDataState.Label = strings.cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateInfoStandstill;
                    break;
                // Values other than the four listed states get a fixed text that is not taken from
                // the resources.
                default:
                    uIDataState.Label = "Unknown state";
                    break;
            }
        }

        #region IDisposable Implementation

        public void Dispose()
        {
            // The handler is removed before the binding is disposed.
            OnlineElement.UIData.PropertyChanged -= UIDataStateOnPropertyChanged;
            OnlineElement.Dispose();
        }

        #endregion
    }
}
