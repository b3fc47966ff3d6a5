/*
 * Formats XSL-FO markup as text and writes it out. EscapeForXml prepares user text, FormatOpenTag
 * and FormatCloseTag build the bracketed tags, and FormatTag joins them around content. The Write
 * methods send one finished line each to an IT4CodeGen. Content goes in unescaped, so callers
 * escape it first.
 */
using System;
using System.Linq;
using System.Security;
using System.Text;

namespace Norvatec.Nessy.CodeGen.PdfCore.Common {
	public static class XmlGen {
		public static string EscapeForXml(this string text) {
			if (text == null)
				return string.Empty;

			// Strips NUL characters, which XML 1.0 forbids even as character references, before
			// the rest is escaped.
			text = text.Replace("\0", string.Empty);

			// Replaces <, >, &, " and ' with entities; for example, a<b becomes a&lt;b.
			return SecurityElement.Escape(text);
		}

		public static void WriteTag(this IT4CodeGen generator, string tag, string content, params Attr[] attributes) {
			generator.WriteLine(FormatTag(tag, content, attributes));
		}

		public static string LinkOrPlainText(string content, string refLinkId) {
			if (string.IsNullOrEmpty(refLinkId))
				return EscapeForXml(content);

			// For example, ("Intro", "c1") gives <fo:basic-link internal-destination="c1"
			// color="blue">Intro</fo:basic-link>.
			return FormatTag("fo:basic-link", EscapeForXml(content), Attr.InternalDestination(refLinkId), Attr.Color("blue"));
		}

		public static string FormatTag(this string tag, string content, params Attr[] attributes) {
			return FormatOpenTag(tag, attributes) + content + FormatCloseTag(tag);
		}

		public static void WriteOpenTag(this IT4CodeGen generator, string tag, params Attr[] attributes) {
			generator.WriteLine(FormatOpenTag(tag, attributes));
		}

		private static string FormatOpenTag(string tag, params Attr[] attributes) {
			var text = new StringBuilder();
			text.Append("<");
			text.Append(tag);
			// Skips null attributes such as Attr.RowSpan(1), so no empty pair is written.
			foreach (var a in attributes.Where(a => a != null)) {
				text.Append(" ");
				text.Append(a.ToString());
			}
			text.Append(">");

			return text.ToString();
		}

		public static void WriteCloseTag(this IT4CodeGen generator, string tag) {
			generator.WriteLine(FormatCloseTag(tag));
		}

		private static string FormatCloseTag(string tag) {
			var text = new StringBuilder();
			text.Append("</");
			text.Append(tag);
			text.Append(">");
			return text.ToString();
		}
	}
}
