namespace FSInterfaces.V1.Module.Online
{
    /// <summary>
    /// The online operations of a head module.
    /// </summary>
    public interface IHeadOnlineOperations
    {
    }
}
