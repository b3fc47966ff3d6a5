/*
 * Checks how the editor saves logic, reloads it and brings it into another editor. Each test draws
 * the And/Or logic of LogicTests on an Editor and saves, loads, changes, exports or imports it
 * through the main frame. Results are read back from the block, bit, line and page lists.
 * SavedLogic draws a separate editor and returns its XML and program stream, which outlive that
 * editor. Tests that load or import end with NoDialogs, so any message box the editor opened makes
 * them fail.
 */
using System;
using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.DorrerenConfig;
using FSInterfaces.V1.Module.Head;
using FSInterfaces.V1.PlausibilityCheck;
using NessyFE.And;
using NessyFE.And.Parameters;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.FE.Data;
using Dorreren.FE.Interfaces;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using Xunit;

namespace Dorreren.AppEditor.LogicEditor.LogicEditor.Tests
{
    /// <summary>The saved logic (XML and the controller's program stream) as the host gets and loads it.</summary>
    public class ConfigurationTests
    {
        /// <summary>Draws the logic with one parameter changed and gives the saved XML and program stream.</summary>
        internal static (string Xml, byte[] Stream) SavedLogic()
        {
            // The editor is disposed before the caller uses the results, so the load tests read
            // them into a second editor.
            using (var editor = new Editor())
            {
                // The Or is not needed here; only the And gets a changed parameter, so the reload
                // can show that parameter values are kept.
                var (and, _) = LogicTests.DrawLogic(editor);
                ((NfandFE)and.FunctionBlockConfiguration.FunctionElementRI).Input.In2Inv.Value = NfandInputIn2InvValues.Active;
                string xml = null;
                // The XML comes back through the ref argument.
                editor.MainFrame.GetLogicConfiguration(ref xml);
                return (xml, editor.Get<IDorrerenConfigStreamProvider>().DorrerenSequenceByteArray);
            }
        }

        [Fact]
        public void SavedLogic_LoadsIntoAFreshEditor()
        {
            var (xml, stream) = SavedLogic();
            using (var editor = new Editor())
            {
                // The same XML is given for both string arguments, with an empty connect id
                // mapping.
                editor.MainFrame.LoadConfiguration(xml, xml, stream, new ConnectIdMappingCollection(), null);

                var blocks = editor.Blocks.FunctionBlockList;
                // Block type and order must both survive the load: the And comes first, then the
                // Or.
                Assert.Equal(new[] { LogicTests.And, LogicTests.Or }, blocks.Select(b => (int)b.Description.FunctionBlockInfo.SFB_ID));
                // Block numbers are kept as 0 and 1, not given out again.
                Assert.Equal(new[] { 0, 1 }, blocks.Select(b => b.Number));
                Assert.Equal(NfandInputIn2InvValues.Active, ((NfandFE)blocks[0].FunctionBlockConfiguration.FunctionElementRI).Input.In2Inv.Value);
                Assert.Equal(new[] { "Door closed", "E-stop", "Motor on" }, editor.Bits.ProcessImageBitList.Select(b => b.ImageBit.TagName));
                // The four lines of the drawn logic are all restored.
                Assert.Equal(4, editor.Lines.ConnectionLineList.Count);
                Assert.Single(editor.Pages.WorkSpaceList);
                string again = null;
                editor.MainFrame.GetLogicConfiguration(ref again);
                // Saving right after loading must give back exactly the loaded XML.
                Assert.Equal(xml, again);
                editor.NoDialogs();
            }
        }

        [Fact]
        public void DamagedLogic_IsRefusedWithItsMessage()
        {
            var (xml, stream) = SavedLogic();
            using (var editor = new Editor())
            {
                // Half of the XML is cut away, which leaves a document that cannot be parsed.
                var error = Assert.Throws<InvalidOperationException>(() =>
                    editor.MainFrame.LoadConfiguration(xml.Substring(0, xml.Length / 2), xml, stream, new ConnectIdMappingCollection(), null));

                Assert.Contains("XML document", error.Message);
                // The failed load leaves no blocks behind.
                Assert.Empty(editor.Blocks.FunctionBlockList);
            }
        }
    
