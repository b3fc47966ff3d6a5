using Norvatec.Nessy.CodeGen.PdfCore;

namespace NessyFE.SpeedDirPosMon.Report
{
    /// <summary>
    /// Base of the preprocessed position profile chapter template: the shared T4 base of 084 (output buffer,
    /// Write, ToStringHelper).
    /// </summary>
    public class PositionProfileChapterTemplateBase : T4TemplateBase
    {
    }
}
