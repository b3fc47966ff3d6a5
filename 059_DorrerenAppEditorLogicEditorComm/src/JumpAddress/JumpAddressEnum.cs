/*
 * Marks whether a jump address is a source or a destination.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.JumpAddress
{
    public enum JumpAddressEnum
    {
        Source,
        Destination
    }
}
