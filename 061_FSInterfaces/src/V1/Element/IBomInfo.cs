namespace FSInterfaces.V1.Element
{
    /// <summary>
    /// Bill of material information of an element.
    /// </summary>
    public interface IBomInfo
    {
        string Description { get; set; }
        string ExtendedName { get; set; }
        string InternalItemNumber { get; set; }
        string Manufacturer { get; set; }
        string PartNumber { get; set; }
        int PieceCount { get; set; }
    }
}
