/*
 * Builds the report for a valve monitor function block from its committed configuration. It passes
 * the stored block and its in/out parameters to VamSimpleReport with useTempData false.
 * VamEditReport differs only in that flag.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.Interfaces;
using Dorreren.FE.Common.Report;
using System.Collections.Generic;

namespace NessyFE.ValveMonitoring.Report
{
    /// <summary>
    /// The VAM-Report.
    /// </summary>
    internal sealed class VamReport : BaseSimpleReport, IHasSimpleReport
    {
        #region Fields

        private readonly VamFE _vamFE;
        private readonly IFunctionBlock _vamFB;

        #endregion

        #region constructors

        /// <summary>
        /// Simple constructor
        /// </summary>
        /// <param name="vamFB">the vam functionblock</param>
        public VamReport(IFunctionBlock vamFB)
            : base(vamFB)
        {
            _vamFE = vamFB.FunctionBlockConfiguration.FunctionElementRI as VamFE;
            // The stored block is the one CreateSimpleReport passes on, together with its in/out
            // parameters.
            _vamFB = vamFB;
        }

        #endregion Konstruktoren

        #region IHasSimpleReport members

        public IEnumerable<IChapterReportSnippet> CreateSimpleReport()
        {
            // The direct cast throws InvalidCastException if the block lacks IHasInOutParameter.
            // Passing false makes VamSimpleReport read FunctionElementRI rather than the temporary
            // element.
            VamSimpleReport simpleR = new VamSimpleReport(_vamFB, ((IHasInOutParameter)_vamFB).InOutParameter, false);
            return simpleR.CreateReport();
        }
        #endregion IHasSimpleReport members
    }
}
