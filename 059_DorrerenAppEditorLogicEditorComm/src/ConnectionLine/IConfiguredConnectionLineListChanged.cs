/*
 * Declares two parameterless void delegates for connection-line list change notifications.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.ConnectionLine
{
    public delegate void BeforeConfiguredConnectionLineListChangedHandler();
    public delegate void ConfiguredConnectionLineListChangedHandler();

}
