/*
 * Two-value diagnostic info error flag as an enum, with False as 0 and True as 1.
 */
using Dorreren.FE.ExtensionPackages.Types;

namespace NessyFE.CamShift.Diagspace
{
   [global::System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
   public enum NfcsDiagspaceInfoErrorValues
   {
      False,
      True
   }
}
