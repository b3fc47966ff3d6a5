using System;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using FSInterfaces.V1.Element;
using Norvatec.Nessy.Misc.Utils;

namespace Norvatec.Nessy.Misc.UIControls
{
  public sealed partial class ElementSelector
  {
    #region Members

    private CustomCursor _dragCopyCursor;

    private ElementSelectorPresenter _presenter;

    #endregion

    #region Properties
    public FSListControl ListControl
    {
      get { return _elementListCtrl; }
    }

    public ElementSelectorPresenter Presenter
    {
      get { return _presenter; }
      set { _presenter = value; }
    }
    #endregion

    #region Construction

    public ElementSelector()
    {
      InitializeComponent();
    }
    #endregion

    private void ElementListCtrl_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      if (e.Button != MouseButtons.Left) return;

      ElementFSListItem elemItem = _elementListCtrl.SelectedItem as ElementFSListItem;
      if (elemItem == null) return;

      _elementListCtrl.Enabled = false;
      try
      {
        Presenter.PlugInToFirstPossibility(elemItem.Element);
      }
      finally
      {
        _elementListCtrl.Enabled = true;
      }
    }

    private ElementFSListItem _lastHoveredElemItem;

    private void ElementListCtrl_MouseLeave(object sender, EventArgs e)
    {
      if (_lastHoveredElemItem != null && (_dragCopyCursor == null || _dragCopyCursor.IsDisposed))
      {
        Presenter.EndHover();
        _lastHoveredElemItem = null;
      }
    }

    private void ElementListCtrl_MouseMove(object sender, MouseEventArgs e)
    {
      // Do not proceed if the mouse is currently dragging.
      if (_dragCopyCursor == null || _dragCopyCursor.IsDisposed)
      {
        // Hover effect
        ElementFSListItem elemItem = _elementListCtrl.HitTest(e.Location, FSListControl.ItemRectangleType.ItemFullRow) as ElementFSListItem;

        if (_lastHoveredElemItem != null && _lastHoveredElemItem != elemItem)
        {
          Presenter.EndHover();
          _lastHoveredElemItem = null;
        }

        // Hover on element list if over one elem item.
        if (elemItem != null)
        {
          Cursor = Cursors.Hand;
          if (_lastHoveredElemItem != elemItem)
          {
            _lastHoveredElemItem = elemItem;
            Presenter.Hover(elemItem.Element);
          }
        }
        else
        {
          Cursor = Cursors.Default;
        }
      }
    }
    
    private void ElementListCtrl_MouseUp(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Right)
      {
        Presenter.FillContextMenu(_elementContextMenu, _elementListCtrl.SelectedItem);
        _elementContextMenu.Show(this, e.Location);
      }
    }

    private void ElementListCtrl_Drag(object sender, ItemDragEventArgs e)
    {

      if (e.Button != MouseButtons.Left) return;

      ElementFSListItem eli = e.Item as ElementFSListItem;
      if (eli == null) return;

      if (!Presenter.CanDrag(eli.Element)) return;

      using (Image cursorImage = eli.Element.UIInfo.Image.CreateImageClone())
      {
        CustomCursor oldDragCursor;
        {
          _dragCopyCursor = oldDragCursor = DragDropHelper.CreateDragCopyCursor(cursorImage);
          try
          {
            Presenter.Drag(eli.Element);
            _lastHoveredElemItem = null;
          }
          finally
          {
            if (oldDragCursor != null)
              oldDragCursor.Dispose();
          }
        }
      }
    }

    protected override void OnGiveFeedback(GiveFeedbackEventArgs gfbevent)
    {
      base.OnGiveFeedback(gfbevent);

      if (gfbevent.Effect == DragDropEffects.Copy)
      {
        // use the custom cursors for the different DragDropEffects
        Debug.Assert(_dragCopyCursor != null);

        gfbevent.UseDefaultCursors = false;
        Cursor.Current = _dragCopyCursor.Cursor;
      }
    }

    protected override void Dispose(bool disposing)
    {
      try
      {
        if (disposing)
        {
          RemoveAllItems();
          if (components != null)
            components.Dispose();
        }
      }
      finally
      {
        base.Dispose(disposing);
      }
    }

    private void RemoveAllItems()
    {
      MemberDisposer.DisposeItems(_elementListCtrl.Items);
      _elementListCtrl.RemoveAllItems();
    }
  }
}
