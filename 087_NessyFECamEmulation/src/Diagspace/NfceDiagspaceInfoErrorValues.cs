using System.CodeDom.Compiler;

namespace NessyFE.CamEmulation.Diagspace
{
  /// <summary>
  /// <para> In case of any NfceError this error-flag is set to true. </para>
  /// </summary>
  [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
  public enum NfceDiagspaceInfoErrorValues : int
  {
    /// <summary>
    /// value no error
    /// </summary>
    False = 0,

    /// <summary>
    /// value any wrapping error
    /// </summary>
    True = 1
  }
}
