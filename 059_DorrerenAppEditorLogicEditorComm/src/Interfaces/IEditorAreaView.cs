/*
 * Contract for one editor page view, which also carries the page parameters it inherits from
 * IEditorPageParameter. Callers subscribe to OnRedrawPage, map screen points into the view with
 * GetPosInView, render the page to a bitmap with or without restrictions, and ask for free insert
 * places. GetFreeInsertPlaceForDrawableItem reports its result through ref nullable left and right
 * points.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    public delegate void OnRedrawPageHandler();

    public interface IEditorAreaView : IEditorPageParameter
    {
        /// <summary>
        /// Occurs when page needs redrawing
        /// </summary>
        event OnRedrawPageHandler OnRedrawPage;

        void RedrawAll();

        DragDropEffects DoDragDrop(object data, DragDropEffects allowedEffects);

        Point GetPosInView(Point ScreenPoint);

        Rectangle GetViewDimension();

        IGridProvider GridProvider { get;}

        Bitmap GetImageFromPage(bool showRestrictions);

        bool IsRectInDrawableItem(Rectangle rect);

        void GetFreeInsertPlaceForDrawableItem(IDrawCommon drawableItem, ref Point? left, ref Point? right, IList<IDrawCommon> alsoToCheckItems);

        void SetFocus();

        object ConnectOnMouseOverClassObject { get; set; }

        IConnectionPoint ConnectionPointConnectToOnMouseOverClassObject { get; }        
    }
}
