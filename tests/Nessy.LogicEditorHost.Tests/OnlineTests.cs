/*
 * Takes the station online with an OnlineController and checks that a value it sends reaches the
 * And's output and changes the online data view. It does this in two rounds, going offline between
 * them. Bytes turns an FE value into bytes with the compacted writer, so outputs can be compared
 * as arrays.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Dorreren.FE.Data;
using Dorreren.FE.Interfaces;
using Dorreren.LogicEditor.Interfaces;
using Infragistics.Win.UltraWinTree;
using Xunit;

namespace Nessy.LogicEditorHost.Tests
{
    /// <summary>Job 5: the station goes online with the controller stand-in, whose diagnose streams reach the editor.</summary>
    public class OnlineTests
    {
        [Fact]
        public void Online_TheControllersValuesReachTheBlocksAndTheOnlineDataView_OfflineAndOnlineAgain()
        {
            // The finally switches debug mode off even when an assertion fails, so later tests do
            // not start in it.
            try
            {
                // An empty SupportedFEs list offers every FE, and debug mode gives the WinForms
                // form of the online view.
                using (var station = new Station(environment: e => { e.SupportedFEs = new List<SupportedFE>(); e.UseDebugMode = true; }))
                {
                    // The online data view in its WinForms (debug) form: the other one is WPF (Mono has none).
                    Dorreren.LogicEditor.Start.WithoutWpf.UseWinFormsOnlineView(station.Form);
                    var and = station.DrawLogic();
                    var controller = new OnlineController.OnlineController(station.Editor);
                    var monitor = (IOnlineMonitor)station.Editor;

                    // Online, offline and online again: the online data view is built anew each time.
                    for (var round = 0; round < 2; round++)
                    {
                        controller.Connect();
                        Assert.Equal(DeviceOnlineStates.OperationMode.Executing, monitor.DeviceOperationState);
                        // The program: the head module's pre FE, the And, its post FE.
                        Assert.Equal(new[] { 13002, Station.And, 13003 }, controller.Program.Select(p => (int)p.FunctionId));
                        controller.SetOutput(1, 0, 1);
                        controller.Send();
                        // Lets the sent values reach the editor and the view before they are read.
                        Application.DoEvents();

                        var fe = (IFEBase)and.FunctionBlockConfiguration.FunctionElementRI;
                        Assert.Equal(new byte[] { 1 }, Bytes(fe.Outputs[0]));
                        var view = station.Controls("OnlineDataViewPO").Single();
                        // Text of the first grandchild under the tree node tagged with the And; it
                        // is compared again after the value changes.
                        var shown = station.Controls(nameof(UltraTree), view).Cast<UltraTree>().Single().Nodes.Cast<UltraTreeNode>().Single(n => n.Tag == and).Nodes[0].Nodes[0].Text;

                        controller.SetOutput(1, 0, 0);
                        controller.Send();
                        Assert.Equal(new byte[] { 0 }, Bytes(fe.Outputs[0]));
                        Assert.NotEqual(shown, station.Controls(nameof(UltraTree), view).Cast<UltraTree>().Single().Nodes.Cast<UltraTreeNode>().Single(n => n.Tag == and).Nodes[0].Nodes[0].Text);

                        // After the disconnect, the next round builds the online view anew.
                        controller.Disconnect();
                        Assert.Equal(DeviceOnlineStates.OperationMode.Offline, monitor.DeviceOperationState);
                    }
                    station.NoDialogs();
                }
            }
            finally
            {
                EditorAreaSettings.UseDebugMode = false;
            }
        }

        /// <summary>
        /// Writes the value into a fresh stream with NessyCompacted alignment; for the And's
        /// boolean output the result is one byte, 1 or 0.
        /// </summary>
        private static byte[] Bytes(IFEType value)
        {
            var stream = new MemoryStream();
            value.WriteTo(new NessyStreamWriter(Alignment.NessyCompacted, stream));
            return stream.ToArray();
        }
    }
}
