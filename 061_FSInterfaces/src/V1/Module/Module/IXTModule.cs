namespace FSInterfaces.V1.Module.Module
{
    /// <summary>
    /// An extension (XT) module; Slot is null while it is not placed.
    /// </summary>
    public interface IXTModule : IBackplaneModule
    {
        int? Slot { get; }
    }
}
