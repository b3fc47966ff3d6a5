/*
 * Builds the footer shown for the stationary machine's machine parameters. It holds a note
 * describing the selected coupling, with the mechanical period for elastic couplings, and warning
 * or error lines from plausibility checks are placed above it. The constructor subscribes to three
 * parameter change events and Dispose removes the same handlers, so each instance must be disposed
 * to detach from the parameter objects. Each change calls the base UpdateFooter, and GetFooterData
 * recomputes the whole text from current values every time.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.FlowDocuments;
using Dorreren.FE.Common.FooterData;
using Dorreren.FE.Interfaces;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.PlausiChecks;
using NessyFE.EasyApps.Properties;
using NessyFE.EasyAppStationaryMachine;
using NessyFETypes.EasyAppStationaryMachineType;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.FooterData
{
    internal class MachineParameterFooter : BaseFooter
    {
        /// <summary>
        /// Source of all parameter values and of the plausibility-check input. It is held for the
        /// footer's lifetime so the event handlers can be removed in Dispose.
        /// </summary>
        private readonly EasyAppStationaryMachineFE _stationaryMachineFE;

        public MachineParameterFooter(EasyAppStationaryMachineFE stationaryMachineFE)
        {
            _stationaryMachineFE = stationaryMachineFE;

            // Only coupling, mechanical period and motion type changes trigger a refresh. These
            // three subscriptions mirror the three removals in Dispose and must stay in sync with
            // them.
            _stationaryMachineFE.Parameters.Coupling.ValueChanged += UpdateMachineParamFooter;
            _stationaryMachineFE.Parameters.MechanicalPeriod.ValueChanged += UpdateMachineParamFooter;
            _stationaryMachineFE.Parameters.MotionType.ValueChanged += UpdateMachineParamFooter;
        }

        /// <summary>
        /// Updates Machine parameters footer.
        /// </summary>
        private void UpdateMachineParamFooter(object sender, ValueChangedEventArgs args)
        {
            // Sender and arguments are ignored and the handler only asks the base class to
            // refresh. This works because GetFooterData rebuilds everything from current parameter
            // values.
            UpdateFooter();
        }

        /// <summary>
        /// Returns the footer data containing the current footer for Machine parameters.
        /// </summary>
        /// <returns>Footer data containing footer.</returns>
        public override ContentFooterData GetFooterData()
        {
            // Expert mode softens the coupling and encoder mismatch findings below from error to
            // warning.
            bool expertMode = _stationaryMachineFE.Parameters.ExpertMode.Value;
            Properties.FE_EasyApps.StringsRP resource = EasyAppsResourcePackage.Resources.Strings;

            // Stays empty if the coupling matches none of the three cases, so the footer can then
            // carry only check messages or nothing.
            string footerInfo = string.Empty;

            // Example: a mechanical period of 20 becomes "20 ms". Only the elastic branches use
            // it.
            string mechPeriodValueText = $"{_stationaryMachineFE.Parameters.MechanicalPeriod.Value} ms";

            // Severity only rises from Note to Warning to Error, and every later step keeps Error
            // once it is set.
            ContentFooterType footerType = ContentFooterType.Note;

            switch (_stationaryMachineFE.Parameters.Coupling.Value)
            {
                case GlbUI_ParametersCouplingValues.Inelastic:
                    footerInfo = StringHelper.SafeFormat(resource.cl0EasyApp_StationaryMachine_MachineParameterFooterCouplingStatic, FlowDocumentFactory.ToParameterFormat(resource.cl0EasyApp_StationaryMachine_MachineParameterFooterParameterStatic));
                    break;
                case GlbUI_ParametersCouplingValues.Elastic:
                    // Elastic and swinging-elastic share one format string and differ only in the
                    // parameter text passed as its first argument.
                    footerInfo = StringHelper.SafeFormat(resource.cl0EasyApp_StationaryMachine_MachineParameterFooterCouplingElastic, FlowDocumentFactory.ToParameterFormat(resource.cl0EasyApp_StationaryMachine_MachineParameterFooterParameterElastic), FlowDocumentFactory.ToParameterFormat(mechPeriodValueText));
                    break;
                case GlbUI_ParametersCouplingValues.SwingingElastic:
                    footerInfo = StringHelper.SafeFormat(resource.cl0EasyApp_StationaryMachine_MachineParameterFooterCouplingElastic, FlowDocumentFactory.ToParameterFormat(resource.cl0EasyApp_StationaryMachine_MachineParameterFooterParameterElasticSwingingUp), FlowDocumentFactory.ToParameterFormat(mechPeriodValueText));
                    break;
            }

            // Each failed check prepends its line with Insert(0, ...), so lines appear in the
            // reverse of the check order. The encoder conflict is on top, then the coupling
            // mismatch, then the steep-ramp warning, then the coupling text.
            if (PlausiCheckSlopes.AnyStopRampValueToSteep(_stationaryMachineFE))
            {
                // The ramp check only warns. Because footerType is still Note at this point, it
                // becomes Warning.
                footerType = footerType != ContentFooterType.Error
                    ? ContentFooterType.Warning
                    : ContentFooterType.Error;

                footerInfo = footerInfo.Insert(0,
                    FlowDocumentFactory.ToParameterWarningFormat(
                        resource.cl0EasyApp_StationaryMachine_RampToSteepPlausiMessage) + "<LineBreak/>");
            }

            if (!PlausiCheckMachineParameters.MotionAndCouplingTypesMatch(_stationaryMachineFE))
            {
                // Outside expert mode a mismatch is an Error, and in expert mode it is a Warning.
                // No step sets Error in expert mode, so the result there never exceeds Warning.
                // Example: in non-expert mode, a steep ramp gives Warning, and a following
                // mismatch raises it to Error.
                footerType = expertMode && footerType != ContentFooterType.Error
                    ? ContentFooterType.Warning
                    : ContentFooterType.Error;

                string message = resource.cl0EasyApp_StationaryMachine_MachineParameterFooterCouplingTypeIncompatible;

                // The message markup follows the same expert-mode choice as the severity, so the
                // style of the line matches the footer type.
                footerInfo = footerInfo.Insert(0, (expertMode
                    ? FlowDocumentFactory.ToParameterWarningFormat(message)
                    : FlowDocumentFactory.ToParameterErrorFormat(message)) + "<LineBreak/>");
            }

            if (!PlausiCheckMachineParameters.MotionTypeMatchesEncoder(_stationaryMachineFE))
            {
                footerType = expertMode && footerType != ContentFooterType.Error
                    ? ContentFooterType.Warning
                    : ContentFooterType.Error;

                string message = resource.cl0EasyApp_StationaryMachine_MachineParameterFooterMotionTypeConflict;

                footerInfo = footerInfo.Insert(0, (expertMode
                    ? FlowDocumentFactory.ToParameterWarningFormat(message)
                    : FlowDocumentFactory.ToParameterErrorFormat(message)) + "<LineBreak/>");
            }

            // The footer text, including its <LineBreak/> separators, goes into one paragraph
            // section of a simple flow document. A document is built here even when the text is
            // empty.
            return new ContentFooterData(footerType,
                                FlowDocumentFactory.CreateSimpleFlowDocument(
                                    FlowDocumentFactory.CreateParagraphSection(footerInfo)));
        }


        /// <summary>
        /// Clears bindings.
        /// </summary>
        public override void Dispose()
        {
            // Removes exactly the handlers added in the constructor. Without this, the parameters
            // keep referencing this footer and keep calling UpdateFooter.
            _stationaryMachineFE.Parameters.Coupling.ValueChanged -= UpdateMachineParamFooter;
            _stationaryMachineFE.Parameters.MechanicalPeriod.ValueChanged -= UpdateMachineParamFooter;
            _stationaryMachineFE.Parameters.MotionType.ValueChanged -= UpdateMachineParamFooter;
        }
    }
}
