/*
 * Tests the input and output summary pane, which shows one preview panel per page listing the
 * process image bits placed on that page. Pages registers the list of placed bits, empty lists of
 * jump addresses and function blocks, and a page manager. That manager gives a view, with its
 * order number, only to pages that have an entry in OrderNumbers. Place appends to the registered
 * list itself, so bits placed after opening show once the redraw topic fires. Summary reads each
 * panel's page number and the tag names of its bits, in panel order.
 */
using System.Collections.Generic;
using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.JumpAddress;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
using Dorreren.AppEditor.LogicEditor.InputOutputSummmaryPage;
using Dorreren.AppEditor.LogicEditor.InputOutputSummmaryPage.PO;
using Moq;
using Xunit;

namespace Dorreren.AppEditor.LogicEditor.Panes.Tests
{
    public class InputOutputSummaryTests
    {
        /// <summary>A bit of the process image placed on a page (the editor area's ConfiguredImageBit, 081).</summary>
        internal static IConfiguredImageBit Placed(IProcessImageBit bit, int page)
        {
            // Clone builds a new mock with the same bit and page instead of returning this one, so
            // each copy is a separate object.
            var placed = new Mock<IConfiguredImageBit>();
            placed.Setup(b => b.ImageBit).Returns(bit);
            placed.Setup(b => b.PageNumber).Returns(page);
            placed.Setup(b => b.Clone()).Returns(() => Placed(bit, page));
            return placed.Object;
        }

        private sealed class Pages
        {
            public readonly List<IConfiguredImageBit> Bits = new List<IConfiguredImageBit>();
            public readonly ProcessImageProviderStandIn PI = new ProcessImageProviderStandIn();
            /// <summary>
            /// Maps a page number to the order number its view reports; a page missing here gets no
            /// view.
            /// </summary>
            public readonly Dictionary<int, int> OrderNumbers = new Dictionary<int, int>();

            public Pages(MainFrame frame)
            {
                PI.LoadProcessImage(new StationPI(frame.WorkItem), null, false);
                frame.Add(Mock.Of<IConfiguredProcessImageBitListProvider>(p => p.ProcessImageBitList == Bits));
                frame.Add(Mock.Of<IConfiguredFloatingJumpAddressListProvider>(p => p.FloatingJumpAddressList == new List<IFloatingJumpAddress>()));
                frame.Add(Mock.Of<IConfiguredFunctionBlockListProvider>(p => p.FunctionBlockList == new List<IFunctionBlock>()));
                frame.Add(Mock.Of<IOnlineMonitorProvider>());
                var pageManager = new Mock<IPageManager>();
                // Workspace names are "Page" followed by the number, which GetEditorAreaView
                // parses back.
                pageManager.Setup(m => m.GetWorkspaceFromPageNumber(It.IsAny<int>())).Returns<int>(page => "Page" + page);
                pageManager.Setup(m => m.GetEditorAreaView(It.IsAny<string>())).Returns<string>(workspace =>
                {
                    // Substring(4) drops the "Page" prefix, so "Page12" gives 12.
                    int page = int.Parse(workspace.Substring(4));
                    if (!OrderNumbers.ContainsKey(page))
                    {
                        // A page without an order number has no view, and the summary has to place
                        // it without one.
                        return null;
                    }
                    var view = new Mock<IEditorAreaView>();
                    view.As<IEditorPageParameter>().Setup(p => p.PageOrderNumber).Returns(OrderNumbers[page]);
                    return view.Object;
                });
                frame.Add(pageManager.Object);
            }

            public void Place(string tagName, int page) => Bits.Add(Placed(PI[tagName], page));
        }

        /// <summary>
        /// Each panel in the pane stands for one page; its ImageBitList is read as tag names.
        /// </summary>
        private static IEnumerable<(int Page, string[] Bits)> Summary(MainFrame frame) =>
            frame.Pane<InputOutputSummaryPagePO>("InputOutputSummaryPage").Controls.Cast<PagePreviewPanelPO>()
                .Select(panel => (panel.PageNumber, panel.ImageBitList.Select(b => b.ImageBit.TagName).ToArray()));

        [Fact]
        public void SummaryListsEachPlacedBitOnceForEveryPageItStandsOn()
        {
            using (var frame = new MainFrame())
            {
                var pages = new Pages(frame);
                pages.Place("Door closed", 1);
                pages.Place("Motor on", 1);
                // Door closed is placed a second time on page 1 but is listed there only once.
                pages.Place("Door closed", 1);
                pages.Place("E-stop", 2);
                // Door closed still appears on page 2, because bits are merged only within a page.
                pages.Place("Door closed", 2);

                frame.Open<InputOutputSummmaryPageModule>("InputOutputSummaryPage");

                Assert.Equal(new[]
                {
                    (1, new[] { "Door closed", "Motor on" }),
                    (2, new[] { "E-stop", "Door closed" }),
                }, Summary(frame));

                // A bit placed later shows when the editor asks for the summary to be drawn again.
                pages.Place("Lamp", 3);
                frame.Fire(GlobalEvents.RedrawInOutSummaryPage);
                // Page 3 appears only after the redraw, from the bit placed after opening.
                Assert.Equal(new[] { 1, 2, 3 }, Summary(frame).Select(p => p.Page));
            }
        }

        [Fact]
        public void PagesAreSummarisedInTheOrderOfTheEditorsPages()
        {
            using (var frame = new MainFrame())
            {
                var pages = new Pages(frame);
                pages.Place("Door closed", 1);
                pages.Place("E-stop", 2);
                pages.Place("Lamp", 3);
                pages.Place("Motor on", 4);
                // Page 1 gets order number 3, pages 2 and 4 both claim order number 1, and page 3
                // gets none.
                pages.OrderNumbers[1] = 3;
                pages.OrderNumbers[2] = 1;
                pages.OrderNumbers[4] = 1;

                frame.Open<InputOutputSummmaryPageModule>("InputOutputSummaryPage");

                // Page 3 has no order number and sorts by its page number, 3, which page 1 holds already; page 4 claims page
                // 2's: both go after the ordered pages.
                Assert.Equal(new[] { 2, 1, 3, 4 }, Summary(frame).Select(p => p.Page));
            }
        }
    }
}
