/*
 * Mutable record of whether a bit is used by this module or by another one, plus display text.
 */
namespace Dorreren.LogicEditor.Interfaces
{
    public sealed class SbusLocalInOutPIBitUsage
    {
        public bool IsUsedByThisModule { get; set; }
        public bool IsUsedByAnotherModule { get; set; }
        public string UsageText { get; set; }
    }
}
