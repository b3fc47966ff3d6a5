namespace FSInterfaces.V1.PI
{
    /// <summary>
    /// A group whose bytes lie in different locations (e.g. CPU markers).
    /// </summary>
    public interface IPIGroupWithLocations : IProcessImageGroup
    {
        IPILocation GetLocation(IProcessImageByte piByte);
    }
}
