/*
 * Parameterless callback type for changes to buffered data; listeners read BufferedData again
 * themselves.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    public delegate void BufferedDataChangedHandler();
}
