using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Xsl;

namespace BelteVex.FSReporting.BL
{
	/// <summary>
	/// The only purpose of this class is to generate
	/// HTML from the Xml representation of a report.
	/// </summary>
	public static class HtmlGenerator
	{
		#region Fields
        
		/// <summary>
		/// Resolved once, when the class is first used; every later transform uses the same
		/// directory.
		/// </summary>
		private static readonly string ResourceDirectory = 
            Infrastructure.ReportHelper.GetReportEntities();

    	#endregion

		#region Public functions

        /// <summary>
		/// Converts a Xml file representation of the report to a Html file representation.
		/// </summary>
		/// <param name="xmlReport">The Xml files content plain and simple.</param>
		/// <returns>The Html representation of the Xml file.</returns>
		public static string CreateHtmlReport(string xmlReport)
		{
            // The stylesheet is read from disk on every call, so an edited Report2HTML.xsl takes
            // effect without a restart.
            var xslFile = Path.Combine(ResourceDirectory, "Report2HTML.xsl");
            
            var html = new StringBuilder();
            using (var xmlReader = XmlReader.Create(new StringReader(xmlReport)))
            {
                using (var xmlWriter = XmlWriter.Create(html))
                {
                    var transformer = new XslCompiledTransform();
                    try
                    {
                        transformer.Load(xslFile);

                        transformer.Transform(xmlReader, xmlWriter);

                        return html.ToString();
                    }
                    catch (IOException)
                    {
                        return string.Empty;
                    }
                }
            }
		}

		#endregion
	}
}
