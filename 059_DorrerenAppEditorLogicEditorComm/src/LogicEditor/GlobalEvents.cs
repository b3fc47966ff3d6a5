/*
 * String names for events in the global event service, shared so that publishers and subscribers
 * use one value. Each is a const, so the compiler copies its text into every assembly that uses
 * it. Changing a value therefore needs all those assemblies rebuilt, or they keep the old name.
 * Most values are the prefix GlobalEvents.Dorreren. plus the constant's name, but not all of them,
 * so always refer to the constant instead of building the string.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.LogicEditor
{
    /// <summary>
    /// Globally defined constants to the linker and the comparator.
    /// Every constant represents an event name in the global event service.
    /// </summary>
    public static class GlobalEvents
    {
        // Support-Constants:

        // Constants to avoid a circular reference between UiEditControler and Tree:
        public const string StationLogicEditorCreated = "GlobalEvents.Dorreren.LogicEditorUICreated";
        /// <summary>
        /// Start and end of a drag are published under two separate names, so a listener that needs
        /// both must subscribe to each.
        /// </summary>
        public const string DragStarting              = "GlobalEvents.Dorreren.DragStarting";
        public const string DragEnded                 = "GlobalEvents.Dorreren.DragEnded";

        // Constants involved with LogicEditorMainFrame and EditorArea
        public const string AddEditorView = "GlobalEvents.Dorreren.AddEditorView";
        public const string LogicEditorMainFrameCreated   = "GlobalEvents.Dorreren.LogicEditorMainFrameCreated";
        /// <summary>
        /// Like StationLogicEditorCreated, this value is not the prefix plus the constant's name;
        /// use the constant, since a string rebuilt from the name would not match.
        /// </summary>
        public const string LogicEditorMainFrameDisposed  = "GlobalEvents.Dorreren.LogicEditorMainFrameLogicEditorMainFrameDisposed";        
        public const string RemoveEditorView = "GlobalEvents.Dorreren.RemoveEditorView";

        // Process image
        public const string ConfiguredProcessImageBitChanged = "GlobalEvents.Dorreren.ConfiguredProcessImageBitChanged";
        public const string NewProcessImageAvailable = "GlobalEvents.Dorreren.NewProcessImageAvailable";

        // Constants involved with FunctionBlockConfigurators and FunctionBlockSelector:        
        public const string FunctionBlockHover                   = "GlobalEvents.Dorreren.FunctionBlockHover";
        public const string OpenFunctionBlockConfigurator        = "GlobalEvents.Dorreren.OpenFunctionBlockConfigurator";
        public const string OpenFragmentFunctionBlockConfigurator = "GlobalEvents.Dorreren.OpenFragmentFunctionBlockConfigurator";

        // Constants involved with ConfigurationChanged event
        public const string NewFunctionBlockDescription      = "GlobalEvents.Dorreren.NewFunctionBlockDescription";
        /// <summary>
        /// ConfigurationChanged and AfterConfigurationChanged are distinct names, so a subscriber
        /// to one does not receive the other.
        /// </summary>
        public const string ConfigurationChanged             = "GlobalEvents.Dorreren.ConfigurationChanged";
        public const string AfterConfigurationChanged        = "GlobalEvents.Dorreren.AfterConfigurationChanged";
        public const string ShowFunctionBlockInPreviewWindow = "GlobalEvents.Dorreren.ShowFunctionBlockInPreviewWindow";
        public const string RedrawPreviewWindow              = "GlobalEvents.Dorreren.RedrawPreviewWindow";
        public const string RedrawInOutSummaryPage           = "GlobalEvents.Dorreren.RedrawInOutSummaryPage";
        public const string ViewActivePage                   = "GlobalEvents.Dorreren.ViewActivePage";
        /// <summary>
        /// This shares only its name with the ActivePageChanged event on IPageManager; the string
        /// here is a separate global-service event.
        /// </summary>
        public const string ActivePageChanged                = "GlobalEvents.Dorreren.ActivePageChanged";

        public const string DeleteLinesConnectedWithPoint    = "GlobalEvents.Dorreren.DeleteLinesConnectedWithPoint";

        /// <summary>
        /// Source and destination jump addresses are added through separate events, matching the
        /// two kinds in JumpAddressEnum.
        /// </summary>
        public const string AddJumpAddressSource = "GlobalEvents.Dorreren.AddJumpAddressSource";
        public const string AddJumpAddressDestination = "GlobalEvents.Dorreren.AddJumpAddressDestination";
        public const string UIExtensionsRegistered = "GlobalEvents.Dorreren.UIExtensionsRegistered";

        public const string RenamePage = "GlobalEvents.Dorreren.RenamePage";
        public const string FunctionBlockLanguageChanged = "GlobalEvents.Dorreren.FunctionBlockLanguageChanged";

        public const string ScidRelevantParameterChanged = "GlobalEvents.Dorreren.ScidRelevantParameterChanged";
        
        /// <summary>
        /// Force and simulation requests; starting and stopping simulation use separate names.
        /// </summary>
        public const string SetDeviceToForceMode = "GlobalEvents.Dorreren.SetDeviceToForceMode";
        public const string ForceInputsOutputs = "GlobalEvents.Dorreren.ForceInputsOutputs";
        public const string StartSimulationMode = "GlobalEvents.Dorreren.StartSimulationMode";
        public const string StopSimulationMode = "GlobalEvents.Dorreren.StopSimulationMode";
        public const string NewInfoMessageForInfoLine = "GlobalEvents.Dorreren.NewInfoMessageForInfoLine";
        public const string UpdateGroupedFunctionBlockTree = "GlobalEvents.Dorreren.UpdateGroupedFunctionBlockTree";
        public const string UpdateFunctionBlockSelector = "GlobalEvents.Dorreren.UpdateFunctionBlockSelector";
        public const string LockGui = "GlobalEvents.Dorreren.LockGui";
        public const string ResetSimulationGui = "GlobalEvents.Dorreren.ResetSimulationGui";
        public const string RunHeadDevice = "GlobalEvents.Dorreren.RunHeadDevice";
        public const string DropVerifiedStateInDevice = "GlobalEvents.Dorreren.DropVerifiedStateInDevice";
        public const string InsertPage = "GlobalEvents.Dorreren.InsertPage";
        public const string UpdateEAMatrix = "GlobalEvents.Dorreren.UpdateEAMatrix";
        public const string OnlineOperationInterceptorOnlineOperationInterception = "GlobalEvents.Dorreren.OnlineOperationInterceptorOnlineOperationInterception";

        public const string SetFragmentToEditMode = "GlobalEvents.Dorreren.SetFragmentToEditMode";
        public const string RunSimulationConfigureDeviceAndCheckErrorSpace = "GlobalEvents.Dorreren.RunSimulationConfigureDeviceAndCheckErrorSpace";
        /// <summary>
        /// These two values have no "Dorreren." segment; subscribers must use the exact strings.
        /// </summary>
        public const string BeforePiUpdate = "GlobalEvents.BeforePiUpdate";
        public const string AfterPiUpdate = "GlobalEvents.AfterPiUpdate";
        /// <summary>
        /// Unlike the two values above, this one keeps the Dorreren segment.
        /// </summary>
        public const string UIParamsReceived = "GlobalEvents.Dorreren.UIParamsReceived";
    }
}
