using System.Xml;

namespace Norvatec.Nessy.Misc.Utils.Extensions
{
    /// <summary>
    /// Attribute access on XML elements that falls back to a default instead of failing.
    /// </summary>
    public static class XmlElementExtensions
    {
        /// <summary>
        /// The value of the attribute, or <paramref name="defaultValue"/> if the element has none.
        /// </summary>
        public static string GetXmlAttributeValue(this XmlElement element, string attributeName, string defaultValue)
        {
            if (element.HasAttribute(attributeName))
                return element.GetAttribute(attributeName);

            return defaultValue;
        }

        /// <summary>
        /// The value of the attribute, or an empty string if the element has none.
        /// </summary>
        public static string GetXmlAttributeValue(this XmlElement element, string attributeName)
        {
            return GetXmlAttributeValue(element, attributeName, string.Empty);
        }
    }
}
