/*
 * Lets a shape answer hit tests on its connection points: whether a location hits one, where that
 * point's middle is, which point it is, and the full list.
 */
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using System.Collections.Generic;
using System.Drawing;

namespace Dorreren.AppEditor.LogicEditor.EditorArea.Interfaces
{
    public interface IConnectable
    {
        bool IsHitOnConnectionPoint(Point point);
        Point? GetMiddleOfConnectionPoint(Point point);
        IConnectionPoint GetConnectionPoint(Point point);
        IList<IConnectionPoint> GetConnectionPointList();
    }
}
