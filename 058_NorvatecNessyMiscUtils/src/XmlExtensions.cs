using System.Text;
using System.Xml;

namespace Norvatec.Nessy.Misc.Utils 
{

  /// <summary>
  /// Static helper class offering different auxiliary methods that allow convenient handling of XML data.
  /// </summary>
  public static class XmlExtensions
  {
    /// <summary>
    /// Converts an XML string into a nice, readable XML string.
    /// </summary>
    /// <param name="xml">The XML string to convert.</param>
    /// <returns>A nice XML string.</returns>
    public static string PrettyPrintXml(this string xml) 
    {
      XmlWriterSettings settings = new XmlWriterSettings();
      settings.Indent = true;

      StringBuilder builder = new StringBuilder();
      using (XmlWriter writer = XmlWriter.Create(builder, settings))
      {
        XmlDocument document = new XmlDocument();
        // Whitespace is not preserved by default, so the original indentation is dropped and
        // replaced by new indentation. Malformed input throws XmlException.
        document.LoadXml(xml);
        document.WriteTo(writer);
      }
      // StringBuilder output makes the declaration, if the input had one, say utf-16.
      return builder.ToString();
    }
  }
}
