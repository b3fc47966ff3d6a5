/*
 * Renders a chapter as a parameter table with up to five value columns. Each row is a
 * ComplexParamValuePair's name followed by its first five values. Column titles come from
 * SubParamTitles by position. Missing titles or values become empty strings, and titles or values
 * beyond the fifth are not shown.
 */
using System.Linq;

using static Dorreren.FE.Common.FeResourcePackage;
using Dorreren.FE.Common.Interfaces;

namespace Dorreren.FE.Common.Report
{
    public class ChapterReportComplexSnippet : IChapterReportSnippet
    {
        /// <summary>
        /// Null when the three-argument constructor is used, in which case GenerateXml uses the
        /// general Parameter resource text. An empty string is kept as is, since only null falls
        /// back.
        /// </summary>
        private readonly string _parameterTitle;
        public string ChapterTitle { get; private set; }

        public ComplexParamValuePair[] ComplexParamValuePairs { get; private set; }

        public string[] SubParamTitles { get; set; }

        public ChapterReportComplexSnippet(string chapterTitle, ComplexParamValuePair[] complexParamValuePairs, string[] subParamTitles)
        {
            this.ChapterTitle = chapterTitle;
            ComplexParamValuePairs = complexParamValuePairs;
            SubParamTitles = subParamTitles;
        }

        public ChapterReportComplexSnippet(string chapterTitle, string parameterTitle, ComplexParamValuePair[] complexParamValuePairs, string[] subParamTitles)
        {
            _parameterTitle = parameterTitle;
            this.ChapterTitle = chapterTitle;
            ComplexParamValuePairs = complexParamValuePairs;
            SubParamTitles = subParamTitles;
        }

        public string GenerateXml()
        {
            var parameterReport = new AdvParameterReportTemplate
            {
                ChapterTitle = this.ChapterTitle,
                ParameterTitle = _parameterTitle ?? FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralParameter,
                ValueTitle = this.SubParamTitles.ElementAtOrDefault(0) ?? string.Empty,
                Value2Title = this.SubParamTitles.ElementAtOrDefault(1) ?? string.Empty,
                Value3Title = this.SubParamTitles.ElementAtOrDefault(2) ?? string.Empty,
                Value4Title = this.SubParamTitles.ElementAtOrDefault(3) ?? string.Empty,
                Value5Title = this.SubParamTitles.ElementAtOrDefault(4) ?? string.Empty
            };

            // Example: titles {Min, Max} and the pair (Speed, 0, 100) give the column titles Min
            // and Max plus three empty ones, and a row of Speed, 0, 100 followed by three empty
            // cells.
            foreach (var pair in this.ComplexParamValuePairs)
            {
                var name = pair.ComplexParamName;
                var value = pair.Values.ElementAtOrDefault(0) ?? string.Empty;
                var value2 = pair.Values.ElementAtOrDefault(1) ?? string.Empty;
                var value3 = pair.Values.ElementAtOrDefault(2) ?? string.Empty;
                var value4 = pair.Values.ElementAtOrDefault(3) ?? string.Empty;
                var value5 = pair.Values.ElementAtOrDefault(4) ?? string.Empty;

                parameterReport.ParameterTableRowList.Add(new ReportTableRow(name, value, value2, value3, value4, value5));
            }

            return parameterReport.TransformText();
        }
    }
}
