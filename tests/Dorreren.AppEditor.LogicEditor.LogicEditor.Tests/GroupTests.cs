using System.Drawing;
using System.IO;
using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
using Dorreren.AppEditor.LogicEditor.FunctionBlockGroup.PO;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using Xunit;

namespace Dorreren.AppEditor.LogicEditor.LogicEditor.Tests
{
    /// <summary>Function block groups and custom blocks (081's grouping, 099's custom block files, 109's group pane).</summary>
    public class GroupTests
    {
        private static Point Center(IDrawCommon item) =>
            new Point(item.BoundingRectangle.X + item.BoundingRectangle.Width / 2, item.BoundingRectangle.Y + item.BoundingRectangle.Height / 2);

        /// <summary>The tag name of the station bit a line joins to the pin.</summary>
        private static string Bit(IConnectionPoint pin) => ((IConfiguredImageBit)Assert.Single(pin.GetTargetConnectedPoint()).GetParent()).ImageBit.TagName;

        /// <summary>A group's outer pins: in- or output, offset, name.</summary>
        private static string[] Pins(IFunctionBlockGroup group) => group.InOutManager.InputList.Concat(group.InOutManager.OutputList)
            .Select(pin => pin.InOutDescription.Classification + "." + pin.InOutDescription.Offset + " " + pin.InOutDescription.TagName).ToArray();

        /// <summary>
        /// The And and the Or, joined by a line, grouped from the page's context menu: the group takes their place with
        /// a pin for each line that left them. Unlocked on its page and saved from the tool bar, the custom block's file
        /// holds the same outer pins, and so does the custom block placed from it. Renamed in the group pane to the
        /// placed custom block's name, the group is refused; to a free name, it and its page take it.
        /// </summary>
        [Fact]
        public void TwoBlocksGroupedAndSavedBecomeACustomBlockWithTheGroupsOuterPins_RenamingToANameThatExistsIsRefused()
        {
            var fragments = GlobalSettings.NessyFragmentsXmlDirectory;
            Directory.CreateDirectory(fragments);
            var before = Directory.GetFiles(fragments, "*.nef");
            using (var editor = new Editor())
            {
                try
                {
                    var (and, or) = LogicTests.DrawLogic(editor);
                    and.Selected = or.Selected = true;
                    editor.Answer = Editor.Typing("Door check");
                    editor.ContextMenu(Center(and), ResourceHelper.cl0AppGenLeEditorAreaContextMenuGroupItems);

                    var group = Assert.Single(editor.Blocks.FunctionBlockList.OfType<IFunctionBlockGroup>());
                    var groupPage = editor.Pages.GetPageNumberFromWorkspace(group.FunctionBlockGroupGUID);
                    Assert.Equal(new[] { groupPage, groupPage }, new[] { and.PageNumber, or.PageNumber });
                    Assert.Equal(new[] { "Door closed", "E-stop" }, group.InOutManager.InputList.Select(pin => Bit(group.GetInputPoint(pin.InOutDescription.Offset))).OrderBy(name => name));
                    Assert.Equal("Motor on", Bit(group.GetOutputPoint(Assert.Single(group.InOutManager.OutputList).InOutDescription.Offset)));

                    editor.DoubleClick(Center(group));
                    Assert.Equal(groupPage, editor.Pages.ActivePageNumber);
                    editor.Answer = Editor.Yes;
                    editor.Click(ResourceHelper.cl0AppGenLeGroupedFunctionBlockToolStripButtonEditMode);
                    editor.Answer = Editor.Typing("Door check CFB");
                    editor.Click(ResourceHelper.cl0AppGenLeGroupedFunctionBlockToolStripButtonSaveCustomFunctionBlock);

                    var file = Assert.Single(Directory.GetFiles(fragments, "*.nef").Except(before));
                    var custom = editor.Get<ICustomFunctionBlockListProvider>().CustomFunctionBlockList.Single(info => file.Contains(info.GroupedFunctionBlock.CustomFunctionBlockGUID));
                    Assert.Equal("Door check CFB", custom.GroupedFunctionBlock.Description.FunctionBlockInfo.Name);
                    Assert.Equal(2, custom.UsedNativeFunctionBlocksInGroup);
                    Assert.Equal(Pins(group), Pins(custom.GroupedFunctionBlock));
                    editor.Drop(custom, new Point(240, 320));
                    var placed = editor.Blocks.FunctionBlockList.OfType<IFunctionBlockGroup>().Single(block => block != group);
                    Assert.Equal(Pins(group), Pins(placed));

                    var summary = ((System.Windows.Forms.Control)editor.WorkItem.Workspaces[LogicEditorWorkspaces.FunctionBlockGroupConfigurationWindow])
                        .Find<GroupedFunctionBlockSummary>().Single();
                    editor.Answer = Editor.Typing("Door check CFB");
                    summary.Find<System.Windows.Forms.Button>().Single().PerformClick();
                    Assert.Equal("Door check", group.Description.FunctionBlockInfo.Name);
                    Assert.StartsWith(ResourceHelper.cl0AppGenLeGroupedFunctionCouldNotSaveAsGroupedBlockNameExistingTitle, editor.Dialogs.Last());
                    editor.Answer = Editor.Typing("Door check 2");
                    summary.Find<System.Windows.Forms.Button>().Single().PerformClick();
                    Assert.Equal(new[] { "Door check 2", "Door check 2", "Door check 2" }, new[] {
                        group.Description.FunctionBlockInfo.Name, summary.FunctionBlockGroupForSummary.Description.FunctionBlockInfo.Name,
                        editor.Pages.GetPageNameFromWorkspace(group.FunctionBlockGroupGUID) });
                }
                finally
                {
                    foreach (var file in Directory.GetFiles(fragments, "*.nef").Except(before))
                    {
                        File.Delete(file);
                    }
                }
            }
        }
    }
}
