using System.Drawing;

namespace FSInterfaces.V1.Misc
{
    /// <summary>
    /// Something that draws itself into its bounding rectangle.
    /// </summary>
    public interface IDrawable
    {
        Rectangle BoundingRectangle { get; set; }

        int ZIndex { get; }

        void Draw(Graphics graphics);
    }
}
