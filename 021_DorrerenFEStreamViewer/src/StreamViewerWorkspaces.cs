namespace Dorreren.FE.StreamViewer
{
    /// <summary>
    /// this class provides names for the nessy extension module stream viewer
    /// </summary>
    static class StreamViewerWorkspaces
    {
        /// <summary>
        /// path within root workitem for the function element browser workitem
        /// </summary>
        public static string FunctionElementTree = @"Nessy.FE.StreamViewer.FunctionElementTree";

        /// <summary>
        /// path within root workitem for the function element stream viewer workitem
        /// </summary>
        public static string FunctionElementStreamView = @"Nessy.FE.StreamViewer.NessyStreamView";
        
        /// <summary>
        /// Path within the root work item for the function element parameter view work item.
        /// </summary>
        public static string FunctionElementParameterView = @"Nessy.FE.StreamViewer.FunctionElementParameterView";
    }
}
