/*
 * Buffers the text that preprocessed templates generate, indenting each piece and formatting
 * values through a culture helper. Write puts the current indent at each line start, tracked by a
 * flag, and after every inner line break. PushIndent and PopIndent stack indents, so pops undo
 * pushes in reverse order. The four empty bases at the end inherit all of this.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Norvatec.Nessy.CodeGen.PdfCore {
	/// <summary>
	/// Base of the preprocessed text templates (the template base class was missing): the output buffer,
	/// Write/WriteLine with the current indent, and the culture helper the templates format values with.
	/// A template sets GenerationEnvironment to null to start a fresh buffer.
	/// </summary>
	public abstract class T4TemplateBase {
		private StringBuilder _generationEnvironment;
		private readonly Stack<int> _indentLengths = new Stack<int>();
		private string _currentIndent = string.Empty;
		/// <summary>
		/// True when the next Write starts a new line and so must begin with the indent.
		/// </summary>
		private bool _atLineStart = true;
		private readonly ToStringInstanceHelper _toStringHelper = new ToStringInstanceHelper();

		protected StringBuilder GenerationEnvironment {
			get { return _generationEnvironment ?? (_generationEnvironment = new StringBuilder()); }
			set { _generationEnvironment = value; _atLineStart = true; }
		}

		public ToStringInstanceHelper ToStringHelper {
			get { return _toStringHelper; }
		}

		public void Write(string textToAppend) {
			if (string.IsNullOrEmpty(textToAppend))
				return;
			if (_currentIndent.Length > 0) {
				if (_atLineStart)
					GenerationEnvironment.Append(_currentIndent);
				// The trailing line break is split off before inner breaks are indented, so no
				// indent dangles after it; the next Write adds the indent instead. Example: indent
				// "  " and text "a\nb\n" give "  a\n  b\n", and the flag becomes true.
				var endsWithNewLine = textToAppend.EndsWith(Environment.NewLine, StringComparison.Ordinal);
				var body = endsWithNewLine ? textToAppend.Substring(0, textToAppend.Length - Environment.NewLine.Length) : textToAppend;
				textToAppend = body.Replace(Environment.NewLine, Environment.NewLine + _currentIndent) + (endsWithNewLine ? Environment.NewLine : string.Empty);
			}
			GenerationEnvironment.Append(textToAppend);
			_atLineStart = textToAppend.EndsWith(Environment.NewLine, StringComparison.Ordinal);
		}

		public void WriteLine(string textToAppend) {
			Write(textToAppend);
			// This break is added after Write, so WriteLine("") still ends the line.
			GenerationEnvironment.AppendLine();
			_atLineStart = true;
		}

		public void WriteLine(string format, params object[] args) {
			// Uses the current culture, not the helper's FormatProvider.
			WriteLine(string.Format(System.Globalization.CultureInfo.CurrentCulture, format, args));
		}

		public void PushIndent(string indent) {
			if (indent == null)
				throw new ArgumentNullException("indent");
			_currentIndent += indent;
			// Only the length is stacked. Example: pushing "\t" then "  " gives "\t  " and the
			// stack [1, 2]; one pop trims and returns "  ".
			_indentLengths.Push(indent.Length);
		}

		/// <summary>
		/// Removes the indent of the last PushIndent and returns it; "" when nothing was pushed.
		/// </summary>
		public string PopIndent() {
			if (_indentLengths.Count == 0)
				return string.Empty;
			var length = _indentLengths.Pop();
			var popped = _currentIndent.Substring(_currentIndent.Length - length);
			_currentIndent = _currentIndent.Remove(_currentIndent.Length - length);
			return popped;
		}

		public class ToStringInstanceHelper {
			private IFormatProvider _formatProvider = System.Globalization.CultureInfo.InvariantCulture;

			public IFormatProvider FormatProvider {
				get { return _formatProvider; }
				// Null is ignored, so the provider stays as it was; the invariant culture is the
				// start value.
				set { if (value != null) _formatProvider = value; }
			}

			/// <summary>
			/// Uses the value's ToString(IFormatProvider) where it has one.
			/// </summary>
			public string ToStringWithCulture(object objectToConvert) {
				if (objectToConvert == null)
					throw new ArgumentNullException("objectToConvert");
				// Reflection finds a public ToString(IFormatProvider), which int, double and
				// DateTime have; other types fall back to plain ToString.
				var method = objectToConvert.GetType().GetMethod("ToString", new[] { typeof(IFormatProvider) });
				return method == null ? objectToConvert.ToString() : (string)method.Invoke(objectToConvert, new object[] { _formatProvider });
			}
		}
	}
}

namespace Norvatec.Nessy.CodeGen.PdfCore.Document {
	public class ChapterBase : T4TemplateBase { }

	public class PdfFileBase : T4TemplateBase { }
}

namespace Norvatec.Nessy.CodeGen.PdfCore.Toc {
	public class PdfTableOfContentsBase : T4TemplateBase { }
}

namespace Norvatec.Nessy.CodeGen.PdfCore.Tables {
	public class TableBase : T4TemplateBase { }
}
