using System.Drawing;

namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    /// <summary>
    /// Interface to be implemented by drawable items,
    /// that can be resized or retouched.
    /// For this reason, the Resizable behavior has to be implemented,
    /// handling, if the Cursor points is in (or not) the resizable Area.
    /// </summary>
    public interface ISizable
    {
        /// <summary>
        /// Gets whether the current point is in the resize area or not.
        /// </summary>
        bool IsPointInResizeArea(Point point);
    }
}