        [Fact]
        public void ProgramStream_HoldsTheBlocksInExecutionOrder_AndFollowsAParameterChange()
        {
            using (var editor = new Editor())
            {
                var (and, or) = LogicTests.DrawLogic(editor);
                var andFe = (NfandFE)and.FunctionBlockConfiguration.FunctionElementRI;
                var orFe = (IFEBase)or.FunctionBlockConfiguration.FunctionElementRI;
                var streams = editor.Get<IDorrerenConfigStreamProvider>();

                var stream = streams.DorrerenSequenceByteArray;
                // The stream begins with the bytes 2 and 0, and the And's function id is read as a
                // UInt16 at offset 2, in machine byte order.
                Assert.Equal(new byte[] { 2, 0 }, stream.Take(2));
                Assert.Equal(andFe.FunctionId, BitConverter.ToUInt16(stream, 2));
                // The whole stream must equal what NessyConfigStream writes for the And followed
                // by the Or.
                Assert.Equal(NessyConfigStream.WriteFEsToStream(new IFEBase[] { andFe, orFe }), stream);
                // The Or reads the And's output 0, the element just before it.
                Assert.Equal(-1, orFe.Inputs[0].SourceFunctionElementNumber);
                Assert.Equal(new IOAddress(0), orFe.Inputs[0].SourceFunctionElementOffset);

                var changes = 0;
                // Counts the change events the host would get.
                editor.MainFrame.LogicConfigurationChanged += () => changes++;
                andFe.Input.In1Inv.Value = NfandInputIn1InvValues.Active;
                // The configurator's OK (054) tells of the changed block.
                var changed = new DataEventArgs<string>("Function Block Changed");
                editor.WorkItem.EventTopics[GlobalEvents.ConfigurationChanged].Fire(this, changed, editor.WorkItem, PublicationScope.Global);
                // Both topics are fired, ConfigurationChanged and then AfterConfigurationChanged,
                // and the count below expects a single event from the pair.
                editor.WorkItem.EventTopics[GlobalEvents.AfterConfigurationChanged].Fire(this, changed, editor.WorkItem, PublicationScope.Global);

                // The stream is built again, so the old array differs from the new one.
                Assert.NotEqual(stream, streams.DorrerenSequenceByteArray);
                Assert.Equal(NessyConfigStream.WriteFEsToStream(new IFEBase[] { andFe, orFe }), streams.DorrerenSequenceByteArray);
                Assert.Equal(1, changes);
            }
        }
    
        [Fact]
        public void ExportedLogic_IsValidatedAndImportedBesideAnotherLogic()
        {
            string export;
            using (var editor = new Editor())
            {
                LogicTests.DrawLogic(editor);
                // The export is taken before its editor is disposed.
                export = editor.MainFrame.ExportLogic();
            }

            // The limit of 3 makes the same import fail to validate with one error, while the
            // default of 255 passes below.
            using (var editor = new Editor(maxPobNumber: 3))
            {
                LogicTests.DrawLogic(editor);
                Assert.Equal(PlausibilityState.Error, Assert.Single(editor.MainFrame.ValidateImport(export)).State);
            }

            using (var editor = new Editor())
            {
                var (and, or) = LogicTests.DrawLogic(editor);
                Assert.Empty(editor.MainFrame.ValidateImport(export));

                // After the import the list holds four blocks: the two drawn here and the two
                // imported.
                Assert.True(editor.MainFrame.ImportLogic(export, new ConnectIdMappingCollection()));

                // The imported logic gets a page of its own, the second one.
                Assert.Equal(2, editor.Pages.WorkSpaceList.Count);
                var imported = editor.Blocks.FunctionBlockList.Except(new[] { and, or }).ToList();
                var importedPage = editor.Pages.GetPageNumberFromWorkspace(editor.Pages.WorkSpaceList[1]);
                Assert.Equal(new[] { importedPage, importedPage }, imported.Select(b => b.PageNumber));
                // The block numbers stay unique, 0 to 3 across both logics.
                Assert.Equal(new[] { 0, 1, 2, 3 }, editor.Blocks.FunctionBlockList.Select(b => b.Number).OrderBy(n => n));
                // An output drives one line only: the imported Motor on is left out, and with it the Or's line to it.
                Assert.Equal(new[] { "Door closed", "Door closed", "E-stop", "E-stop", "Motor on" }, editor.Bits.ProcessImageBitList.Select(b => b.ImageBit.TagName).OrderBy(n => n));
                // The count is 4 drawn lines plus 4 imported lines, less the one dropped to Motor
                // on, which makes 7.
                Assert.Equal(7, editor.Lines.ConnectionLineList.Count);
                var importedAnd = imported.Single(b => b.Description.FunctionBlockInfo.SFB_ID == LogicTests.And);
                var importedOr = imported.Single(b => b.Description.FunctionBlockInfo.SFB_ID == LogicTests.Or);
                // The imported And still drives the imported Or through exactly one line.
                Assert.Single(editor.Lines.ConnectionLineList, line => line.GetStartPoint().GetParent() == importedAnd && line.GetEndPoint().GetParent() == importedOr);
                editor.NoDialogs();
            }
        }
    }
}
