using System.IO;
using System.Text;

namespace Norvatec.Nessy.Misc.Utils
{
	/// <summary>
	/// This class implements a <see cref="StringWriter"/> with an 
	/// supplied <see cref="Encoding"/>
	/// </summary>
	public class StringWriterWithEncoding : StringWriter
	{
		private readonly Encoding _encoding;
		public StringWriterWithEncoding(StringBuilder builder, Encoding encoding) : base(builder)
		{
			_encoding = encoding;
		}

		/// <summary>
		/// Only the reported encoding changes, for example for an XML writer declaration; the text
		/// is still kept as .NET strings in the builder.
		/// </summary>
		public override Encoding Encoding => _encoding;
	}
}
