// Start of the logic editor in the station's place (the station tool, which hosts the editor, is not in the
// repository): a main form with a panel, a CAB work item as the station's container, the station's process image
// (079's classes), the host from NessyAppGeneratorFactory (080), and the logic given on the command line.
//   Dorreren.LogicEditor.Start.exe [logic.xml]
// A logic is kept as the station keeps it: the editor's configuration (logic.xml, UTF-8 XML) and the program stream
// for the controller (logic.bin). It is loaded at start when the files exist, and written there on closing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using Dorreren.AppEditor.LogicEditor.LogicEditor.Tests;
using Dorreren.AppEditor.LogicEditorHost;
using Dorreren.LogicEditor.Interfaces;
using FSInterfaces.V1.Module.Head;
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
            {
                var panel = new Panel { Dock = DockStyle.Fill };
                form.Controls.Add(panel);
                // The station's main window and UI thread context, through which the host synchronizes its calls.
                form.Show();
                UIContext.FixMessageLoopProblem();

                IDorrerenAppGenerator editor = new NessyAppGeneratorFactory(station).Create(null, new List<string>());
                WithoutWpf.LeaveOutWpfPanes(editor.RootWorkItem);
                // No list of the FEs the station supports: every FE plug-in in the host folder is offered.
                ((IDorrerenAppGeneratorEnvironment)editor).SupportedFEs = new List<SupportedFE>();
                editor.Show(panel);
                // The input and output trees are built from the process image the station hands in once the editor shows.
                editor.SetPI(new StationPI(station));
                if (logicFile != null && File.Exists(logicFile))
                {
                    editor.LoadConfig(File.ReadAllBytes(Path.ChangeExtension(logicFile, ".bin")), File.ReadAllBytes(logicFile), new ConnectIdMappingCollection());
                }
                else
                {
                    editor.LoadConfig(null, null, new ConnectIdMappingCollection());
                }

                editor.DorrerenConfigChange += (sender, e) => form.Text = "Logic editor – changed, program stream " + editor.GetDorrerenConfigStream().Length + " bytes";
                form.FormClosing += (sender, e) =>
                {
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
