namespace FSInterfaces.V1.Module.Module
{
    /// <summary>
    /// A module that sits on the backplane of the station.
    /// </summary>
    public interface IBackplaneModule : IModule
    {
    }
}
