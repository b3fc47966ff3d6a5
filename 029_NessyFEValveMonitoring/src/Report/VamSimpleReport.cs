/*
 * Turns a valve monitor's settings into one report chapter of name-value rows. It builds a
 * ValveMonitorBL over the chosen function element and the in/out parameters, then reads the mode,
 * the continuous monitoring flag and both maximum feedback delays from it. Each delay row shows
 * its value and label only when its enable flag is set; otherwise it shows the shared inactive
 * text. The BL is disposed as soon as the rows are built, and the chapter keeps only the strings
 * copied out of it.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.Interfaces;
using Dorreren.FE.Common.Properties;
using Dorreren.FE.Common.Report;
using NessyFE.ValveMonitoring.BL;
using lib.WpfExtensions.Core.Data;
using Norvatec.Nessy.Misc.Utils;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace NessyFE.ValveMonitoring.Report
{
    /// <summary>
    /// Simple Report for a functionblock of the VamFE.
    /// </summary>
    internal sealed class VamSimpleReport : BaseSimpleReport
    {
        #region Fields

        private readonly IFunctionBlockInOutParamter _inOutParamter;
        private readonly VamFE _vamFE;

        #endregion

        #region constructors

        /// <summary>
        /// Simple Constructor for the Vam Report
        /// </summary>
        /// <param name="functionBlock">the functionblock that contains the vam data</param>
        public VamSimpleReport(IFunctionBlock functionBlock, IFunctionBlockInOutParamter inOutParamter, bool useTempData = false)
            : base(functionBlock)
        {
            _inOutParamter = inOutParamter;
            // useTempData chooses between the temporary element and the committed one. The as cast
            // yields null for anything that is not a VamFE.
            _vamFE = (useTempData ? functionBlock.FunctionBlockConfiguration.TempFunctionElementRI : functionBlock.FunctionBlockConfiguration.FunctionElementRI) as VamFE;
        }

        #endregion

        #region Overrides of BaseSimpleReport
        /// <summary>
        /// Creates the simple report for this funtionblock.
        /// </summary>
        /// <returns>list of report snippets for this functionblock then can be displayed</returns>
        public override System.Collections.Generic.IEnumerable<Dorreren.FE.Common.Interfaces.IChapterReportSnippet> CreateReport()
        {
            // When no exception occurs, the list returned holds exactly one snippet.
            List<IChapterReportSnippet> snippets = new List<IChapterReportSnippet>();

            // lang holds this module's strings. feLang holds the shared function element strings,
            // which supply the inactive text.
            var lang = VamResourcePackage.Resources.Strings;
            var feLang = Dorreren.FE.Common.FeResourcePackage.Resources.Strings;

            // The using block disposes the BL once every row has been read, including when a
            // conversion throws.
            using (ValveMonitorBL bL = new ValveMonitorBL(_vamFE, _inOutParamter))
            {
                NameValueCollection infoDict = new NameValueCollection();
                var modeValue = bL.ValveMonitorMode;
                // ValveModeConverter throws ArgumentException for any mode other than Single,
                // Double or Directional, and that exception ends the report.
                var modeText = ValueConverter.ValveModeConverter.Convert(modeValue);
                infoDict.Add(lang.cl0NessyFunctionElementsValveMonitorModeHeaderText, modeText);

                // The boolean Value picks the active or the inactive wording.
                var securityValue = bL.ContinuousMonitoring.Value ? lang.cl0NessyFunctionElementsValveMonitorContinuousMonitoringActive : lang.cl0NessyFunctionElementsValveMonitorContinuousMonitoringInactive;
                infoDict.Add(lang.cl0NessyFunctionElementsValveMonitorContinuousMonitoring, securityValue);

                //Maximum Time
                string timerOnValueText = StringHelper.SafeFormat("{0} {1}", bL.MaxSwitchOnFeedbackDelay.Value, bL.MaxSwitchOnFeedbackDelay.Label);
                // The value text is built before this check even when it goes unused. For example,
                // a Value of 100 gives "100", a space, and the label text.
                if (bL.EnableMaxSwitchOnFeedbackDelay.Value)
                {
                    infoDict.Add(lang.cl0NessyFunctionElementsValveMonitorMaxSwitchOnFeedbackDelay, timerOnValueText);
                }
                else
                {
                    // With the delay disabled, the row shows the shared inactive template,
                    // formatted with 0 as its only argument, in place of the number.
                    infoDict.Add(lang.cl0NessyFunctionElementsValveMonitorMaxSwitchOnFeedbackDelay, StringHelper.SafeFormat(feLang.cl0DorrerenFunctionElementsGeneralReportInactive, 0));
                }

                string timerOffValueText = StringHelper.SafeFormat("{0} {1}", bL.MaxSwitchOffFeedbackDelay.Value, bL.MaxSwitchOffFeedbackDelay.Label);
                // The off delay follows the same pattern as the on delay, using its own enable
                // flag.
                if (bL.EnableMaxSwitchOffFeedbackDelay.Value)
                {
                    infoDict.Add(lang.cl0NessyFunctionElementsValveMonitorMaxSwitchOffFeedbackDelay, timerOffValueText);
                }
                else
                {
                    infoDict.Add(lang.cl0NessyFunctionElementsValveMonitorMaxSwitchOffFeedbackDelay, StringHelper.SafeFormat(feLang.cl0DorrerenFunctionElementsGeneralReportInactive, 0));
                }

                // The chapter heading uses the same resource string as the parameter page title in
                // VamParameterVM.
                snippets.Add(new ChapterReportSnippet(lang.cl0NessyFunctionElementsValveMonitorParameterConfigPageTitle, infoDict));
            }

            return snippets;
        }

        #endregion
    }
}
