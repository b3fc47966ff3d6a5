using System.IO;
using System.Xml.Serialization;

namespace Norvatec.Nessy.Misc.Utils 
{
  public static class ImageOverlayFactory
  {
    /// <summary>
    /// Gets the image overlay.
    /// </summary>
    /// <param name="xmlString">The XML string.</param>
    /// <returns></returns>
    public static ImageOverlay GetImageOverlay(string xmlString) 
    {
      // A new XmlSerializer(Type) is constructed on every call, bypassing XmlSerializerCreator,
      // and its XML is not validated against any schema.
      XmlSerializer xmlSerializer = new XmlSerializer(typeof (ImageOverlay));
      StringReader reader = new StringReader(xmlString);
      return (ImageOverlay) xmlSerializer.Deserialize(reader);
    }
  }
}
