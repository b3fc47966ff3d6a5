using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.JumpAddress;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Dorreren.AppEditor.LogicEditor.InOutSelector;
using Dorreren.AppEditor.LogicEditor.InOutSelector.PO;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinTree;
using Moq;
using Xunit;

namespace Dorreren.AppEditor.LogicEditor.Panes.Tests
{
    /// <summary>
    /// Each test opens its own MainFrame in a using block, so services and panes never carry over
    /// from one test to the next.
    /// </summary>
    public class InOutSelectorTests
    {
        /// <summary>
        /// Finds the single UltraTree inside the pane shown in the named workspace.
        /// </summary>
        private static UltraTree Tree(MainFrame frame, string workspace) =>
            frame.Pane<InOutSelectorUltraTreePO>(workspace).Find<UltraTree>().Single();

        /// <summary>
        /// The node texts in order, so a whole level can be compared with one array.
        /// </summary>
        private static IEnumerable<string> Texts(TreeNodesCollection nodes) => nodes.Select(n => n.Text);

        [Fact]
        public void TreesListTheInputsAndOutputsOfTheProcessImageButNotTheBitsHiddenInLogic()
        {
            using (var frame = new MainFrame())
            {
                var piProvider = frame.Add<IProcessImageProvider>(new ProcessImageProviderStandIn());
                var configured = new Mock<IConfiguredProcessImageBitListProvider>();
                frame.Add(configured.Object);
                var jumpAddress = Mock.Of<IFloatingJumpAddress>(j => j.TagName == "To page 2");
                // One selectable jump address; it should appear only in the input tree.
                var jumpAddresses = frame.Add(Mock.Of<IConfiguredFloatingJumpAddressListProvider>(p => p.SelectableJumpAddressList == new List<IFloatingJumpAddress> { jumpAddress }));
                // Opens the module, which shows its trees in the two named workspaces.
                frame.Open<InOutSelectorModule>("InputSelector", "OutputSelector");

                // Loading the process image is what fills both trees.
                piProvider.LoadProcessImage(new StationPI(frame.WorkItem), null, false);

                var inputs = Tree(frame, "InputSelector");
                // The jump address group comes first and exists in the input tree only.
                Assert.Equal(new[] { ResourceHelper.cl0AppGenLeInOutSelectorJumpAddressItemTitleInTree, "XTIO[3]" }, Texts(inputs.Nodes));
                // The jump address group lists the selectable addresses by TagName.
                Assert.Equal(new[] { "To page 2" }, Texts(inputs.Nodes[0].Nodes));
                Assert.Equal(new[] { "Door closed", "E-stop" }, Texts(inputs.Nodes[1].Nodes));
                var outputs = Tree(frame, "OutputSelector");
                // The output tree has no jump address group, only the station node with its
                // outputs.
                Assert.Equal(new[] { "XTIO[3]" }, Texts(outputs.Nodes));
                Assert.Equal(new[] { "Motor on", "Lamp" }, Texts(outputs.Nodes[0].Nodes));

                // A changed process image is shown again, the open module kept open.
                inputs.Nodes[1].Expanded = true;
                // Removes E-stop from the provider's list, then raises a jump address change; that
                // event is what makes the tree rebuild here.
                piProvider.ProcessImageBitList.Remove(((ProcessImageProviderStandIn)piProvider)["E-stop"]);
                Mock.Get(jumpAddresses).Raise(p => p.SourceJumpAddressChanged += null);
                Assert.Equal(new[] { "Door closed" }, Texts(inputs.Nodes[1].Nodes));
                // The station node was expanded before the rebuild and is still expanded
                // afterwards.
                Assert.True(inputs.Nodes[1].Expanded);
            }
        }

