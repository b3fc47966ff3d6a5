using System;
using System.Collections.Generic;
using System.Text;
using Dorreren.FE.Common.Interfaces;
using Dorreren.Reporting.Infrastructure;

namespace Dorreren.FE.Common.Report
{
    /// <summary>
    /// A chapter whose content is other chapters (the report schema lets a chapter hold chapters): the
    /// sub-snippets in their order; a null entry is left out.
    /// </summary>
    public class SubChapterReportSnippet : IChapterReportSnippet
    {
        private readonly IEnumerable<IChapterReportSnippet> _subSnippets;

        public SubChapterReportSnippet(string chapterTitle, IEnumerable<IChapterReportSnippet> subSnippets)
        {
            ChapterTitle = chapterTitle;
            _subSnippets = subSnippets;
        }

        public string ChapterTitle { get; private set; }

        public string GenerateXml()
        {
            var xml = new StringBuilder();
            xml.Append("<Chapter Titel=\"" + ReportHelper.EscapeXml(ChapterTitle ?? string.Empty) + "\" VisibleCondition=\"0\" ID=\"Chapter_" + Guid.NewGuid() + "\">\r\n");
            foreach (var snippet in _subSnippets)
            {
                if (snippet != null)
                {
                    xml.Append(snippet.GenerateXml());
                }
            }
            xml.Append("</Chapter>\r\n");
            return xml.ToString();
        }
    }
}
