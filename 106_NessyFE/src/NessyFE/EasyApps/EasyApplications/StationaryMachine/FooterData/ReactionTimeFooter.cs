/*
 * Builds a note-level footer stating the current reaction time in milliseconds, refreshed whenever
 * the reaction time parameter changes. The constructor subscribes one handler and Dispose removes
 * it.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.FlowDocuments;
using Dorreren.FE.Common.FooterData;
using Dorreren.FE.Interfaces;
using NessyFE.EasyApps.Properties;
using NessyFE.EasyAppStationaryMachine;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.FooterData
{
    internal class ReactionTimeFooter : BaseFooter
    {
        private readonly EasyAppStationaryMachineFE _stationaryMachineFE;

        public ReactionTimeFooter(EasyAppStationaryMachineFE stationaryMachineFE)
        {
            _stationaryMachineFE = stationaryMachineFE;

            // This is the only subscription, and Dispose must remove this same handler.
            _stationaryMachineFE.Parameters.ReactionTime.ValueChanged += UpdateReactionTimeFooter;
        }

        /// <summary>
        /// Updates Reaction Time footer.
        /// </summary>
        private void UpdateReactionTimeFooter(object sender, ValueChangedEventArgs args)
        {
            // Event arguments are unused, because GetFooterData reads the current value itself
            // when the base class rebuilds.
            UpdateFooter();
        }

        /// <summary>
        /// Returns the footer data containing the current footer for Reaction Time.
        /// </summary>
        /// <returns>Footer data containing footer.</returns>
        public override ContentFooterData GetFooterData()
        {
            Properties.FE_EasyApps.StringsRP resource = EasyAppsResourcePackage.Resources.Strings;

            // Example: a reaction time of 40 gives "40 ms", which is wrapped in parameter
            // formatting and placed into the localized sentence.
            string reactionTimeValueString = $"{_stationaryMachineFE.Parameters.ReactionTime.Value} ms";

            string footerText = StringHelper.SafeFormat(resource.cl0EasyApp_StationaryMachine_ReactionTimeFooter,
                                                               FlowDocumentFactory.ToParameterFormat(reactionTimeValueString));

            // Always Note, because this footer runs no plausibility checks and so never escalates.
            return new ContentFooterData(ContentFooterType.Note,
                                FlowDocumentFactory.CreateSimpleFlowDocument(
                                    FlowDocumentFactory.CreateParagraphSection(footerText)));
        }

        /// <summary>
        /// Clears bindings.
        /// </summary>
        public override void Dispose()
        {
            _stationaryMachineFE.Parameters.ReactionTime.ValueChanged -= UpdateReactionTimeFooter;
        }
    }
}
