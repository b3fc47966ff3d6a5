/*
 * Report for the converter block that holds the block's MV2OFE element, taken from the temporary
 * configuration when useTempData is true and from the regular one otherwise.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.Report;

namespace NessyFE.MotionValidToBool8Converter.Report
{
    // ReSharper disable once ClassNeverInstantiated.Local
    internal sealed class MV2OSimpleReport : BaseSimpleReport
    {
        private readonly MV2OFE _MV2OFE;

        public MV2OSimpleReport(IFunctionBlock functionBlock, bool useTempData = false)
            : base(functionBlock)
        {
            // The as cast leaves the field null when the element is not an MV2OFE.
            _MV2OFE = useTempData
                          ? functionBlock.FunctionBlockConfiguration.TempFunctionElementRI as MV2OFE
                          : functionBlock.FunctionBlockConfiguration.FunctionElementRI as MV2OFE;
        }
    }
}
