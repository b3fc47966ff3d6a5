/*
 * Runs two debug tools from the main frame's toolbar and answers every dialog they open through
 * one callback. That callback tells the dialogs apart by form type, by the file dialog's title, or
 * by a folder browser behind the form. The stream viewer is read once, then its PDF button is
 * pressed from the viewer's own message loop, so that the PDF's information and save dialogs come
 * back through the same callback. "Generate UI Dll" is fed a hand-built application description
 * and a folder. PdfText is shared with the station tools tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Dorreren.LogicEditor.Interfaces;
using Infragistics.Win.UltraWinTree;
using Xunit;

namespace Nessy.LogicEditorHost.Tests
{
    /// <summary>Job 6: the main frame's debug tools: the FE stream viewer (021) with the FE PDF (098), "Generate UI Dll" (001).</summary>
    public class ToolTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own directory.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "host-tools-" + Guid.NewGuid().ToString("N"));

        [Fact]
        public void StreamViewerShowsTheProgram_ItsPdfIsWritten_AndGenerateUiDllWritesTheApplication()
        {
            Directory.CreateDirectory(_dir);
            var pdf = Path.Combine(_dir, "fe.pdf");
            var application = Path.Combine(_dir, "application.xml");
            // The And and the Or are the FEs of the application's stream; the open dialog hands
            // this file to the generator.
            Application(Station.And, Station.Or).Save(application);
            try
            {
                // The tools are on the toolbar in the editor's debug mode.
                using (var station = new Station(environment: e => { e.SupportedFEs = new List<SupportedFE>(); e.UseDebugMode = true; }))
                {
                    station.DrawLogic();
                    var program = station.Editor.GetDorrerenConfigStream();
                    string[] viewerTree = null, viewerStream = null;
                    var pdfDone = false;
                    station.Answer = dialog =>
                    {
                        // The viewer: read once, press its PDF button, close it.
                        if (dialog.GetType().Name == "StreamViewerPo")
                        {
                            // The viewer can be shown to the callback more than once; only the
                            // first time is read and the PDF started, and later calls just report
                            // it as handled.
                            if (viewerTree == null)
                            {
                                viewerTree = station.Controls(nameof(UltraTree), dialog).Cast<UltraTree>().Single().Nodes.Cast<UltraTreeNode>().Select(n => n.Text).ToArray();
                                // DbPanel is reached through dynamic; if its DrawItems is not
                                // enumerable, the stream stays null and the assertion on it fails.
                                viewerStream = station.Controls("DbPanel", dialog).Cast<dynamic>().Single().DrawItems is IEnumerable<dynamic> items ? items.Select(i => (string)i.Text).ToArray() : null;
                                // From the viewer's own message loop, so that the dialogs the PDF opens are answered here too.
                                dialog.BeginInvoke((Action)(() =>
                                {
                                    // Items[0] is the viewer's PDF button. pdfDone is set only
                                    // after the click returns, so dialogs opened while the PDF is
                                    // being written still count as the PDF's.
                                    station.Controls("ToolStrip", dialog).Cast<ToolStrip>().Single().Items[0].PerformClick();
                                    pdfDone = true;
                                    dialog.Close();
                                }));
                            }
                            return true;
                        }
                        // The file dialogs: the application to generate from, the PDF to write.
                        var name = Station.All(dialog).OfType<ComboBox>().FirstOrDefault(c => c.Visible && c.DropDownStyle == ComboBoxStyle.DropDown);
                        if (name != null)
                        {
                            // An "Open" dialog asks for the application to generate from; any
                            // other file dialog is the PDF's save dialog.
                            name.Text = dialog.Text == "Open" ? application : pdf;
                            ((Button)dialog.AcceptButton).PerformClick();
                            return true;
                        }
                        // The PDF's information dialog (098) is confirmed.
                        if (viewerTree != null && !pdfDone && dialog.AcceptButton is Button ok)
                        {
                            // This branch is reached only between reading the viewer and finishing
                            // its PDF, so no later dialog with an accept button is confirmed by
                            // mistake.
                            ok.PerformClick();
                            return true;
                        }
                        // The folder the UI DLL project goes to.
                        if (dialog.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(dialog) is FolderBrowserDialog folder)
                        {
                            // Setting DialogResult on the modal form closes it with OK, and the
                            // folder browser then reports _dir as its chosen path.
                            folder.SelectedPath = _dir;
                            dialog.DialogResult = DialogResult.OK;
                            return true;
                        }
                        return false;
                    };

                    Item(station, "Show Config Stream").PerformClick();
                    // Each FE of the stream is a tree node with its position in brackets.
                    Assert.Equal(new[] { "SBusInputs [0]", "And [1]", "SBusOutputs [2]" }, viewerTree);
                    // The viewer shows each byte of the program stream as two uppercase hex
                    // digits, in stream order.
                    Assert.Equal(program.Select(b => b.ToString("X2")), viewerStream);
                    Assert.Contains("Function Element", PdfText(pdf));

                    Item(station, "Create generic ui").PerformClick();
                    // The generated project is written under the folder chosen above, which is why
                    // _dir is given to the folder browser.
                    Assert.True(File.Exists(Path.Combine(_dir, "Nessy.Applications.GateApp", "GateApp.cs")));
                    Assert.Contains(station.Dialogs, d => d.StartsWith("Generate UI Dll"));
                }
            }
            finally
            {
                // Debug mode is static and set by the environment above, so it is switched off
                // again for later tests even on failure; the recursive delete removes the PDF, the
                // application and the generated project.
                EditorAreaSettings.UseDebugMode = false;
                Directory.Delete(_dir, true);
            }
        }

        /// <summary>The text of a PDF, read with pdftotext.</summary>
        internal static string PdfText(string file)
        {
            // The "-" makes pdftotext write the text to standard output; the path is quoted for
            // spaces in the temp folder.
            var psi = new System.Diagnostics.ProcessStartInfo("pdftotext", "\"" + file + "\" -") { UseShellExecute = false, RedirectStandardOutput = true };
            using (var pdftotext = System.Diagnostics.Process.Start(psi))
            {
                // Reading to the end waits until pdftotext has closed its output.
                return pdftotext.StandardOutput.ReadToEnd();
            }
        }

        /// <summary>The application description 001 generates from: its title, modules and the FEs of its stream (1.3).</summary>
        private static XElement Application(params int[] functionIds)
        {
            // Every element is put in this namespace, since the generator reads the description by
            // it.
            XNamespace ns = "http://www.norvatec.de/NessyApplication.xsd";
            return new XElement(ns + "NessyApplication",
                new XElement(ns + "Title", "gate app"),
                new XElement(ns + "SupportedModuleTypeKeys", "FS-CPU"),
                new XElement(ns + "StreamPositions", functionIds.Select(id => new XElement(ns + "Position",
                    new XElement(ns + "FE", new XAttribute("FunctionId", id), new XAttribute("MajorVersion", 1), new XAttribute("MinorVersion", 3))))));
        }

        /// <summary>
        /// Single throws when no toolbar item, or more than one, has this name.
        /// </summary>
        private static ToolStripItem Item(Station station, string name) =>
            station.Controls("ToolStrip").Cast<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).Single(i => i.Name == name);
    }
}
