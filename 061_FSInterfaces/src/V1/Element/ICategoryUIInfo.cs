using System.Drawing;
using FSInterfaces.V1.Misc;

namespace FSInterfaces.V1.Element
{
    /// <summary>
    /// Title and image of an element category.
    /// </summary>
    public interface ICategoryUIInfo
    {
        Localizable<string> Title { get; set; }
        Image Image { get; set; }
    }
}