        [Fact]
        public void BitsPlacedInTheLogicAreColouredWhenTheConfiguredBitsChange()
        {
            using (var frame = new MainFrame())
            {
                var piProvider = (ProcessImageProviderStandIn)frame.Add<IProcessImageProvider>(new ProcessImageProviderStandIn());
                var placed = new HashSet<int>();
                // The mock reads the placed set on every call, so ids added later count as placed
                // without setting the mock up again.
                frame.Add(Mock.Of<IConfiguredProcessImageBitListProvider>(p => p.IsImageBitInstanceInList(It.Is<int>(id => placed.Contains(id)))));
                frame.Add(Mock.Of<IConfiguredFloatingJumpAddressListProvider>(p => p.SelectableJumpAddressList == new List<IFloatingJumpAddress>()));
                frame.Open<InOutSelectorModule>("InputSelector", "OutputSelector");
                piProvider.LoadProcessImage(new StationPI(frame.WorkItem), null, false);
                var door = Tree(frame, "InputSelector").Nodes[0].Nodes[0];
                var motor = Tree(frame, "OutputSelector").Nodes[0].Nodes[0];
                // Before any change event, even a bit that is placed later is shown black.
                Assert.Equal(Color.Black, door.Override.NodeAppearance.ForeColor);

                placed.Add(piProvider["Door closed"].Id);
                placed.Add(piProvider["Motor on"].Id);
                // Only this event makes the trees ask again which bits are placed.
                frame.Fire(GlobalEvents.ConfiguredProcessImageBitChanged);

                // Inputs and outputs get their own "used" colours.
                Assert.Equal(EditorAreaSettings.InputUsedTreeColor, door.Override.NodeAppearance.ForeColor);
                Assert.Equal(EditorAreaSettings.OutputUsedTreeColor, motor.Override.NodeAppearance.ForeColor);
                // E-stop, which was never added to placed, stays black.
                Assert.Equal(Color.Black, Tree(frame, "InputSelector").Nodes[0].Nodes[1].Override.NodeAppearance.ForeColor);
            }
        }

        [Fact]
        public void ABitDraggedFromTheExplorerBarStartsADragWithTheBit()
        {
            using (var frame = new MainFrame())
            {
                var piProvider = (ProcessImageProviderStandIn)frame.Add<IProcessImageProvider>(new ProcessImageProviderStandIn());
                frame.Add(Mock.Of<IConfiguredProcessImageBitListProvider>());
                frame.Add(Mock.Of<IConfiguredFloatingJumpAddressListProvider>(p => p.SelectableJumpAddressList == new List<IFloatingJumpAddress>()));
                var data = new DataObject();
                // The factory returns one fixed DataObject, so Assert.Same can prove the drag
                // carries what the factory made.
                var factory = frame.Add(Mock.Of<IFactory>(f => f.CreateDragDropDataObject(It.IsAny<object>(), It.IsAny<object>()) == data));
                var selector = frame.WorkItem.SmartParts.AddNew<InOutSelectorUltraExplorerBarPO>();
                selector.TreeType = EditorAreaSettings.CLASSIFICATION_INPUT;
                selector.Size = new Size(200, 300);
                var bar = selector.Find<UltraExplorerBar>().Single();
                piProvider.LoadProcessImage(new StationPI(frame.WorkItem), null, false);
                // The bar is filled off the test thread, so the test waits up to 5 s for the Door
                // closed item, keyed by its bit Id.
                SpinWait.SpinUntil(() => bar.GetItemByKey(piProvider["Door closed"].Id.ToString()) != null, 5000);
                bar.Groups[0].Expanded = true;
                IDataObject started = null;
                selector.DragStarting += (s, e) => started = e.Data;

                var door = bar.GetItemByKey(piProvider["Door closed"].Id.ToString());
                // Scans down the bar at x = 20 for the first point that hits the Door closed item.
                var at = Enumerable.Range(0, bar.Height).Select(y => new Point(20, y)).First(p => bar.ItemFromPoint(p) == door);
                // The protected mouse handlers are called by reflection; moving 20 px right and
                // down from the press point goes past the drag distance, which starts the drag.
                Mouse(bar, "OnMouseDown", at, MouseButtons.Left);
                Mouse(bar, "OnMouseMove", new Point(at.X + 20, at.Y + 20), MouseButtons.Left);

                Assert.Same(data, started);
                // The factory was given a list holding only the Door closed bit, together with the
                // selector as the second argument.
                Mock.Get(factory).Verify(f => f.CreateDragDropDataObject(It.Is<IList<IProcessImageBit>>(l => l.Single() == piProvider["Door closed"]), selector));
            }
        }

