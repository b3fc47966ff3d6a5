/*
 * A multi-selection frame with two points, a marking rectangle, a show flag and a Draw method.
 */
using System.Drawing;

namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    public interface IMultiSelector
    {
        Point StartPoint { get; set; }
        Point LowerPoint { get; set; }
        Rectangle MarkingRect { get;}
        bool ShowMultiSelector { get; set; }

        void Draw(Graphics g);
    }
}
