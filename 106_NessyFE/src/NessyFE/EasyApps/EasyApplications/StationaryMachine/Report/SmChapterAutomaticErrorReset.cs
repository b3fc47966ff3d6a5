/*
 * Turns the stationary machine's automatic error reset setting into a one-row report table. The
 * constructor stores the function element. Each call to GetReportParameter reads the current
 * AutomaticErrorResetType value, maps it to a localized text and returns it keyed by the localized
 * header text.
 */
using System.Collections.Specialized;
using NessyFE.EasyAppStationaryMachine;
using NessyFE.EasyApps.Properties;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.Report
{
    internal sealed class SmChapterAutomaticErrorReset
    {
        private readonly EasyAppStationaryMachineFE _stationaryMachineFE;
        public SmChapterAutomaticErrorReset(EasyAppStationaryMachineFE stationaryMachineFE)
        {
            _stationaryMachineFE = stationaryMachineFE;
        }

        public NameValueCollection GetReportParameter()
        {
            var strings = EasyAppsResourcePackage.Resources.Strings;
            var nvc = new NameValueCollection();

            string automaticErrorResetValue;
            // Each of the three named enum values maps to its own resource text. Any other value,
            // such as an undefined integer cast to the enum, falls to the default branch.
            switch (_stationaryMachineFE.Parameters.AutomaticErrorResetType.Value)
            {
                case NessyFETypes.EasyAppStationaryMachineType.GlbUI_ParametersAutomaticErrorResetTypeValues.DependsOnAbsoluteSpeed:
                    automaticErrorResetValue = strings.cl0EasyApp_StationaryMachine_AutomaticErrorResetDependOnAbsoluteSpeed;
                    break;
                case NessyFETypes.EasyAppStationaryMachineType.GlbUI_ParametersAutomaticErrorResetTypeValues.IndependentFromAbsoluteSpeed:
                    automaticErrorResetValue = strings.cl0EasyApp_StationaryMachine_AutomaticErrorResetIndependentOnAbsoluteSpeed;
                    break;
                case NessyFETypes.EasyAppStationaryMachineType.GlbUI_ParametersAutomaticErrorResetTypeValues.Without:
                    automaticErrorResetValue = strings.cl0EasyApp_StationaryMachine_AutomaticErrorResetWithout;
                    break;
                default:
                    automaticErrorResetValue = "unknown parameter";
                    break;
            }
            // The collection holds exactly one entry, so the chapter shows a single label and
            // value pair.
            nvc.Add(strings.cl0EasyApp_StationaryMachine_AutomaticErrorResetHeaderText, automaticErrorResetValue);

            return nvc;
        }

    }
}
