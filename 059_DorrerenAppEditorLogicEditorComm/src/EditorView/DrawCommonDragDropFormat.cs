namespace Dorreren.AppEditor.LogicEditor.Common.EditorView
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using Interfaces;

    /// <summary>
    /// Drag-and-drop payload for a set of drawn elements. It holds the element list, the offset and
    /// the drag start position as they were on the provider when the constructor ran.
    /// </summary>
    public sealed class DrawCommonDragDropFormat
    {
        /// <summary>
        /// The data-object key is the full type name, so producers and consumers must both go
        /// through this property to agree on it.
        /// </summary>
        public static string Format
        {
            get
            {
                return typeof(DrawCommonDragDropFormat).FullName;
            }
        }

        private readonly IList<IDrawCommon> _drawCommon;

        private readonly Point _offsetPoint;

        private readonly Point _dragStartPosition;

        /// <summary>
        /// Gets the DrawCommon.
        /// </summary>
        /// <value>The DrawCommon.</value>
        public IList<IDrawCommon> DrawCommon
        {
            get
            {
                return _drawCommon;
            }
        }

        /// <summary>
        /// Gets the drag start position.
        /// </summary>
        /// <value>The drag start position.</value>
        public Point DragStartPosition
        {
            get
            {
                return _dragStartPosition;
            }
        }

        /// <summary>
        /// Gets the offset point.
        /// </summary>
        /// <value>The offset point.</value>
        public Point OffsetPoint
        {
            get
            {
                return _offsetPoint;
            }
        }

        /// <summary>
        /// The source argument is not used. The values are read once here, so later changes to the
        /// provider's Offset or DragStartPosition do not reach this object. The list itself is held
        /// by reference.
        /// </summary>
        public DrawCommonDragDropFormat(IDrawCommonDragDropProvider provider, object source)
        {
            if (provider == null)
            {
                throw new ArgumentNullException("Draw Common Drag Drop Handler");
            }

            _drawCommon = provider.DrawCommon;
            _offsetPoint = provider.Offset;
            _dragStartPosition = provider.DragStartPosition;
        }

        /// <summary>
        /// Returns null when there is no data object or when it holds nothing under Format. If
        /// something of a different type sits under that key, the cast throws InvalidCastException.
        /// </summary>
        public static DrawCommonDragDropFormat Unpack(IDataObject data)
        {
            if (data == null)
            {
                return null;
            }

            var dat = data.GetData(Format);
            if (dat == null)
            {
                return null;
            }

            return (DrawCommonDragDropFormat)dat;
        }

        public static DrawCommonDragDropFormat Unpack(DragEventArgs dragEventArgs)
        {
            return dragEventArgs == null ? null : Unpack(dragEventArgs.Data);
        }

        /// <summary>
        /// Call this before Unpack to test for the format without risking the cast.
        /// </summary>
        public static bool CanUnpack(IDataObject data)
        {
            if (data == null)
            {
                return false;
            }

            return data.GetDataPresent(Format);
        }

        public static bool CanUnpack(DragEventArgs dragEventArgs)
        {
            return dragEventArgs != null && CanUnpack(dragEventArgs.Data);
        }
    }

    /// <summary>
    /// provides all necessary information to drag and drop Draw Common into FBD
    /// Used for copy paste and realize the logic behind drag and drop
    /// </summary>
    public class DrawCommonDragDropProvider : IDrawCommonDragDropProvider
    {
        #region Fields

        private Point _offset;

        private Point _dragStartPosition;

        private IList<IDrawCommon> _drawCommon;

        #endregion Fields

        #region interface

        /// <summary>
        /// Gets or sets the drag start position.
        /// </summary>
        /// <value>The drag start position.</value>
        public Point DragStartPosition
        {
            get
            {
                return _dragStartPosition;
            }

            set
            {
                _dragStartPosition = value;
            }
        }

        /// <summary>
        /// Gets or sets the offset.
        /// </summary>
        /// <value>The offset.</value>
        public Point Offset
        {
            get
            {
                return _offset;
            }

            set
            {
                _offset = value;
            }
        }

        /// <summary>
        /// Gets or sets the drag element.
        /// </summary>
        /// <value>The drag element.</value>
        public IList<IDrawCommon> DrawCommon
        {
            get
            {
                return _drawCommon;
            }

            set
            {
                _drawCommon = value;
            }
        }

        #endregion interface
    }
}
