/*
 * Drives the editor through Station as a user would, then reads the program and logic streams, the
 * lists of blocks, bits, lines and pages, and the change count the host reports. The tests cover a
 * save and reload round trip, the IO summary, and configuring a block through its dialog with undo
 * and redo. They also cover a change the station cancels and a drag that ends after the pages were
 * rebuilt. SaveDialog calls a private method of the configurator module by reflection, so a dialog
 * is confirmed without being shown.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
using Dorreren.AppEditor.LogicEditor.FunctionBlockConfigurator;
using FSInterfaces.V1.Module.Head;
using Microsoft.Practices.CompositeUI.EventBroker;
using Xunit;

namespace Nessy.LogicEditorHost.Tests
{
    /// <summary>Job 2: editing a logic in the station, what the host reports of it and gives back, and loading it again.</summary>
    public class EditTests
    {
        [Fact]
        public void DrawnLogic_IsReported_AndItsStreams_LoadIntoANewEditor()
        {
            byte[] logic, program;
            using (var station = new Station())
            {
                // Program stream of the empty logic, kept to show that drawing changes it.
                var empty = station.Editor.GetDorrerenConfigStream();
                station.DrawLogic();
                Assert.True(station.Changes > 0);
                // Clicks the add-page button; Single fails unless exactly one toolbar item has
                // that name.
                station.Controls("ToolStrip").Cast<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).Single(i => i.Name == "toolStripButtonAddPage").PerformClick();
                Assert.Equal(2, station.Pages.WorkSpaceList.Count);
                // The Or goes on the second page, index 1.
                station.Place(Station.Or, 100, 100, 1);

                logic = station.Editor.GetAppGenConfigStream();
                program = station.Editor.GetDorrerenConfigStream();
                Assert.NotEqual(empty, program);
                station.NoDialogs();
            }

            // Program stream first, then logic: the Station constructor takes them in that order.
            using (var station = new Station(program, logic))
            {
                // The ids are sorted so the check does not depend on list order: 2 for And, 3 for
                // Or.
                Assert.Equal(new[] { Station.And, Station.Or }, station.Blocks.FunctionBlockList.Select(b => (int)b.Description.FunctionBlockInfo.SFB_ID).OrderBy(id => id));
                Assert.Equal(new[] { "Door closed", "E-stop", "Motor on" }, station.Bits.ProcessImageBitList.Select(b => b.ImageBit.TagName).OrderBy(t => t));
                // Three lines: Door closed and E-stop into the And, and the And into Motor on.
                Assert.Equal(3, station.Lines.ConnectionLineList.Count);
                Assert.Equal(2, station.Pages.WorkSpaceList.Count);
                Assert.Equal(program, station.Editor.GetDorrerenConfigStream());
                // The Station constructor sets Changes to 0 after loading, so the count stays at
                // zero if loading alone reports nothing afterwards.
                Assert.Equal(0, station.Changes);
                station.NoDialogs();
            }
        }

        [Fact]
        public void BitsDroppedOnThePage_OfANewLogic_ShowInTheIOSummary()
        {
            using (var station = new Station())
            {
                station.DrawLogic();

                var panel = Assert.Single(station.Controls("PagePreviewPanelPO", station.Controls("InputOutputSummaryPagePO").Single()));
                // The panel's bits are read by reflection through its ImageBitList property; the
                // list is not sorted before the comparison, so its order must be Door closed,
                // E-stop, Motor on.
                var bits = (IEnumerable)panel.GetType().GetProperty("ImageBitList").GetValue(panel);
                Assert.Equal(new[] { "Door closed", "E-stop", "Motor on" }, bits.Cast<IConfiguredImageBit>().Select(b => b.ImageBit.TagName));
                station.NoDialogs();
            }
        }

        [Fact]
        public void ConfiguringABlock_ChangesTheProgram_AndUndoRestoresIt()
        {
            using (var station = new Station())
            {
                var and = station.DrawLogic();
                var before = station.Editor.GetDorrerenConfigStream();
                var changes = station.Changes;

                // The block's dialog: its view model works on a clone of the block's FE, its page inverts the first
                // input, and OK saves it into the block (054).
                and.FunctionBlockConfiguration.TempFunctionElementRI = ((ICloneable)and.FunctionBlockConfiguration.FunctionElementRI).Clone();
                var fe = and.FunctionBlockConfiguration.TempFunctionElementRI;
                var pins = and.FunctionBlockInOutputs;
                // The page type is looked up by name in the FE's assembly and built with the clone
                // and the block's pins.
                var page = Activator.CreateInstance(fe.GetType().Assembly.GetType("NessyFE.And.BL.AndInOutBL"), fe, pins);
                ((dynamic)page.GetType().GetProperty("InvertStateIn1").GetValue(page)).Value = true;
                SaveDialog(station, and, pins);

                Assert.True(station.Changes > changes);
                Assert.True(and.FunctionBlockInOutputs.Inputs[0].IsInverted);
                var configured = station.Editor.GetDorrerenConfigStream();
                Assert.NotEqual(before, configured);

                // Undo must give back exactly the bytes taken before the dialog, and Redo the
                // configured bytes.
                station.Get<IUndoRedoProvider>().Undo(true);
                Assert.Equal(before, station.Editor.GetDorrerenConfigStream());
                station.Get<IUndoRedoProvider>().Redo();
                Assert.Equal(configured, station.Editor.GetDorrerenConfigStream());
                station.NoDialogs();
            }
        }

        [Fact]
        public void AChangeTheStationCancels_IsUndone()
        {
            using (var station = new Station())
            {
                var empty = station.Editor.GetDorrerenConfigStream();
                // The station cancels every change the host reports.
                station.Editor.DorrerenConfigChange += (sender, e) => e.Cancel = true;

                station.Drop(station.Get<IFunctionBlockListProvider>().FbList.Single(d => d.FunctionBlockInfo.SFB_ID == Station.And), new System.Drawing.Point(240, 80));

                // The cancelled drop leaves no block behind and the program unchanged.
                Assert.Empty(station.Blocks.FunctionBlockList);
                Assert.Equal(empty, station.Editor.GetDorrerenConfigStream());
                station.NoDialogs();
            }
        }

        [Fact]
        public void ADragEndingOffThePages_AfterTheStationLoadedTheLogicAgain_ReachesNoDisposedPage()
        {
            using (var station = new Station())
            {
                station.DrawLogic();
                var page = station.Page();
                // Loading the logic again rebuilds the pages, which disposes the page held above.
                station.Editor.LoadConfig(station.Editor.GetDorrerenConfigStream(), station.Editor.GetAppGenConfigStream(), new ConnectIdMappingCollection());
                Assert.True(page.IsDisposed);

                // A drag from the input tree dropped off the pages: the tree publishes its end on the global topic.
                var end = new DragEventArgs(new DataObject(), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None);
                // The event is fired globally with an empty data object; the test passes if no
                // subscriber fails on the disposed page.
                station.WorkItem.EventTopics[GlobalEvents.DragEnded].Fire(this, end, station.WorkItem, PublicationScope.Global);
                station.NoDialogs();
            }
        }

        /// <summary>OK in the block's dialog: the configurator module (054) saves the dialog's configuration into the block.</summary>
        private static void SaveDialog(Station station, IFunctionBlock block, IFunctionBlockInOutParamter pins)
        {
            var topic = station.WorkItem.EventTopics[GlobalEvents.OpenFunctionBlockConfigurator];
            // EventTopic keeps its subscriptions in a private field, which is read here by
            // reflection to reach each subscriber.
            var subscriptions = (IEnumerable)typeof(EventTopic).GetField("_subscriptions", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(topic);
            // Single requires exactly one configurator module to be subscribed to the topic.
            var module = subscriptions.Cast<object>().Select(s => s.GetType().GetProperty("Subscriber").GetValue(s)).OfType<FunctionBlockConfiguratorModule>().Single();
            typeof(FunctionBlockConfiguratorModule).GetMethod("SavePobData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(module, new object[] { block, pins });
            // Lets queued UI work from the save run before the caller asserts.
            Application.DoEvents();
        }
    }
}
