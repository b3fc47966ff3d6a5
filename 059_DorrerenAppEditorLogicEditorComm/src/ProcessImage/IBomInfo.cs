/*
 * Describes a bill of materials entry for a process image bit: titles, extended name, item and
 * part numbers, description, manufacturer and piece count.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.ProcessImage
{
    public interface IBomInfo
    {
        string Title { get; set; }
        string SubTitle { get; set; }
        string ExtendedName { get; set; }
        string InternalItemNumber { get; set; }
        string PartNumber { get; set; }
        string Description { get; set; }
        string Manufacturer { get; set; }
        int PieceCount { get; set; }
    }
}