        [Fact]
        public void AJumpAddressChangeWhileTheExplorerBarIsBuiltKeepsTheJumpAddressGroup()
        {
            using (var frame = new MainFrame())
            {
                var piProvider = (ProcessImageProviderStandIn)frame.Add<IProcessImageProvider>(new ProcessImageProviderStandIn());
                frame.Add(Mock.Of<IConfiguredProcessImageBitListProvider>());
                var jumpAddress = Mock.Of<IFloatingJumpAddress>(j => j.TagName == "To page 2");
                var jumpAddresses = frame.Add(Mock.Of<IConfiguredFloatingJumpAddressListProvider>(p => p.SelectableJumpAddressList == new List<IFloatingJumpAddress> { jumpAddress }));
                var bar = InputBar(frame);
                var raised = false;
                // The jump addresses change (on another thread) while the first pass reads the bits.
                piProvider.ListLocked = () =>
                {
                    // Only the first read of the list raises the change. Wait keeps the build
                    // blocked until the handler on the other thread has returned.
                    if (!raised)
                    {
                        raised = true;
                        Task.Run(() => Mock.Get(jumpAddresses).Raise(p => p.SourceJumpAddressChanged += null)).Wait();
                    }
                    // False lets the build go on reading the bits.
                    return false;
                };

                piProvider.LoadProcessImage(new StationPI(frame.WorkItem), null, false);

                SpinWait.SpinUntil(() => Items(bar).Contains("E-stop"), 5000);
                // The jump address group is still there, ahead of the station group, after the
                // change that came in mid-build.
                Assert.Equal(new[] { ResourceHelper.cl0AppGenLeInOutSelectorJumpAddressItemTitleInTree, "XTIO[3]" }, bar.Groups.Select(g => g.Text));
                Assert.Equal(new[] { "To page 2", "Door closed", "E-stop" }, Items(bar));
            }
        }

        [Fact]
        public void AProcessImageChangeWhileTheExplorerBarIsFilledIsShownAfterwards()
        {
            using (var frame = new MainFrame())
            {
                var piProvider = (ProcessImageProviderStandIn)frame.Add<IProcessImageProvider>(new ProcessImageProviderStandIn());
                var configured = new Mock<IConfiguredProcessImageBitListProvider>();
                frame.Add(configured.Object);
                var jumpAddresses = frame.Add(Mock.Of<IConfiguredFloatingJumpAddressListProvider>(p => p.SelectableJumpAddressList == new List<IFloatingJumpAddress>()));
                var bar = InputBar(frame);
                var raised = false;
                // E-stop leaves the process image while the built groups are put into the bar.
                configured.Setup(c => c.IsImageBitInstanceInList(It.IsAny<int>())).Callback(() =>
                {
                    // Only the first check raises the change, so the rebuild it starts is not
                    // disturbed again.
                    if (!raised)
                    {
                        raised = true;
                        // E-stop is removed from the provider's list before the change is
                        // reported.
                        piProvider.ProcessImageBitList.Remove(piProvider["E-stop"]);
                        Mock.Get(jumpAddresses).Raise(p => p.SourceJumpAddressChanged += null);
                    }
                });

                piProvider.LoadProcessImage(new StationPI(frame.WorkItem), null, false);

                // The bar must settle on Door closed alone, so the change made during the first
                // fill has to be shown after that fill.
                SpinWait.SpinUntil(() => Items(bar).SequenceEqual(new[] { "Door closed" }), 5000);
                Assert.Equal(new[] { "Door closed" }, Items(bar));
            }
        }

