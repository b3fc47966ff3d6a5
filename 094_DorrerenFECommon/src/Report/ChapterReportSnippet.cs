/*
 * Renders a chapter as a two-column parameter/value table built from a NameValueCollection. The
 * collection stays readable through Values, so BaseSimpleReport.GetValueList can merge it.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using static Dorreren.FE.Common.FeResourcePackage;
using Dorreren.FE.Common.Interfaces;

namespace Dorreren.FE.Common.Report
{
    public class ChapterReportSnippet : IChapterReportSnippet
    {
        public string ChapterTitle { get; private set; }

        /// <summary>
        /// The first constructor stores the caller's collection itself rather than a copy.
        /// </summary>
        public NameValueCollection Values { get; private set; }
        public string ValueTitle { get; private set; }
        public string ParameterTitle { get; private set; }

        public ChapterReportSnippet(string chapterTitle, NameValueCollection values, string valueTitle = null, string parameterTitle = null)
        {
            this.ChapterTitle = chapterTitle;
            Values = values;
            this.ValueTitle = valueTitle;
            this.ParameterTitle = parameterTitle;
        }

        /// <summary>
        /// Copies the pairs in order. A repeated key becomes one entry whose value is the
        /// comma-joined list, so it yields only one row.
        /// </summary>
        public ChapterReportSnippet(string chapterTitle, IEnumerable<KeyValuePair<string, string>> values, string valueTitle = null, string parameterTitle = null)
        {
            this.ChapterTitle = chapterTitle;

            Values = new NameValueCollection();
            foreach (var keyValuePair in values)
            {
                Values.Add(keyValuePair.Key, keyValuePair.Value);
            }

            this.ValueTitle = valueTitle;
            this.ParameterTitle = parameterTitle;
        }

        public string GenerateXml()
        {
            // Null or empty titles fall back to the general Parameter and Value resource texts.
            // The complex snippet, by contrast, replaces only null.
            var parameterReport = new SimpleParameterReportTemplate
            {
                ParameterTitle = string.IsNullOrEmpty(ParameterTitle) ? FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralParameter : ParameterTitle,
                ValueTitle = string.IsNullOrEmpty(ValueTitle) ? FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralValue : ValueTitle,
                ChapterTitle = this.ChapterTitle
            };

            // Reads by index, so keys keep their insertion order. The third and fourth cells of
            // each row are null.
            for (int i = 0; i < Values.Count; i++)
            {
                var name = Values.Keys[i];
                var value = Values[i];

                parameterReport.ParameterTableRowList.Add(new ReportTableRow(name, value, null, null));
            }

            return parameterReport.TransformText();
        }

        public override string ToString()
        {
            return this.ChapterTitle;
        }
    }
}
