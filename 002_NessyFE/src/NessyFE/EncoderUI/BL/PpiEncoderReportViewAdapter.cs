/*
 * Builds the report rows for a PPI encoder function element on top of ReportViewAdapter, which
 * receives the element, resources and logic cycle time. CreateParameterRows lazily yields the
 * index, type, split ID and filter time rows in that order. Each row pairs a label resource with a
 * value read from the element and formatted as text.
 */
using System.Collections.Generic;

using lib.ResourceManagement;

using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.Report;

using NessyFE.Encoder.Contracts;

using IEncoderFeV2 = NessyFE.Encoder.Contracts.IEncoderFeV2;

namespace NessyFE.EncoderUI.BL
{
    /// <summary>
    /// Generates report for PPI encoder.
    /// </summary>
    internal sealed class PpiEncoderReportViewAdapter : ReportViewAdapter
    {
        #region Construction and destruction

        /// <summary>
        /// Constructor.
        /// </summary>
        public PpiEncoderReportViewAdapter(IPpiEncoderFE encoderFE, IResourcePackage resources, uint logicCycleTime)
            : base(encoderFE, resources, logicCycleTime)
        {            
        }

        #endregion

        #region Properties

        /// <summary>
        /// Typed view of the base EncoderFE, so the row builders can reach PPI-specific members
        /// such as PpiType and FilterTime.
        /// </summary>
        public IPpiEncoderFE EncoderFE
        {
            get { return (IPpiEncoderFE)base.EncoderFE; }
        }

        #endregion

        #region Implementation of abstract base Methods

        /// <summary>
        /// Rows are produced on enumeration, one per yield, in the order the report shows them.
        /// </summary>
        protected override IEnumerable<ReportTableRow> CreateParameterRows(IEncoderFeV2 feEncoder = null, ExtendedMotionUiParameterAdapter motion = null)
        {
            yield return CreateEncoderIndexRow();
            yield return CreateEncoderTypeRow();
            yield return CreateSplitIDRow();
            yield return CreateFilterTimeRow();
        }

        #endregion
       
        #region Create Report Rows

        private ReportTableRow CreateEncoderIndexRow()
        {
            var parameterValueUI = EncoderFE.EncoderIndex.ToString();
            return new ReportTableRow(Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_EncoderIndex,
                parameterValueUI);
        }

        private ReportTableRow CreateEncoderTypeRow()
        {
            string parameterValueUI;

            // Ppi1Output and Ppi2Outputs map to their resource texts; any other PpiType shows the
            // literal text "Invalid".
            if (EncoderFE.PpiType == PpiType.Ppi1Output)
                parameterValueUI = Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_PpiEncoder1Output;
            else 
                parameterValueUI = EncoderFE.PpiType == PpiType.Ppi2Outputs ? Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_PpiEncoder2Outputs : "Invalid";
            return new ReportTableRow(
                Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_EncoderType, parameterValueUI);
        }

        private ReportTableRow CreateFilterTimeRow()
        {
            // The stored value is divided by ten and printed with one decimal: a FilterTime of 25
            // gives "2.5 ms".
            var parameterValueUI = string.Format("{0:F1} ms", EncoderFE.FilterTime.Value / 10.0);
            return new ReportTableRow(
                Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_FilterTime, parameterValueUI);
        }

        #endregion
    }
}
