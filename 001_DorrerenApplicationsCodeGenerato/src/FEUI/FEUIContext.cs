namespace Dorreren.Applications.CodeGenerator.FEUI
{
  /// <summary>
  /// The FEUI generation context.
  /// </summary>
  internal sealed class FEUIContext
  {
    /// <summary>
    /// UI class name.
    /// </summary>
    public string UIClassName { get; set; }

    /// <summary>
    /// Root namespace.
    /// </summary>
    public string RootNamespace { get; set; }

    /// <summary>
    /// The single FE instance that both FEUI templates are generated for.
    /// </summary>
    public FEInstance FEInstance { get; set; }

    /// <summary>
    /// Throws when FEInstance is null, since the text comes from that instance.
    /// </summary>
    public override string ToString() { return FEInstance.ToString(); }
  }
}
