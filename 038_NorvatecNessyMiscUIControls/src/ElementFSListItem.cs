/*
 * A leaf list item that shows one IElement, using the element's UI info for its title and
 * subtitle. It holds a cloned image from that UI info, shows it whether or not the item is
 * selected, and releases it when disposed.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using FSInterfaces.V1.Element;
using Norvatec.Nessy.Misc.Utils;
using Norvatec.Dorreren.Misc.UIControls;

namespace Norvatec.Nessy.Misc.UIControls
{
  public class ElementFSListItem : FSListItem, IDisposable
  {
    #region Members
    private readonly IElement _elem;
    private Image _imgNormal;
    private Image _imgSelected;
    private bool _disposed;
    #endregion

    #region FSListItem overrides
    public override Image CurrentImage
    {
      get { return (Selected ? _imgSelected : _imgNormal); }
    }

    public IElement Element
    {
      get { return _elem; }
    }

    /// <summary>
    /// Always a leaf; this setter and those of Title and Subtitle throw NotSupportedException,
    /// because the values come from the element.
    /// </summary>
    public override bool IsLeaf
    {
      get { return true; }
      set { throw new NotSupportedException(); }
    }

    public override Color SelectedTextColor
    {
      get { return TextColor; }
      set { TextColor = value; }
    }

    public override string Subtitle
    {
      get { return (string)Element.UIInfo.Subtitle; }
      set { throw new NotSupportedException(); }
    }

    public override string Title
    {
      get { return (string)Element.UIInfo.Title; }
      set { throw new NotSupportedException(); }
    }
    #endregion

    #region Construction

    public ElementFSListItem(IElement elem)
    {
      if (elem == null) throw new ArgumentNullException("elem");

      _elem = elem;
      // The clone belongs to this item; _imgSelected shares the same instance.
      _imgNormal = elem.UIInfo.ImageWithIO.CreateImageClone();
      _imgSelected = _imgNormal;
    }
    #endregion

    #region IDisposable implementation
    public bool IsDisposed
    {
      get { return _disposed; }
    }

    /// <summary>
    /// Dispose(true) runs before _disposed is set, so the images are released on the first call
    /// only.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      _disposed = true;
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
      if (_disposed) return;

      if (disposing)
      {
        MemberDisposer.Dispose(ref _imgNormal);
        MemberDisposer.Dispose(ref _imgSelected);
      }
    }

    /// <summary>
    /// Asserts in debug builds, then throws ObjectDisposedException after disposal.
    /// </summary>
    protected void CheckDisposed()
    {
      if (IsDisposed)
      {
        Debug.Assert(false);
        throw new ObjectDisposedException(GetType().ToString());
      }
    }
    #endregion
  }
}
