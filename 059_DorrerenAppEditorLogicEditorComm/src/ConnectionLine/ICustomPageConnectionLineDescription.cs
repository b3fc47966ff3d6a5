/*
 * Holds the start and end points of a custom-page line as untyped, settable objects.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.ConnectionLine
{
    public interface ICustomPageConnectionLineDescription
    {
         object StartPoint { get; set; }
         object EndPoint { get; set; }

    }
}
