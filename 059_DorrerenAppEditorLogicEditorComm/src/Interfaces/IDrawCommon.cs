using System.Drawing;

namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    /// <summary>
    /// This class contains some common attributes for every editable element
    /// e.g. function blocks, input elements, output elements 
    /// </summary>
    public interface IDrawCommon
    {
        /// <summary>
        /// Unscaled position; CalcScaledPosition derives the on-screen location from this value and
        /// ScaleFactor.
        /// </summary>
        Point Position { get; set; }

        Rectangle IconRectangle { get; set; }

        /// <summary>
        /// Safetyzone for elements and lines - an element will be only placed outside its safety zone + isCompletlyWithinDisplayArea.
        /// </summary>
        Size SafetyZone { get; set; }

        Image Icon { get; set; }

        bool Selected { get; set; }

        bool IsMonitoring { get; set; }

        bool MonitorValueHigh { get; set; }

        bool IsDragging { get; set; }

        /// <summary>
        /// Hit testing and placement checks rely on this rectangle, so keep it in step with
        /// Position and size changes.
        /// </summary>
        Rectangle BoundingRectangle { get; set; }

        /// <summary>
        /// Gets the BoundingRectangle including the Width and Height of the X- and Y-Value for the safetyZone.
        /// This is used to get a composit Bounding Rectangle with the safetyzone.
        /// The calculation for this value can be compared the instance of the IDrawCommonLine.
        /// </summary>
        Rectangle BoundingRectangleWithSafetyZone { get;}

        bool HitTest(Point pt);

        int PageNumber { get; set; }

        /// <summary>
        /// After changing this, call CalcScaledDimension and CalcScaledPosition so drawing and hit
        /// tests use the new scale.
        /// </summary>
        float ScaleFactor { get; set;}

        /// <summary>
        /// Read-only; the implementation decides from the SafetyZone and the other items whether
        /// the current place is allowed.
        /// </summary>
        bool IsItemOnValidPlace { get;}

        void CalcScaledDimension();
        void CalcScaledPosition();

        bool Highlight { get; set; }

        /// <summary>
        /// Used to snap positions to the page grid; it may be shared by all items on a page.
        /// </summary>
        IGridProvider GridProvider { get; set; }
    }
}
