using FSInterfaces.V1.Misc;

namespace FSInterfaces.V1.Element
{
    /// <summary>
    /// Titles and images of an element or sub element.
    /// </summary>
    public interface IElementUIInfo
    {
        Localizable<string> Title { get; }
        Localizable<string> Subtitle { get; }
        IImageAccess Image { get; }
        /// <summary>
        /// May be null when the element has no small image.
        /// </summary>
        IImageAccess ImageSmall { get; }
        IImageAccess ImageWithIO { get; }
    }
}
