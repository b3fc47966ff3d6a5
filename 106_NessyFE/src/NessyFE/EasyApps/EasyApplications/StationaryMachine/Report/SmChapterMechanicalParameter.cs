/*
 * Builds the mechanical parameter rows of the stationary machine report: motion type, coupling
 * type and mechanical delay. GetReportParameter reads these three values from the stored function
 * element on every call. It returns them in that order as localized label and value pairs.
 */
using System.Collections.Specialized;
using NessyFE.EasyAppStationaryMachine;
using NessyFE.EasyApps.Properties;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.Report
{
    internal sealed class SmChapterMechanicalParameter
    {
        private readonly EasyAppStationaryMachineFE _stationaryMachineFE;
        public SmChapterMechanicalParameter(EasyAppStationaryMachineFE stationaryMachineFE)
        {
            _stationaryMachineFE = stationaryMachineFE;
        }

        public NameValueCollection GetReportParameter()
        {
            var strings = EasyAppsResourcePackage.Resources.Strings;
            var nvc = new NameValueCollection();

            // Only Linear selects the linear text. Every other motion type value, including an
            // undefined one, is reported as rotatory.
            var motionTypeValue = (_stationaryMachineFE.Parameters.MotionType.Value == NessyFETypes.EasyAppStationaryMachineType.GlbUI_ParametersMotionTypeValues.Linear)
                ? strings.cl0EasyApp_StationaryMachine_EncoderFooterEncoderMotionTypeLinear
                : strings.cl0EasyApp_StationaryMachine_EncoderFooterEncoderMotionTypeRotatory;
            nvc.Add(strings.cl0EasyApp_StationaryMachine_MachineParameterPageMotionTypeText, motionTypeValue); ;

            string mechanicalCouplingTypeValue;
            // Each of the three coupling values has its own text, and SwingingElastic uses the
            // elastic swinging up resource. Unmatched values get the fallback text.
            switch (_stationaryMachineFE.Parameters.Coupling.Value)
            {
                case NessyFETypes.EasyAppStationaryMachineType.GlbUI_ParametersCouplingValues.Elastic:
                    mechanicalCouplingTypeValue = strings.cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingElastic;
                    break;
                case NessyFETypes.EasyAppStationaryMachineType.GlbUI_ParametersCouplingValues.Inelastic:
                    mechanicalCouplingTypeValue = strings.cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingInelastic;
                    break;
                case NessyFETypes.EasyAppStationaryMachineType.GlbUI_ParametersCouplingValues.SwingingElastic:
                    mechanicalCouplingTypeValue = strings.cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingElasticSwingingUp;
                    break;
                default:
                    mechanicalCouplingTypeValue = "unknown parameter";
                    break;
            }
            nvc.Add(strings.cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingText, mechanicalCouplingTypeValue);


            // MechanicalPeriod is printed, then a space, then the millisecond unit text, so a
            // value of 20 gives "20" followed by a space and the unit. string.Format uses the
            // current culture, so decimal separators follow the user's locale.
            var mechanicalDelayValue = string.Format("{0} {1}", _stationaryMachineFE.Parameters.MechanicalPeriod.Value, strings.cl0NessyFunctionElementsGeneralUnitMilliSecond);
            nvc.Add(strings.cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalDelay, mechanicalDelayValue);
                        
            return nvc;
        }

    }
}