        [Fact]
        public void AChangeAfterALockedProcessImageListWaitsForTheRunningExplorerBarBuild()
        {
            using (var frame = new MainFrame())
            {
                var piProvider = (ProcessImageProviderStandIn)frame.Add<IProcessImageProvider>(new ProcessImageProviderStandIn());
                frame.Add(Mock.Of<IConfiguredProcessImageBitListProvider>());
                var jumpAddresses = frame.Add(Mock.Of<IConfiguredFloatingJumpAddressListProvider>(p => p.SelectableJumpAddressList == new List<IFloatingJumpAddress>()));
                var bar = InputBar(frame);
                var locked = true;
                // The list reports locked until the first Send unlocks it.
                piProvider.ListLocked = () => locked;
                int running = 0;
                var overlapped = false;
                // The provider unlocks its list and reports the change while the build it stopped is put into the bar.
                Mock.Get(frame.WorkItem.Services.Get<IUiSyncronizer>()).Setup(s => s.Send(It.IsAny<MethodInvoker>())).Callback<MethodInvoker>(m =>
                {
                    // running counts the Send calls in progress; a second one entering while
                    // another is active sets overlapped.
                    overlapped |= Interlocked.Increment(ref running) > 1;
                    // The first Send unlocks the list and reports a change, then gives any second
                    // build up to 1 s to reach Send at the same time.
                    if (locked)
                    {
                        locked = false;
                        Mock.Get(jumpAddresses).Raise(p => p.SourceJumpAddressChanged += null);
                        SpinWait.SpinUntil(() => overlapped, 1000);
                    }
                    // The delegate runs after the wait, and running drops once it is done.
                    m();
                    Interlocked.Decrement(ref running);
                });

                piProvider.LoadProcessImage(new StationPI(frame.WorkItem), null, false);

                SpinWait.SpinUntil(() => Items(bar).Contains("E-stop"), 5000);
                // The change waited for the running build instead of entering Send beside it, and
                // the bar still ends up showing both bits.
                Assert.False(overlapped);
                Assert.Equal(new[] { "Door closed", "E-stop" }, Items(bar));
            }
        }

        [Fact]
        public void TheGroupOfABitThatReportsExpandedIsOpenedThroughTheUiSynchronizer()
        {
            using (var frame = new MainFrame())
            {
                var piProvider = (ProcessImageProviderStandIn)frame.Add<IProcessImageProvider>(new ProcessImageProviderStandIn());
                frame.Add(Mock.Of<IConfiguredProcessImageBitListProvider>());
                var jumpAddresses = frame.Add(Mock.Of<IConfiguredFloatingJumpAddressListProvider>(p => p.SelectableJumpAddressList == new List<IFloatingJumpAddress>()));
                piProvider.LoadProcessImage(new StationPI(frame.WorkItem), null, false);
                var door = piProvider["Door closed"];
                // Reset is added under the same parent and classification as Door closed; it
                // reports itself as expanded.
                piProvider.ProcessImageBitList.Add(new ExpandedBit { Id = 99, TagName = "Reset", Parent = door.Parent, Classification = door.Classification, IsValid = true, IsReachable = true });
                var bar = InputBar(frame);
                var openedInSend = false;
                // The bar is the UI thread's: a group opened outside Send is opened from the worker thread.
                Mock.Get(frame.WorkItem.Services.Get<IUiSyncronizer>()).Setup(s => s.Send(It.IsAny<MethodInvoker>())).Callback<MethodInvoker>(m =>
                {
                    // openedInSend is set if some group is expanded right after a delegate has run
                    // inside Send.
                    m();
                    openedInSend |= bar.Groups.Any(g => g.Expanded);
                });

                // The bar is built only after this change, so Reset is already in the list that
                // the build reads.
                Mock.Get(jumpAddresses).Raise(p => p.SourceJumpAddressChanged += null);

                // Fails if no group was expanded after any Send within 5 s.
                Assert.True(SpinWait.SpinUntil(() => openedInSend, 5000));
            }
        }

        /// <summary>
        /// A process image bit that also implements ITreeFunctions, with Expanded true from the
        /// start.
        /// </summary>
        private sealed class ExpandedBit : ProcessImageBit, ITreeFunctions
        {
            public bool Expanded { get; set; } = true;
        }

        /// <summary>
        /// Creates an explorer bar selector for inputs without opening the module, and returns its
        /// bar.
        /// </summary>
        private static UltraExplorerBar InputBar(MainFrame frame)
        {
            var selector = frame.WorkItem.SmartParts.AddNew<InOutSelectorUltraExplorerBarPO>();
            selector.TreeType = EditorAreaSettings.CLASSIFICATION_INPUT;
            return selector.Find<UltraExplorerBar>().Single();
        }

        /// <summary>
        /// The texts of all items in all groups, in order.
        /// </summary>
        private static IEnumerable<string> Items(UltraExplorerBar bar) => bar.Groups.SelectMany(g => g.Items).Select(i => i.Text);

        /// <summary>
        /// Calls the control's non-public mouse handler with the given name, passing a single
        /// left-button click at the given point.
        /// </summary>
        private static void Mouse(Control control, string handler, Point at, MouseButtons button) =>
            control.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { new MouseEventArgs(button, 1, at.X, at.Y, 0) });
    }
}
