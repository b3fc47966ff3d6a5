/*
 * An immutable bundle of the rectangles that lay out one item row of the list: the item area, the
 * full row, the expander glyph, the image, the title text and the subtitle text. The constructor
 * takes all six and the properties only read them back, so a layout must be rebuilt to change any
 * one of them.
 */
using System.Drawing;

namespace Norvatec.Dorreren.Misc.UIControls
{
    sealed class FSListItemRectangles
    {
        public RectangleF RcSubtitleText
        {
            get { return _rcSubtitleText; }
        }
        public RectangleF RcTitleText
        {
            get { return _rcTitleText; }
        }
        public RectangleF RcExpandImage
        {
            get { return _rcExpandImage; }
        }
        public RectangleF RcImage
        {
            get { return _rcImage; }
        }
        public RectangleF RcItemFullRow
        {
            get { return _rcItemFullRow; }
        }
        public RectangleF RcItem
        {
            get { return _rcItem; }
        }
        /// <summary>
        /// The argument order differs from the declaration order of the fields: item, full row,
        /// expander, image, title, subtitle.
        /// </summary>
        public FSListItemRectangles(RectangleF rcItem, RectangleF rcItemFullRow, RectangleF rcExpandImage, RectangleF rcImage, RectangleF rcTitleText, RectangleF rcSubtitleText)
        {
            _rcItem = rcItem;
            _rcItemFullRow = rcItemFullRow;
            _rcExpandImage = rcExpandImage ;
            _rcImage = rcImage;
            _rcTitleText = rcTitleText;
            _rcSubtitleText = rcSubtitleText;
        }
        /// <summary>
        /// Readonly struct copies mean a caller's later changes to its RectangleF values never
        /// reach this instance.
        /// </summary>
        readonly RectangleF _rcItem;
        readonly RectangleF _rcItemFullRow;
        readonly RectangleF _rcExpandImage;
        readonly RectangleF _rcImage;
        readonly RectangleF _rcTitleText;
        readonly RectangleF _rcSubtitleText;
    }
}
