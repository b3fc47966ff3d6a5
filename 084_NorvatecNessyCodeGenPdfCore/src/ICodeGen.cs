/*
 * Contract for parts that append generated text to a shared StringBuilder.
 */
using System.Text;

namespace Norvatec.Nessy.CodeGen.PdfCore {
	public interface ICodeGen {
		void Generate(StringBuilder sb);
	}
}
