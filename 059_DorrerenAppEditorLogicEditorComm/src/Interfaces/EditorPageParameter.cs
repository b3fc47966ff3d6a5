namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    /// <summary>
    /// Settings for one editor page.
    /// </summary>
    public class EditorPageParameter : IEditorPageParameter
    {
        /// <summary>
        /// Defaults: normal editing mode, no access user, and -1 for PageOrderNumber, which stands
        /// for an order that is not assigned.
        /// </summary>
        public EditorPageParameter()
        {
            AccessUserId = null;
            PageMode = LogicEditorPageType.NormalEditingMode;
            PageOrderNumber = -1;
        }

        /// <summary>
        /// Gets or sets a value indicating whether all changes (modifications) on the page will be saved in the undo/redo
        /// stack or not.
        /// </summary>
        /// <value>
        ///   <c>true</c> if modifications on the page will be saved in the undo/redo stack; otherwise, <c>false</c>.
        /// </value>
        public bool SaveInUndoRedo { get; set; }

        /// <summary>
        /// Gets or sets the name of the page.
        /// </summary>
        /// <value>
        /// The name of the page.
        /// </value>
        public string PageName { get; set; }

        /// <summary>
        /// Gets or sets the name of the workspace.
        /// </summary>
        /// <value>
        /// The name of the workspace.
        /// </value>
        public string WorkspaceName { get; set; }

        /// <summary>
        /// Gets or sets the number of the page.
        /// </summary>
        /// <value>
        /// The number of the page.
        /// </value>
        public int PageNumber { get; set; }

        /// <summary>
        /// Gets or sets the order number of the page.
        /// </summary>
        /// <value>
        /// The order number of the page.
        /// </value>
        public int PageOrderNumber { get; set; }

        /// <summary>
        /// Gets or sets the page mode.
        /// </summary>
        /// <value>
        /// The page mode.
        /// </value>
        public LogicEditorPageType PageMode { get; set; }

        /// <summary>
        /// Gets or sets the access license to open a function block diagram page.
        /// </summary>
        /// <value>
        /// The access license.
        /// </value>
        public int? AccessUserId { get; set; }
    }
}
