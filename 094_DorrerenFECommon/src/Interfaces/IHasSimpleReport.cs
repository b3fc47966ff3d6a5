using System.Collections.Generic;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;

namespace Dorreren.FE.Common.Interfaces
{
    /// <summary>
    /// A report that holds a simple report of its block: its chapters.
    /// </summary>
    public interface IHasSimpleReport
    {
        IEnumerable<IChapterReportSnippet> CreateSimpleReport();
    }

    /// <summary>
    /// A block that hands out its pins (inputs and outputs with their activation and inversion).
    /// </summary>
    public interface IHasInOutParameter
    {
        IFunctionBlockInOutParamter InOutParameter { get; }
    }
}
