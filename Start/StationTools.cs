// The station's report, plausibility check and XML view of the logic, as the start's toolbar opens them: the
// station's calls to the editor (080: IDocumentation, IPlausibilityCheck, the XmlViewer form) with the real classes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using BelteVex.FSReporting;
using Dorreren.AppEditor.LogicEditorHost;
using Dorreren.LogicEditor.Interfaces;
using Dorreren.Reporting.Infrastructure;
using FSInterfaces.V1.PlausibilityCheck;
using FSInterfaces.V1.Report;

namespace Dorreren.LogicEditor.Start
{
    /// <summary>
    /// The station's documentation for its report (061): the station's chapter, named after the logic file as the
    /// cover is, holds its head module's, the CPU's, chapters: its logic, the editor's report chapters, and its
    /// configuration errors, the editor's plausibility report.
    /// </summary>
    public sealed class StationDocumentation : IDocumentationProvider
    {
        public StationDocumentation(IDocumentation editor, string logicFile)
        {
            CoverInfo = new CoverInfo { ApplicationName = Path.GetFileName(logicFile) };
            Documentations = new IDocumentation[]
            {
                new Part(DocumentationType.Station, DocumentationOption.DetailView, () => new Chapter { ChapterTitle = CoverInfo.ApplicationName }.Generate()),
                new Part(DocumentationType.CpuModule, DocumentationOption.Logic, () => editor.GetDocumentation(DocumentationOption.UserChangebleDocumentation)),
                new Part(DocumentationType.CpuModule, DocumentationOption.GenericErrorTable, () => editor.GetDocumentation(DocumentationOption.PlausibilityReport)),
            };
        }

        public IEnumerable<IDocumentation> Documentations { get; }

        public CoverInfo CoverInfo { get; }

        private sealed class Part : IDocumentation
        {
            private readonly DocumentationOption _option;
            private readonly Func<string> _documentation;

            public Part(DocumentationType type, DocumentationOption option, Func<string> documentation)
            {
                Type = type;
                _option = option;
                _documentation = documentation;
            }

            public DocumentationType Type { get; }

            public bool SupportsOption(DocumentationOption option) => option == _option;

            public string GetDocumentation(DocumentationOption option) => _documentation();
        }
    }

    public static class StationTools
    {
        /// <summary>
        /// The station's report: 003's report view (chapter tree, refresh, PDF, comparison with a report XML, which its
        /// export button saves) on the station's documentation.
        /// </summary>
        public static Form Report(IDocumentationProvider documentation)
        {
            var view = new ReportView { Dock = DockStyle.Fill, DocumentationProvider = documentation };
            ((ToolStrip)view.Controls.Find("toolStripReport", true).Single()).Items["_btnExportReportXml"].Visible = true;
            var form = new Form { Text = "Report", Width = 1200, Height = 800 };
            form.Controls.Add(view);
            return form;
        }

        /// <summary>
        /// The station's plausibility check of the logic, as the message it shows: valid, or how many results are invalid,
        /// with their descriptions (the editor's own results carry the details in its plausibility report instead).
        /// </summary>
        public static string Check(IPlausibilityCheck editor)
        {
            var results = editor.CheckPlausibility(new PlausibilityOptions(false));
            return results.ContainsOnlyValidResults
                ? "The logic is valid."
                : string.Join(Environment.NewLine, new[] { "The logic is invalid: " + results + "." }
                    .Concat(results.GetInvalidOrIncompatibleResults().Select(r => r.Description).Where(d => !string.IsNullOrEmpty(d))));
        }

        /// <summary>
        /// The host's XML viewer on the current logic, written to a temporary file in UTF-16, the encoding its XML
        /// declaration names (the editor hands it in UTF-8).
        /// </summary>
        public static XmlViewer Xml(IDorrerenAppGenerator editor)
        {
            var file = Path.GetTempFileName();
            File.WriteAllText(file, Encoding.UTF8.GetString(editor.GetAppGenConfigStream()), Encoding.Unicode);
            var viewer = new XmlViewer { Text = "Logic XML" };
            viewer.LoadXMLFromFile(file);
            File.Delete(file);
            return viewer;
        }
    }
}
