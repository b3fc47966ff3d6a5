namespace FSInterfaces.V1.Module.Head
{
    /// <summary>
    /// Operations of a head module on the station's configured module list.
    /// </summary>
    public interface IHeadCmlOperations
    {
    }
}
