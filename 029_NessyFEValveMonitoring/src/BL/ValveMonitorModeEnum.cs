namespace NessyFE.ValveMonitoring.BL {
  /// <summary>
  /// The modes of the valve monitor function element.
  /// </summary>
  public enum ValveMonitorModeEnum {
    /// <summary>
    /// Single Mode
    /// </summary>
    Single,

    /// <summary>
    /// Double Mode
    /// </summary>
    Double,

    /// <summary>
    /// Directional Mode
    /// </summary>
    Directional
  }
}
