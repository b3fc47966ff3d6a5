namespace FSInterfaces.V1.Element
{
    /// <summary>
    /// An object that carries bill of material information.
    /// </summary>
    public interface IObjectWithBomInfo
    {
        IBomInfo BomInfo { get; }
    }
}
