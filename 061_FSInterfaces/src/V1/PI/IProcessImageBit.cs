using FSInterfaces.V1.Misc;

namespace FSInterfaces.V1.PI
{
    /// <summary>
    /// A bit of the station's process image.
    /// </summary>
    public interface IProcessImageBit
    {
        /// <summary>
        /// Unique within a device: the upper 5 bits hold the <see cref="SourceType"/>.
        /// </summary>
        int Id { get; }
        BitLocation Location { get; }
        string TagName { get; }
        IImageAccess Image { get; }
        string Tooltip { get; }
        bool HideInLogic { get; }
        bool HideInRouting { get; }
    }
}
