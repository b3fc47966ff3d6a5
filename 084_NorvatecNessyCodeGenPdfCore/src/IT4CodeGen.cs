/*
 * Extends ICodeGen with the line and indent writing used by XmlGen's tag writers.
 */
namespace Norvatec.Nessy.CodeGen.PdfCore {
	public interface IT4CodeGen : ICodeGen {
		void WriteLine(string content);
		void WriteLine(string format, params object[] args);

		void PushIndent(string indent);
		string PopIndent();
	}
}
