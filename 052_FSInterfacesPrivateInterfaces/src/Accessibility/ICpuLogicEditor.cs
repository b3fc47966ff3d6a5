/*
 * Extends the logic editor and documentation contracts with a view of all logic pages, a CRC pass
 * over every page, and marking pages verified.
 */
using System.Collections.Generic;
using FSInterfaces.V1_5_0.Module.Head;
using FSInterfaces.V1.Report;
using FSInterfaces.V1_6_1.Module.Head;

namespace FSInterfaces.PrivateInterfaces.Accessibility
{
    public interface ICpuLogicEditor : ILogicEditor2, IDocumentation
    {
        IEnumerable<LogicEditorPage2> AllPages { get; }

        void CalculateLogicCrcForAllPages(bool allowAdjustmentAfterUpload = false);
        bool SetLogicPagesToVerified();
    }
}
