using System.Linq;

namespace Dorreren.AppEditor.LogicEditorHost.CAB
{
  /// <summary>
  /// Substitute for the HostEvents from the EasyEditor
  /// </summary>
  public class NYEvents
  {
    /// <summary>
    /// CAB Event to set the status bar in the Yellow-Editor (LogicEditorHost)
    /// </summary>
    public const string StatusBarMessage = "NYEvents.StatusBarMessage";
  }
}
