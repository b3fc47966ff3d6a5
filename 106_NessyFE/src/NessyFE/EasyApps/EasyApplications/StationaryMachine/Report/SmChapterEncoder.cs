/*
 * Builds the report rows for the two encoder connections of the stationary machine.
 * GetReportParameter reads ConnectedEncoder1 and ConnectedEncoder2 from the stored function
 * element. It translates each one through the same three-way mapping into localized text and
 * returns both as label and value pairs.
 */
using System.Collections.Specialized;
using NessyFE.EasyAppStationaryMachine;
using NessyFE.EasyApps.Properties;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.Report
{
    internal sealed class SmChapterEncoder
    {
        private readonly EasyAppStationaryMachineFE _stationaryMachineFE;
        public SmChapterEncoder(EasyAppStationaryMachineFE stationaryMachineFE)
        {
            _stationaryMachineFE = stationaryMachineFE;
        }

        public NameValueCollection GetReportParameter()
        {
            var strings = EasyAppsResourcePackage.Resources.Strings;
            var nvc = new NameValueCollection();

            string encoder1Value;
            // Encoder 1 and encoder 2 use separate enum types with matching members, so the
            // mapping is written out twice. None shows the not-connected text rather than an
            // encoder type.
            switch (_stationaryMachineFE.Parameters.ConnectedEncoder1.Value)
            {
                case NessyFETypes.EasyAppStationaryMachineType.GlbUI_ParametersConnectedEncoder1Values.None:
                    encoder1Value = strings.cl0EasyApp_StationaryMachine_EncoderPageEncodersNotConnected;
                    break;
                case NessyFETypes.EasyAppStationaryMachineType.GlbUI_ParametersConnectedEncoder1Values.Other:
                    encoder1Value = strings.cl0EasyApp_StationaryMachine_EncoderFooterEncoderOther;
                    break;
                case NessyFETypes.EasyAppStationaryMachineType.GlbUI_ParametersConnectedEncoder1Values.Ssi:
                    encoder1Value = strings.cl0EasyApp_StationaryMachine_EncoderFooterEncoderSsi;
                    break;
                // Values outside the three named members give the fixed fallback text instead of
                // throwing.
                default:
                    encoder1Value = "unknown parameter";
                    break;
            }
            string encoder2Value;
            switch (_stationaryMachineFE.Parameters.ConnectedEncoder2.Value)
            {
                case NessyFETypes.EasyAppStationaryMachineType.GlbUI_ParametersConnectedEncoder2Values.None:
                    encoder2Value = strings.cl0EasyApp_StationaryMachine_EncoderPageEncodersNotConnected;
                    break;
                case NessyFETypes.EasyAppStationaryMachineType.GlbUI_ParametersConnectedEncoder2Values.Other:
                    encoder2Value = strings.cl0EasyApp_StationaryMachine_EncoderFooterEncoderOther;
                    break;
                case NessyFETypes.EasyAppStationaryMachineType.GlbUI_ParametersConnectedEncoder2Values.Ssi:
                    encoder2Value = strings.cl0EasyApp_StationaryMachine_EncoderFooterEncoderSsi;
                    break;
                default:
                    encoder2Value = "unknown parameter";
                    break;
            }
            // Rows keep insertion order, with encoder 1 first. If both label resources held
            // identical text, NameValueCollection.Add would append the second value to the first
            // entry, separated by a comma, instead of creating a second row.
            nvc.Add(strings.cl0EasyApp_StationaryMachine_EncoderPageEncodersEncoder1, encoder1Value);
            nvc.Add(strings.cl0EasyApp_StationaryMachine_EncoderPageEncodersEncoder2, encoder2Value);

            return nvc;
        }

    }
}
