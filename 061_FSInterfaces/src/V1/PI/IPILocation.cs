using FSInterfaces.V1.Misc;

namespace FSInterfaces.V1.PI
{
    public interface IPILocation
    {
        string Title { get; }
        /// <summary>
        /// The kind of location, one of the implementation's location kind names.
        /// </summary>
        string Kind { get; }
        IImageAccess Image { get; }
    }
}
