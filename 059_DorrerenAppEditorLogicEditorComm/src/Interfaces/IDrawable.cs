using System.Drawing;

namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{

    /// <summary>
    /// Rendering contract; isPrintOut and showRestrictions let one Draw method serve the screen,
    /// print and restriction views.
    /// </summary>
    public interface IDrawable
    {
        /// <summary>
        /// Gets the Z-Index of the drawable (optionally), so that Elements with 
        /// the same Z-Index can also update their neighbours.
        /// </summary>
        int ZIndex { get; }

        /// <summary>
        /// Tells whether this item is marked (e.g. by an opened configurator).
        /// </summary>
        bool DrawMarkedItem { get; set;}

        /// <summary>  
        /// When <see cref="PreviewDraw"/> is enabled then the PreviewImage in the IFunctionblock will be created.
        /// This is the default drawing of a Function Block
        /// but without fixed positioned elements like the fixed inputs/outputs
        /// or the icon and the text.
        /// </summary>
        void Draw(Graphics g, bool isPrintOut, bool showRestrictions);


        /// <summary>
        /// Draws the background of an editor view before the GraphicsPath (cut out of the FB) is filled.
        /// </summary>
        void DrawBackground(Graphics g, Brush viewBackgroundBrush);

        /// <summary> 
        /// This is an indicatior that this item should be drawn without 
        /// fixed elements like the icon and the text.
        /// If a method has to draw this item it should check this condition.
        /// </summary>
        bool PreviewDraw { get; set; }
    }
}
