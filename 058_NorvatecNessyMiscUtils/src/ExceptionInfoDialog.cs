using System;
using System.Diagnostics;
using System.Windows.Forms;

using Norvatec.Nessy.Misc.Utils.Properties;

namespace Norvatec.Nessy.Misc.Utils
{
    /// <summary>
    /// 	Used to display exception information in a readable manner.
    /// </summary>
    /// <remarks>
    /// 	<para>Because an exception can have inner exceptions you should better get a
    /// 	feeling what's really wrong. Nonetheless there can be complex cases in which you need
    /// 	all details you can get your hands at. That's what this form does: It gives a detailed
    /// 	overview of the exception, all inner exceptions and their details.</para>
    /// 
    /// 	<para>Another word of warning: <q>Any idiot can catch an exception but a good programmer
    /// 	can recover from it</q> (TBC ;)).</para>
    /// </remarks>
    public sealed partial class ExceptionInfoDialog : Form
    {
        /// <summary>
        /// Gets or sets the exception to show.
        /// </summary>
        /// <value>The exception info.</value>
        private Exception Exception
        {
            // Setting a different exception rebuilds the tree and the flat text; setting the same
            // instance again does nothing.
            get
            {
                return _exception;
            }
            set
            {
                if (_exception != value)
                {
                    _exception = value;
                    FillTree();                    
                    UpdateFlatView();
                }
            }
        }

        /// <summary>
        ///		Creates a new <see cref="ExceptionInfoDialog"/> instance.
        /// </summary>
        /// <param name="err">
        ///		The exception to display.
        /// </param>
        private ExceptionInfoDialog(Exception err)
        {
            InitializeComponent();
            // Goes through the property so that the tree and both text views are filled before the
            // dialog is shown.
            Exception = err;
        }

        /// <summary>
        /// 	Creates a tree node for the given exception.
        /// </summary>
        /// <param name="err"> The exception. </param>
        private static TreeNode CreateTreeNode(Exception err)
        {
            Debug.Assert(err != null);

            string nodeText = StringHelper.Format("{0} [{1}]", err.Message, err.GetType().FullName);
            TreeNode node = new TreeNode(nodeText);
            node.Tag = err;
            return node;
        }

        /// <summary>
        ///		Fills the exception tree with its information.
        /// </summary>
        private void FillTree()
        {
            _treeExceptions.Nodes.Clear();
            TreeNodeCollection nodesOfSameLevel = _treeExceptions.Nodes;

            // Each inner exception is added as the only child of the node above it, so the tree is
            // one deep chain and not a list of siblings.
            for (Exception ex = Exception; ex != null; ex = ex.InnerException)
            {
                TreeNode node = CreateTreeNode(ex);
                nodesOfSameLevel.Add(node);
                nodesOfSameLevel = node.Nodes;
            }
            _treeExceptions.ExpandAll();
            // Selecting the first node shows the outermost exception in the detail pane right
            // away; with a null exception the tree stays empty.
            if (_treeExceptions.Nodes.Count > 0)
                _treeExceptions.SelectedNode = _treeExceptions.Nodes[0];

            // Called directly as well, because the detail pane must also be updated when no node
            // gets selected and AfterSelect never fires.
            UpdateHierarchicalView();
        }

        /// <summary>
        /// 	Displays the given exception in a form.
        /// </summary>
        /// <param name="err"> The exception to display. </param>
        [Conditional("DEBUG")]
        public static void Show(Exception err)
        {
            using (ExceptionInfoDialog dialog = new ExceptionInfoDialog(err))
            {
                dialog.ShowDialog();
            }
        }


        /// <summary>
        /// 	Displays the given exception in a form.
        /// </summary>
        /// <param name="err"> The exception to display. </param>
        /// <param name="caption"> The caption of the form. </param>
        [Conditional("DEBUG")]
        public static void Show(Exception err, string caption)
        {
            using (ExceptionInfoDialog dialog = new ExceptionInfoDialog(err))
            {
                dialog.Text = caption;
                dialog.ShowDialog();
            }
        }

        private void UpdateFlatView()
        {
            if (Exception != null)
            {
                _txtFlatView.Text = ExceptionHelper.GetDetailedExceptionInfo(Exception);
            }
            else
            {
                _txtFlatView.Text = @"No exception chosen.";
            }
        }

        private void UpdateHierarchicalView()
        {
            // Every node Tag is set to its exception in CreateTreeNode, so the cast holds for
            // nodes added by FillTree.
            Exception ex = (_treeExceptions.SelectedNode != null) ? (Exception) _treeExceptions.SelectedNode.Tag : null;
            if (ex != null)
            {
                _txtHierarchicalView.Text = ExceptionHelper.GetExceptionInfo(ex);
            }
            else
            {
                _txtHierarchicalView.Text = @"No exception chosen.";
            }
            // A null value clears the property grid when nothing is selected.
            _propertyGrid.SelectedObject = ex;
            UpdateFlatView();
        }

        private void BtnCopyToClipboard_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(_txtFlatView.Text);
        }

        private void BtnDebug_Click(object sender, EventArgs e)
        {
            if (!Debugger.IsAttached)
            {
                // Launch asks the user to attach a debugger; Break then stops in this handler, so
                // the calling code is further up the call stack.
                Debugger.Launch();
            }
            Debugger.Break();
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);

            // Saves which tab was active so that the next dialog opens on the same tab.
            Settings.Default.ShowHierarchicalView = (_tab.SelectedTab == _tabPageHierarchicalView);
            Settings.Default.Save();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (Settings.Default.ShowHierarchicalView)
            {
                _tab.SelectTab(_tabPageHierarchicalView);
            }
            else
            {
                _tab.SelectTab(_tabPageFlatView);
            }
        }

        private void TreeExceptions_AfterSelect(object sender, TreeViewEventArgs e)
        {
            UpdateHierarchicalView();
        }

    }
}
