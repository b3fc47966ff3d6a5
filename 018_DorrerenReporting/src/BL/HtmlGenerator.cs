/*
 * Turns an XML report string into HTML by running it through the Report2HTML.xsl stylesheet, which
 * is read from the directory that ReportHelper.GetReportEntities returns.
 */
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Xsl;
using Dorreren.Reporting.Infrastructure;

namespace Dorreren.Reporting.BL
{
  public static class HtmlGenerator
  {
    public static string CreateHtmlReport(string xmlReport)
    {
      var out_ = string.Empty;

      using (var xmlReader = XmlReader.Create(new StringReader(xmlReport)))
      {
        var xslFilePath = Path.Combine(ResourceDirectory, "Report2HTML.xsl");

        var sb = new StringBuilder();
        var xmlWriter = XmlWriter.Create(sb);
        var xslCompiledTransform = new XslCompiledTransform();

        try
        {
          xslCompiledTransform.Load(xslFilePath);
          xslCompiledTransform.Transform(xmlReader, xmlWriter);

          // The HTML is read from the StringBuilder that the XmlWriter writes into.
          out_ = sb.ToString();
          
        }
        catch(IOException)
        {
          // An IOException while loading or transforming gives an empty string; other exceptions
          // pass to the caller.
          return string.Empty;
        }
      }
      
      return out_;
    }

    /// <summary>
    /// Resolved once, when the class is first used, and shared by every call.
    /// </summary>
    private static readonly string ResourceDirectory = ReportHelper.GetReportEntities();
  }
}
