/*
 * Extension helpers for reading, comparing and reducing report XML. Attribute lookups match on
 * local name only, so namespaced attributes are found too. Both strip methods parse the XML
 * string, remove attributes from each element kind except a per-kind keep list checked by
 * IsPartOf, and return unindented XML. CompressLinesContent folds each Lines element's markup into
 * an attribute on itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;

namespace BelteVex.FSReporting
{
	public static class XmlUtils
	{
		public static bool HasAttribute(this XElement xElement, string localAttributeName)
		{
			return GetAttribute(xElement, localAttributeName) != null;
		}

		public static string GetAttributeValue(this XElement xElement, string localAttributeName, string defaultValue = "")
		{
			// The first attribute with this local name wins. A missing attribute gives
			// defaultValue, which is "" unless the caller passes one.
			XAttribute foundAttr = xElement.Attributes().FirstOrDefault(attr => attr.Name.LocalName == localAttributeName);
			if (foundAttr == null)
				return defaultValue;
			else
				return foundAttr.Value;
		}

		public static XAttribute GetAttribute(this XElement xElement, string localAttributeName)
		{
			return xElement.Attributes().FirstOrDefault(attr => attr.Name.LocalName == localAttributeName);
		}

		/// <summary>
		///  This method extends <see cref="Enumerable.SequenceEqual{TSource}(IEnumerable{TSource}, IEnumerable{TSource})"/> so that it can deal with a null sequence
		/// </summary>
		public static bool SeqEqual<TSource>(this IEnumerable<TSource> first, IEnumerable<TSource> second)
		{
			// Any null sequence gives false, so null compared with null is false, not equal.
			return first != null && second != null && first.SequenceEqual(second);
		}

		public static XElement ElementFromPath(this XDocument xmlDoc, List<int> path)
		{
			var currentElement = xmlDoc.Root;
			foreach (var i in path)
			{
				// Each index picks the i-th child element of the current one. For example, path
				// [1, 0] gives the root's second child, then that child's first child. An empty
				// path returns the root, and an index past the end throws.
				currentElement = currentElement.Elements().ToList()[i];
			}
			
			return currentElement;
		}

		public static bool IsPartOf(this string value, params string[] sequence)
		{
			// The comparison ignores case, so "titel".IsPartOf("Titel") is true.
			return sequence.Any(s => s.Equals(value, StringComparison.InvariantCultureIgnoreCase));
		}

		public static string StripReportForConfigFile(this string xml)
		{
			var xmlDoc = XDocument.Parse(xml);

			// Empty SyncTag attributes go first, so the keep list below keeps only non-empty ones.
			// Lines elements lose nothing else.
			xmlDoc
				.XPathSelectElements("//Chapter | //Table | //Lines")
				.ToList()
				.ForEach(n => n.Attributes("SyncTag").Where(attr => attr.Value == "").Remove());

			xmlDoc
				.XPathSelectElements("//Chapter | //Table")
				.ToList()
				.ForEach(n => n.Attributes().Where(attr => !attr.Name.LocalName.IsPartOf("Titel", "TitelAlign", "VisibleCondition", "SyncTag")).Remove());

			xmlDoc
				.XPathSelectElements("//Image")
				.ToList()
				.ForEach(n => n.Attributes().Where(attr => attr.Name.LocalName != "VisibleCondition").Remove());

			xmlDoc
				.XPathSelectElements("//Label")
				.ToList()
				.ForEach(n => n.Attributes().Where(attr => !attr.Name.LocalName.IsPartOf("VisibleCondition", "TextAlign", "Caption")).Remove());
			xmlDoc
				.XPathSelectElements("//Table")
				.ToList()
				.ForEach(n =>
				{
					// A whitespace-only Titel such as "  " is set to "".
					n.Attributes().Where(attr => attr.Name.LocalName.Equals("Titel") && string.IsNullOrEmpty(attr.Value.Trim())).ToList().ForEach(a => a.SetValue(""));
				});
			// DisableFormatting writes the result on one line without indentation.
			return xmlDoc.ToString(SaveOptions.DisableFormatting);
		}

		public static string StripReportForDiff(this string xml)
		{
			var xmlDoc = XDocument.Parse(xml);

			// For diffing, Chapter and Table keep only Titel and Image keeps nothing.
			xmlDoc
				.XPathSelectElements("//Chapter | //Table")
				.ToList()
				.ForEach(n => n.Attributes().Where(attr => !attr.Name.LocalName.IsPartOf("Titel")).Remove());

			xmlDoc
				.XPathSelectElements("//Image")
				.ToList()
				.ForEach(n => n.Attributes().Remove());

			xmlDoc
				.XPathSelectElements("//Label")
				.ToList()
				.ForEach(n => n.Attributes().Where(attr => !attr.Name.LocalName.IsPartOf("Caption")).Remove());

			xmlDoc
				.XPathSelectElements("//Parameter")
				.ToList()
				.ForEach(n => n.Attributes().Where(attr => !attr.Name.LocalName.IsPartOf("Value", "Caption")).Remove());

			xmlDoc
				.XPathSelectElements("//Table")
				.ToList()
				.ForEach(n =>
				{
					n.Attributes().Where(attr => attr.Name.LocalName.Equals("Titel") && string.IsNullOrEmpty(attr.Value.Trim())).ToList().ForEach(a => a.SetValue(""));
				});
			return xmlDoc.ToString(SaveOptions.DisableFormatting);
		}
		
		/// <summary>
		///  This compression moves the content of the Lines elements into a "Content" attribute and removes their child nodes.
		/// </summary>
		public static string CompressLinesContent(this string xml)
		{
			var xmlDoc = XDocument.Parse(xml);
			xmlDoc.XPathSelectElements("//Lines").ToList().ForEach(lines =>
			{
				// The argument is built before the call, so the attribute holds the element with
				// its old attributes and children. RemoveNodes then clears only the children.
				lines.SetAttributeValue("Content", lines.ToString()); // preserves the XML in the attribute
				lines.RemoveNodes(); // Removes the old content
			});

			// Unlike the strip methods, this output is indented.
			return xmlDoc.ToString();
		}

	}
}
