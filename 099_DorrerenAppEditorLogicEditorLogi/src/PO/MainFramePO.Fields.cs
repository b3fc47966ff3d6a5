/*
 * Part of the MainFramePO form. It declares a private enum for the three states a dockable window
 * can be in, and a single logger that all instances of the form share.
 */
using System.Windows.Forms;
using log4net;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;

namespace Dorreren.AppEditor.LogicEditor.LogicEditor.PO
{
    public partial class MainFramePO : Form, ILogicEditorLayout, IPageManagerGui
    {
        #region Fields

        private enum DockableControlVisibility
        {
            /// <summary>Dockable window is visible</summary>
            Visible = 0,

            /// <summary>Dockable window is closed</summary>
            Closed,

            /// <summary>Dockable window is unpinned</summary>
            Unpinned
        }

        private static readonly ILog _log = LogManager.GetLogger(typeof(MainFramePO));

        #endregion
    }
}
