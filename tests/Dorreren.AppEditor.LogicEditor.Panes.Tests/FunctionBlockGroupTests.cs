/*
 * Exercises the configuration pane of a function block group against a mocked group whose editor
 * page is the active page. Group wires the mocks: the block list provider resolves the group by
 * its GUID, and the page manager maps active page 4 to the group's workspace and view. The group's
 * input points also act as pins carrying user comments. The tests fill the pane by firing the
 * group tree update topic or by raising ActivePageChanged, then read its explorer bars. They check
 * that the input bar names pins by their comment where one exists. They check that the summary
 * drops its group once the provider stops finding it. They check that an in-place rename is
 * written back to the group's pin description, the placed pin and the page pin's comment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.FunctionBlockGroup;
using Dorreren.AppEditor.LogicEditor.FunctionBlockGroup.PO;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Infragistics.Win.UltraWinExplorerBar;
using Moq;
using Xunit;

namespace Dorreren.AppEditor.LogicEditor.Panes.Tests
{
    /// <summary>
    /// The pane of a function block group (a custom block in the making) on its own page. The group itself, two blocks
    /// whose free pins became the group's outer pins, is the editor area's (081): here the pins it hands over.
    /// </summary>
    public class FunctionBlockGroupTests
    {
        /// <summary>
        /// Holds the mocks that a test changes or inspects after building: the group, the page
        /// manager, the pins on the page and the group's input descriptions.
        /// </summary>
        private sealed class Group
        {
            public readonly Mock<IFunctionBlockGroup> Block = new Mock<IFunctionBlockGroup>();
            public readonly Mock<IPageManager> Pages = new Mock<IPageManager>();
            /// <summary>
            /// Index i is returned as input point i; only the second pin has a comment, so the
            /// first keeps its tag name in the pane.
            /// </summary>
            public readonly IInOutParamter[] InputPins = { PinOnPage(null), PinOnPage("Start") };
            public readonly IConfiguredFunctionBlockGroupInOut PlacedInput;
            public readonly IFunctionBlockGroupInOut[] Inputs;

            public Group(MainFrame frame)
            {
                Inputs = new[] { Pin(EditorAreaSettings.CLASSIFICATION_INPUT, 0, "And.In1"), Pin(EditorAreaSettings.CLASSIFICATION_INPUT, 1, "And.In2") };
                // The placed input is what InOutManager returns for input offset 0, the pin that
                // the rename test edits.
                PlacedInput = Mock.Of<IConfiguredFunctionBlockGroupInOut>(p => p.InOutDescription == Mock.Of<IFunctionBlockGroupInOut>());
                Block.Setup(b => b.FunctionBlockGroupGUID).Returns("gfb-1");
                Block.Setup(b => b.PossibleInputList).Returns(Inputs);
                Block.Setup(b => b.PossibleOutputList).Returns(new[] { Pin(EditorAreaSettings.CLASSIFICATION_OUTPUT, 0, "Or.Out") });
                // The cast succeeds because PinOnPage builds each pin as one mock that implements
                // both interfaces.
                Block.Setup(b => b.GetInputPoint(It.IsAny<int>())).Returns<int>(i => (IConnectionPoint)InputPins[i]);
                Block.Setup(b => b.InOutManager.GetInputOutputBit(EditorAreaSettings.CLASSIFICATION_INPUT, 0)).Returns(PlacedInput);
                Block.Setup(b => b.Description).Returns(FunctionBlockSelectorTests.Description("Door check", null, 0, 900));
                // Clone is set up on the mock's ICloneable side and returns a new group with the
                // same description on every call.
                Block.As<ICloneable>().Setup(b => b.Clone()).Returns(() => Mock.Of<IFunctionBlockGroup>(g => g.Description == FunctionBlockSelectorTests.Description("Door check", null, 0, 900)));
                frame.Add(Mock.Of<IConfiguredFunctionBlockListProvider>(p => p.GetGroupedFunctionBlock("gfb-1") == Block.Object));

                var page = new Mock<IEditorAreaView>();
                // The page's workspace name equals the group GUID. Active page 4 leads to
                // workspace gfb-1, then to this view, then through the provider to the group.
                page.As<IEditorPageParameter>().Setup(p => p.WorkspaceName).Returns("gfb-1");
                page.As<IEditorPageParameter>().Setup(p => p.PageMode).Returns(LogicEditorPageType.ReadWrite);
                Pages.Setup(p => p.ActivePageNumber).Returns(4);
                Pages.Setup(p => p.GetWorkspaceFromPageNumber(4)).Returns("gfb-1");
                Pages.Setup(p => p.GetEditorAreaView("gfb-1")).Returns(page.Object);
                frame.Add(Pages.Object);
            }

            private static IInOutParamter PinOnPage(string comment)
            {
                // As adds IInOutParamter to the same mock, so the one object serves both as a
                // connection point and as a pin with a comment.
                var pin = new Mock<IConnectionPoint>().As<IInOutParamter>();
                // SetupProperty makes UserComment a stored property that starts at comment, so a
                // value written by the pane can be read back.
                pin.SetupProperty(p => p.UserComment, comment);
                return pin.Object;
            }

            private static IFunctionBlockGroupInOut Pin(int classification, int offset, string name) =>
                Mock.Of<IFunctionBlockGroupInOut>(p => p.Classification == classification && p.Offset == offset && p.TagName == name);
        }

        private static UltraExplorerBar[] Bars(MainFrame frame) =>
            frame.Pane<GroupedFunctionBlockEditingTree>("FunctionBlockGroupConfigurationWindow").Find<UltraExplorerBar>().ToArray();

        [Fact]
        public void PaneListsTheGroupsOuterPinsWhenItsPageIsActive()
        {
            using (var frame = new MainFrame())
            {
                var group = new Group(frame);
                frame.Open<FunctionBlockGroupModule>("FunctionBlockGroupConfigurationWindow");

                frame.Fire(GlobalEvents.UpdateGroupedFunctionBlockTree);

                var bars = Bars(frame);
                // The input bar is the only bar whose first group holds an item named Start.
                var inputs = bars.Single(b => b.Groups.Count > 0 && b.Groups[0].Items.Any(i => i.Text == "Start")).Groups[0].Items;
                // A comment given to a pin on the page names it.
                Assert.Equal(new[] { "And.In1", "Start" }, inputs.Select(i => i.Text));
                // The first input is drawn in the used-input colour.
                Assert.Equal(EditorAreaSettings.InputUsedTreeColor, inputs.First().Settings.AppearancesSmall.Appearance.ForeColor);
                Assert.Contains(bars, b => b.Groups.Count > 0 && b.Groups[0].Items.Select(i => i.Text).SequenceEqual(new[] { "Or.Out" }));
            }
        }

        [Fact]
        public void SummaryIsClearedWhenTheActivePagesGroupIsGone()
        {
            using (var frame = new MainFrame())
            {
                var group = new Group(frame);
                frame.Open<FunctionBlockGroupModule>("FunctionBlockGroupConfigurationWindow");
                // Raising ActivePageChanged makes the pane look up the active page's group and
                // fill the summary from it.
                group.Pages.Raise(p => p.ActivePageChanged += null);
                var summary = frame.Pane<GroupedFunctionBlockEditingTree>("FunctionBlockGroupConfigurationWindow").Find<GroupedFunctionBlockSummary>().Single();
                Assert.NotNull(summary.FunctionBlockGroupForSummary);

                // The group's block was removed from the logic; its page is still the active one.
                Mock.Get(frame.WorkItem.Services.Get<IConfiguredFunctionBlockListProvider>()).Setup(p => p.GetGroupedFunctionBlock("gfb-1")).Returns((IFunctionBlockGroup)null);
                // The page is unchanged, but the provider now returns null for gfb-1.
                group.Pages.Raise(p => p.ActivePageChanged += null);

                Assert.Null(summary.FunctionBlockGroupForSummary);
            }
        }

        [Fact]
        public void RenamingAPinInThePaneNamesThePlacedPinAndCommentsTheGroupsPin()
        {
            using (var frame = new MainFrame())
            {
                var group = new Group(frame);
                frame.Open<FunctionBlockGroupModule>("FunctionBlockGroupConfigurationWindow");
                frame.Show();
                group.Pages.Raise(p => p.ActivePageChanged += null);
                var item = Bars(frame).SelectMany(b => b.Groups.SelectMany(g => g.Items)).First(i => i.Text == "And.In1");
                var bar = Bars(frame).Single(b => b.Groups.Any(g => g.Items.Contains(item)));

                // Rename opens an in-place text box in the bar; setting its Text does not by
                // itself change the pin.
                item.Rename();
                var editor = bar.Controls.OfType<TextBox>().Single();
                editor.Text = "Door closed";
                // Leaving the editor ends the edit.
                typeof(Control).GetMethod("OnLostFocus", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(editor, new object[] { EventArgs.Empty });

                // The new name lands in three places: the group's input description, the placed
                // pin's description and the comment of the page's pin 0.
                Assert.Equal("Door closed", group.Inputs[0].TagName);
                Assert.Equal("Door closed", group.PlacedInput.InOutDescription.TagName);
                Assert.Equal("Door closed", group.InputPins[0].UserComment);
                // The pages are redrawn so that the new name shows on them.
                group.Pages.Verify(p => p.RedrawPages());
            }
        }
    }
}
