/*
 * Builds XSL-FO attribute name/value pairs for the tag writers in XmlGen. Each static factory maps
 * a typed or string input to one attribute. Factories that take free text escape it up front,
 * because ToString puts Value between quotes unchanged. The span and link-id factories return null
 * for their default case, and FormatOpenTag drops null attributes, so callers can pass them
 * without checking.
 */
using System.Drawing;
using System.Globalization;
using System.Security;

namespace Norvatec.Nessy.CodeGen.PdfCore.Common {
	public sealed class Attr {
		/// <summary>
		/// Value is stored as given, so the quoted output of ToString is well-formed only when the
		/// caller passes already escaped text.
		/// </summary>
		public Attr(string name, string value) {
			Name = name;
			Value = value;
		}

		public string Name { get; private set; }
		public string Value { get; private set; }

		public static Attr TextAlign(StringAlignment align) {
			return new Attr("text-align", ToAttrValue(align));
		}
		public static Attr DisplayAlign(StringAlignment align) {
			// Uses the vertical terms of display-align: Far gives after, Center gives center, and
			// any other value, including Near, gives before.
			return new Attr("display-align", align == StringAlignment.Center ? "center" : align == StringAlignment.Far ? "after" : "before");
		}
		/// <summary>
		/// Horizontal mapping for TextAlign: Center gives center, Far gives right, and every other
		/// value, including Near, gives left.
		/// </summary>
		private static string ToAttrValue(StringAlignment align) {
			if (align == StringAlignment.Center)
				return "center";
			else if (align == StringAlignment.Far)
				return "right";
			else
				return "left";
		}
		public static Attr RowSpan(int rowSpan) {
			// A span of 1 is the default, so it returns null and no attribute is written; for
			// example, 3 yields number-rows-spanned="3".
			return rowSpan == 1 ? null : new Attr("number-rows-spanned", rowSpan.ToString());
		}
		public static Attr ColSpan(int colSpan) {
			return colSpan == 1 ? null : new Attr("number-columns-spanned", colSpan.ToString());
		}
		public static Attr LinkId(string linkId) {
			// A null or empty id yields null, so elements without a link target carry no id
			// attribute.
			return string.IsNullOrEmpty(linkId) ? null : new Attr("id", linkId);
		}
		public static Attr Src(string filePath) {
			return new Attr("src", XmlGen.EscapeForXml(filePath));
		}
		public static Attr ContentWidth(string contentWidth) {
			return new Attr("content-width", XmlGen.EscapeForXml(contentWidth));
		}
		public static Attr ContentHeight(string contentHeight) {
			return new Attr("content-height", XmlGen.EscapeForXml(contentHeight));
		}
		public static Attr Border(string value) {
			return new Attr("border", XmlGen.EscapeForXml(value));
		}
		public static Attr Color(string color) {
			return new Attr("color", XmlGen.EscapeForXml(color));
		}
		public static Attr BackgroundColor(string color) {
			return new Attr("background-color", XmlGen.EscapeForXml(color));
		}
		public static Attr InternalDestination(string refLinkId) {
			return new Attr("internal-destination", XmlGen.EscapeForXml(refLinkId));
		}
		public static Attr PaddingAfter(string padding) {
			return new Attr("padding-after", XmlGen.EscapeForXml(padding));
		}
		public static Attr PaddingBefore(string padding) {
			return new Attr("padding-before", XmlGen.EscapeForXml(padding));
		}
		public static Attr FontWeigth(string weight) {
			return new Attr("font-weight", XmlGen.EscapeForXml(weight));
		}

		public static Attr FontSize(string size) {
			return new Attr("font-size", XmlGen.EscapeForXml(size));
		}

		public static Attr BorderCollapse(string collapse) {
			return new Attr("border-collapse", XmlGen.EscapeForXml(collapse));
		}
		public static Attr ReferenceOrientation(int degree) {
			// Uses the invariant culture, so the digits and sign do not depend on the thread
			// culture.
			return new Attr("reference-orientation", degree.ToString(CultureInfo.InvariantCulture));
		}

		public override string ToString() {
			// Produces, for example, color="blue"; FormatOpenTag adds the separating space before
			// it.
			return string.Format("{0}=\"{1}\"", Name, Value);
		}
	}
}
