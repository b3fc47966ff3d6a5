namespace FSInterfaces.V1_6_1.Module.ConfigPages
{
  /// <summary>
  /// Each ID is its own qualified name, which keeps the three keys distinct when compared as
  /// strings.
  /// </summary>
  public static class StationElementConfigPageIDs
  {
    /// <summary>
    /// ParameterPage - Page for editing parameters of an element or sub element
    /// </summary>
    public static readonly string ParameterPage = @"StationElementConfigPageIDs.ParameterPage";

    /// <summary>
    /// Bill of Materials - shows the material of a project, global element, StationElement or sub element
    /// </summary>
    public static readonly string BomPage = @"StationElementConfigPageIDs.BomPage";
    
    /// <summary>
    /// Summary info of an element e.g. the sum of all counts
    /// </summary>
    public static readonly string SummaryPage = @"StationElementConfigPageIDs.SummaryPage";
  }
}
