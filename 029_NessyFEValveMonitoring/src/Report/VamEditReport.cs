/*
 * Builds the edit-time report for a valve monitor function block by handing the block and its
 * in/out parameters to VamSimpleReport with useTempData set to true, so the figures come from the
 * block's temporary function element. VamReport does the same with the committed element.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.Interfaces;
using Dorreren.FE.Common.Report;
using System.Collections.Generic;

namespace NessyFE.ValveMonitoring.Report
{
    /// <summary>
    /// The VAM-Edit-Report
    /// </summary>
    internal sealed class VamEditReport : BaseSimpleReport, IHasSimpleReport
    {
        #region Fields

        private readonly VamFE _vamFE;
        #endregion

        #region constructors

        /// <summary>
        /// Simple constructor
        /// </summary>
        /// <param name="vamFB">the vam functionblock</param>
        public VamEditReport(IFunctionBlock vamFB)
            : base(vamFB)
        {
            // The as cast leaves _vamFE null when the function element is not a VamFE.
            _vamFE = vamFB.FunctionBlockConfiguration.FunctionElementRI as VamFE;
        }

        #endregion Konstruktoren

        #region IHasSimpleReport members

        public System.Collections.Generic.IEnumerable<IChapterReportSnippet> CreateSimpleReport()
        {
            // The direct cast throws InvalidCastException if the block does not implement
            // IHasInOutParameter. Passing true makes VamSimpleReport read TempFunctionElementRI.
            VamSimpleReport simpleR = new VamSimpleReport(FunctionBlock, ((IHasInOutParameter)FunctionBlock).InOutParameter, true);
            return simpleR.CreateReport();
        }
        #endregion IHasSimpleReport members
    }
}
