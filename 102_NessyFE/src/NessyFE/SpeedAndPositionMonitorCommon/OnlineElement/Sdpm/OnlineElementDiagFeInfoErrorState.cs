/*
 * Binds the diagnostic fault flag of the function element to UI data and keeps the UI label
 * showing whether a fault is present. The constructor subscribes to UIData.PropertyChanged before
 * raising a Value notification, so the label is filled once at creation. Later Value changes go
 * through the same handler. Dispose detaches the handler and disposes the binding.
 */
using System.ComponentModel;
using lib.WpfExtensions.Core.Data;
using NessyFE.SpeedAndPositionMonitorCommon.Properties;
using NessyFE.SpeedDirPosMon.Diagspace;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.FE.GenericUI.FEBinding;
using Dorreren.FE.Types;

namespace NessyFE.SpeedAndPositionMonitorCommon.OnlineElement.Sdpm
{
    /// <summary>
    /// Class for the implementation of the onlineElement for the Fe state
    /// </summary>
    public sealed class OnlineElementDiagFeInfoErrorState : IOnlineElement
    {
        public FEToUIDataBinding OnlineElement { get; private set; }

        public OnlineElementDiagFeInfoErrorState(FEEnumType<NfsdpmDiagspaceInfoErrorValues> feEnumType)
        {
            OnlineElement = FEToUIDataBinder.BindToUIData(feEnumType);
            OnlineElement.UIData.PropertyChanged += UIDataStateOnPropertyChanged;
            OnlineElement.UIData.OnPropertyChanged("Value");
        }

        private void UIDataStateOnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // Notifications for any other property name are ignored.
            if (propertyChangedEventArgs.PropertyName != "Value")
                return;

            var uIDataState = (UIData) sender;
            var value = (NfsdpmDiagspaceInfoErrorValues)uIDataState.Value;
            var strings = SdmResourcePackage.Resources.Strings;

            // False maps to the no-fault text and True to the fault text; any other raw value gets
            // a fixed text that is not taken from the resources.
            switch (value)
            {
                case NfsdpmDiagspaceInfoErrorValues.False:
                    uIDataState.Label = strings.cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateNoFaultPresent;
                    break;
                case NfsdpmDiagspaceInfoErrorValues.True:
                    uIDataState.Label = strings.cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateFaultPresent;
                    break;
                default:
                    uIDataState.Label = "Unknown state";
                    break;
            }
        }

        #region IDisposable Implementation

        public void Dispose()
        {
            OnlineElement.UIData.PropertyChanged -= UIDataStateOnPropertyChanged;
            // The handler is removed before the binding is disposed.
            OnlineElement.Dispose();
        }

        #endregion
    }
}
