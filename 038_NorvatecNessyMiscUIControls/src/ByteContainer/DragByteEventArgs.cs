/*
 * Event data that carries the byte being dragged. The constructor rejects null, so DraggedByte is
 * always set, and ToString reports that byte's title.
 */
using System;

namespace Norvatec.Nessy.Misc.UIControls.ByteContainer
{
    public class DragByteEventArgs : EventArgs
    {
        readonly ByteDrawable _draggedByte;
        
        /// <summary>
        /// Gets the dragged byte.
        /// </summary>
        /// <value>The dragged byte.</value>
        public ByteDrawable DraggedByte => _draggedByte;

        public DragByteEventArgs(ByteDrawable draggedByte)
        {
            if (draggedByte == null)
                throw new ArgumentNullException(nameof(draggedByte));

            _draggedByte = draggedByte;
        }

        public override string ToString()
        {
            return DraggedByte.ToString();
        }
    }
}
