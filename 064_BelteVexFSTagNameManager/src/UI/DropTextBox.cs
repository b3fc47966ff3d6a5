// Missing from the first commit; written from its callers (BitControl, ByteTreeNode, GroupTreeNode designers).
using System;
using System.Windows.Forms;

namespace BelteVex.FSTagNameManager.UI
{
    /// <summary>
    /// Tag name text box that also takes text dropped on it (for example a name dragged from the
    /// CSV source pane); a drop replaces the text and raises TextChangedByDragAndDrop, where the
    /// owner writes the name through.
    /// </summary>
    internal sealed class DropTextBox : TextBox
    {
        public event EventHandler TextChangedByDragAndDrop;

        protected override void OnDragEnter(DragEventArgs drgevent)
        {
            base.OnDragEnter(drgevent);
            drgevent.Effect = !ReadOnly && drgevent.Data.GetDataPresent(DataFormats.Text) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        protected override void OnDragDrop(DragEventArgs drgevent)
        {
            base.OnDragDrop(drgevent);
            if (ReadOnly || !drgevent.Data.GetDataPresent(DataFormats.Text))
            {
                return;
            }

            Text = (string)drgevent.Data.GetData(DataFormats.Text);
            TextChangedByDragAndDrop?.Invoke(this, EventArgs.Empty);
        }
    }
}
