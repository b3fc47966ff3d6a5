/*
 * Checks that opening the logic editor in a host form fills each of six module workspaces, leaves
 * exactly one page that is visible, puts the And and Or blocks in the palette, and shows the
 * process image input "Door closed" in the input tree. Texts flattens a tree view so that nested
 * input nodes can be searched as one list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Infragistics.Win.UltraWinExplorerBar;
using Xunit;

namespace Dorreren.AppEditor.LogicEditor.LogicEditor.Tests
{
    public class MainFrameTests
    {
        /// <summary>
        /// Yields each node's text before its children's texts by recursing through Nodes, so a tag
        /// at any depth shows up in the flat list; an empty collection yields nothing.
        /// </summary>
        private static IEnumerable<string> Texts(TreeNodeCollection nodes) =>
            nodes.Cast<TreeNode>().SelectMany(node => new[] { node.Text }.Concat(Texts(node.Nodes)));

        /// <summary>
        /// The main frame in the host's form: the modules' panes in their workspaces (the simulation pane is WPF and left
        /// out under Mono), one page, and the palette of the catalog's blocks.
        /// </summary>
        [Fact]
        public void MainFrame_Opens_WithThePanes_OnePage_AndThePalette()
        {
            using (var editor = new Editor())
            {
                foreach (var pane in new[] { LogicEditorWorkspaces.FunctionBlockSelector, LogicEditorWorkspaces.InputSelector, LogicEditorWorkspaces.OutputSelector,
                             LogicEditorWorkspaces.FunctionBlockPreviewWindow, LogicEditorWorkspaces.InputOutputSummaryPage, LogicEditorWorkspaces.CauseEffectMatrix })
                {
                    // An empty control collection here means the module never showed anything in
                    // that workspace.
                    Assert.NotEmpty(((Control)editor.WorkItem.Workspaces[pane]).Controls);
                }

                var page = Assert.Single(editor.Pages.WorkSpaceList);
                Assert.True(editor.Page().Visible);

                // Single fails if the selector pane holds no explorer bar or more than one.
                var paletteBar = ((Control)editor.WorkItem.Workspaces[LogicEditorWorkspaces.FunctionBlockSelector]).Find<UltraExplorerBar>().Single();
                // The items of every group are flattened, so the checks below pass whichever
                // category each block lands in.
                var palette = paletteBar.Groups.SelectMany(group => group.Items).Select(item => item.Text).ToList();
                Assert.Contains(editor.Catalog(LogicTests.And).FunctionBlockInfo.Name, palette);
                Assert.Contains(editor.Catalog(LogicTests.Or).FunctionBlockInfo.Name, palette);
                var inputs = Texts(((Control)editor.WorkItem.Workspaces[LogicEditorWorkspaces.InputSelector]).Find<TreeView>().Single().Nodes).ToList();
                Assert.Contains("Door closed", inputs);
                editor.NoDialogs();
            }
        }
    }
}
