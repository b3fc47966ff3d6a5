using System.ComponentModel;
using NessyFE.EasyApps.Annotations;
using NessyFE.EasyAppStationaryMachine;
using NessyFETypes.EasyAppStationaryMachineType;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.BL
{
    /// <summary>
    /// Navigation logic for the encoder page of easy apps
    /// </summary>
    internal sealed class SmEncoderBL : INotifyPropertyChanged
    {
        private readonly EasyAppStationaryMachineFE _appStationaryMachineFE;

        /// <summary>
        /// ctor
        /// </summary>
        public SmEncoderBL(EasyAppStationaryMachineFE appStationaryMachineFE)
        {
            _appStationaryMachineFE = appStationaryMachineFE;

            // The lambda parameter e is the sender and is unused; the Ssi properties read the
            // parameter directly, so a notification is enough to refresh them.
            _appStationaryMachineFE.Parameters.Encoder1.ValueChanged += (e, _) =>
                OnPropertyChanged(nameof(IsEncoder1Ssi));

            // ConnectedEncoder1 and ConnectedEncoder2 have no handlers, so IsEncoder1Connected and
            // IsEncoder2Connected are read again only when a binding re-reads them.
            _appStationaryMachineFE.Parameters.Encoder2.ValueChanged += (e, _) =>
                OnPropertyChanged(nameof(IsEncoder2Ssi));
        }

        /// <summary>
        /// propertychanged event
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;


        /// <summary>
        /// Signalise that a encoder is used
        /// </summary>
        public bool IsEncoder1Connected => _appStationaryMachineFE.Parameters.ConnectedEncoder1.Value != GlbUI_ParametersConnectedEncoder1Values.None;

        /// <summary>
        /// Signalise that a encoder is used
        /// </summary>
        public bool IsEncoder2Connected => _appStationaryMachineFE.Parameters.ConnectedEncoder2.Value != GlbUI_ParametersConnectedEncoder2Values.None;

        /// <summary>
        /// Signalise that an SSI encoder is used
        /// </summary>
        public bool IsEncoder1Ssi => _appStationaryMachineFE.Parameters.Encoder1.Value == GlbUI_ParametersEncoder1Values.Ssi;

        /// <summary>
        /// Signalise that an SSI encoder is used
        /// </summary>
        public bool IsEncoder2Ssi => _appStationaryMachineFE.Parameters.Encoder2.Value == GlbUI_ParametersEncoder2Values.Ssi;

        /// <summary>
        /// Raises the PropertyChanged event
        /// </summary>
        [NotifyPropertyChangedInvocator]
        private void OnPropertyChanged(string propertyName)
        {
            // The null-conditional call means nothing is raised when no listener is attached.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
