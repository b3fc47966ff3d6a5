/*
 * Workspace identifiers for the parts of the logic editor. Every value is
 * Dorreren.LogicEditorWorkspaces. followed by the constant's own name. As const strings they are
 * compiled into each caller, so changing a value needs every assembly that uses it rebuilt.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.LogicEditor
{
    public static class LogicEditorWorkspaces
    {
        public const string FunctionBlockSelector = "Dorreren.LogicEditorWorkspaces.FunctionBlockSelector";
        public const string InputSelector = "Dorreren.LogicEditorWorkspaces.InputSelector";
        /// <summary>
        /// The matrix and its control panel are two separate workspaces, whose names differ only by
        /// the ControlPanel suffix.
        /// </summary>
        public const string CauseEffectMatrix = "Dorreren.LogicEditorWorkspaces.CauseEffectMatrix";
        public const string CauseEffectMatrixControlPanel = "Dorreren.LogicEditorWorkspaces.CauseEffectMatrixControlPanel";
        public const string OutputSelector = "Dorreren.LogicEditorWorkspaces.OutputSelector";
        public const string SimulationControl = "Dorreren.LogicEditorWorkspaces.SimulationControl";
        public const string EditorArea = "Dorreren.LogicEditorWorkspaces.EditorArea";
        public const string FunctionBlockConfigurator = "Dorreren.LogicEditorWorkspaces.FunctionBlockConfigurator";
        public const string FunctionBlockPreviewWindow = "Dorreren.LogicEditorWorkspaces.FunctionBlockPreviewWindow";
        public const string InputOutputSummaryPage = "Dorreren.LogicEditorWorkspaces.InputOutputSummaryPage";
        public const string FunctionBlockGroupConfigurationWindow= "Dorreren.LogicEditorWorkspaces.FunctionBlockGroupConfigurationWindow";
        public const string HintLogicArea = "Dorreren.LogicEditorWorkspaces.HintLogicArea";       
        public const string AdditionalComponentMainFrameSite = "Dorreren.LogicEditorWorkspaces.AdditionalComponentMainFrameSite";        
    }
}
