/*
 * Holds two string constants, each set to the class name and its own name joined by a dot.
 */
namespace Dorreren.AppEditor.LogicEditorHost.CAB
{
  public static class NYUIExtensions
  {
    public const string UILogicEngineFunctions = "NYUIExtensions.UILogicEngineFunctions";
    public const string UILogicEngineStatusBarInfoSteps = "NYUIExtensions.UILogicEngineStatusBarInfoSteps";
  }
}
