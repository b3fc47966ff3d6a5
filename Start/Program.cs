// Start of the logic editor in the station's place (the station tool, which hosts the editor, is not in the
// repository): a main form with a panel, a CAB work item as the station's container, the head module's pre and post
// FEs (HeadModule), the station's process image (079's classes), the host from NessyAppGeneratorFactory (080), and the
// logic given on the command line.
//   Dorreren.LogicEditor.Start.exe [logic.xml]
// A logic is kept as the station keeps it: the editor's configuration (logic.xml, UTF-8 XML) and the program stream
// for the controller (logic.bin). It is loaded at start when the files exist, and written there on closing.
// The station's toolbar goes online and offline with the controller stand-in (stubs/OnlineController), which the
// start feeds with changing values: the first output of every function element of the program toggles each second.
// Under Mono the editor runs in its debug mode, which puts simulation, the stream viewer and the UI DLL generator on
// its toolbar and offers the online data view in WinForms (the other one is WPF).
// The toolbar also opens the station's report of the logic, its plausibility check and the logic's XML (StationTools).
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using Dorreren.AppEditor.LogicEditorHost;
using Dorreren.LogicEditor.Interfaces;
using FSInterfaces.V1.Module.Head;
using FSInterfaces.V1.PlausibilityCheck;
using FSInterfaces.V1.Report;
using Microsoft.Practices.CompositeUI;
using Norvatec.Nessy.Misc.UIControls;

namespace Dorreren.LogicEditor.Start
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            string logicFile = args.Length > 0 ? Path.GetFullPath(args[0]) : null;
            using (var station = new WorkItem())
            using (var form = new Form { Text = "Logic editor", Width = 1400, Height = 900 })
            using (var values = new Timer { Interval = 1000 })
            {
                var panel = new Panel { Dock = DockStyle.Fill };
                var toolbar = new ToolStrip();
                form.Controls.Add(panel);
                form.Controls.Add(toolbar);
                // The station's main window and UI thread context, through which the host synchronizes its calls.
                form.Show();
                UIContext.FixMessageLoopProblem();

                // The head module's FEs before and after the logic, which the host finds among the station's services.
                var headModule = new HeadModule();
                station.Services.Add<IExternalFEProvider>(headModule);
                IDorrerenAppGenerator editor = new NessyAppGeneratorFactory(station).Create(headModule, new List<string>());
                WithoutWpf.LeaveOutWpfPanes(editor.RootWorkItem);
                var environment = (IDorrerenAppGeneratorEnvironment)editor;
                // No list of the FEs the station supports: every FE plug-in in the host folder is offered.
                environment.SupportedFEs = new List<SupportedFE>();
                environment.UseDebugMode = Type.GetType("Mono.Runtime") != null;
                // The station's plausibility check counts an open input as an error, an optional one too.
                environment.ShouldValidateOptionalInputs = true;
                editor.Show(panel);
                // The input and output trees are built from the process image the station hands in once the editor shows.
                editor.SetPI(new StationPI(station, headModule));
                WithoutWpf.UseWinFormsOnlineView(panel);
                if (logicFile != null && File.Exists(logicFile))
                {
                    editor.LoadConfig(File.ReadAllBytes(Path.ChangeExtension(logicFile, ".bin")), File.ReadAllBytes(logicFile), new ConnectIdMappingCollection());
                }
                else
                {
                    editor.LoadConfig(null, null, new ConnectIdMappingCollection());
                }
                editor.DorrerenConfigChange += (sender, e) => form.Text = "Logic editor – changed, program stream " + editor.GetDorrerenConfigStream().Length + " bytes";

                // Online with the controller stand-in.
                var controller = new OnlineController.OnlineController(editor);
                byte value = 0;
                values.Tick += (sender, e) =>
                {
                    value ^= 1;
                    for (int fe = 0; fe < controller.Program.Count; fe++)
                    {
                        if (controller.Program[fe].Outputs.Count > 0)
                        {
                            controller.SetOutput(fe, 0, value);
                        }
                    }
                    controller.Send();
                };
                toolbar.Items.Add("Online", null, (sender, e) => { controller.Connect(); values.Start(); });
                toolbar.Items.Add("Offline", null, (sender, e) => { values.Stop(); controller.Disconnect(); });
                // The station's report, plausibility check and XML view of the logic.
                var documentation = new StationDocumentation((IDocumentation)editor, logicFile);
                toolbar.Items.Add("Report", null, (sender, e) => StationTools.Report(documentation).Show(form));
                toolbar.Items.Add("Check", null, (sender, e) => MessageBox.Show(form, StationTools.Check((IPlausibilityCheck)editor), "Check"));
                toolbar.Items.Add("XML", null, (sender, e) => StationTools.Xml(editor).Show(form));

                form.FormClosing += (sender, e) =>
                {
                    values.Stop();
                    if (logicFile != null)
                    {
                        File.WriteAllBytes(logicFile, editor.GetAppGenConfigStream());
                        File.WriteAllBytes(Path.ChangeExtension(logicFile, ".bin"), editor.GetDorrerenConfigStream());
                    }
                };
                Application.Run(form);
                editor.Dispose();
            }
        }
    }
}
