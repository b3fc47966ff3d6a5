using System.CodeDom.Compiler;


namespace NessyFE.CamEmulation.Parameters
{
  /// <summary>
  /// <para>
  /// Proposed Overrun - enableEditor representation instead of complicated bitfiles.
  /// </para>
  /// </summary>
  [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
  public enum NfceEnableOverrunMonitoringEnableBackwardOverrunMonitoringValues : int
  {
    /// <summary>
    /// Bit is NOT SET
    /// </summary>
    Disabled = 0,

    /// <summary>
    /// Bit is SET
    /// </summary>
    Enabled = 1
  }

  /// <summary>
  /// <para>
  /// Proposed Overrun - enableEditor representation instead of complicated bitfiles.
  /// </para>
  /// </summary>
  [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
  public enum NfceEnableOverrunMonitoringEnableForwardOverrunMonitoringValues : int
  {
    /// <summary>
    /// Bit is NOT SET
    /// </summary>
    Disabled = 0,

    /// <summary>
    /// Bit is SET
    /// </summary>
    Enabled = 1
  }
}
