/*
 * A non-leaf list item that shows one category, either a main category or a subcategory, with its
 * title taken from the category and no subtitle. It holds its own image and releases that image
 * when disposed. The image is a clone of the category's image, or a blank white 24×24 bitmap when
 * the category has none.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using FSInterfaces.V1.Element;
using Norvatec.Nessy.Misc.Utils;
using Norvatec.Dorreren.Misc.UIControls;

namespace Norvatec.Nessy.Misc.UIControls
{
  public class CategoryFSListItem : FSListItem, IDisposable
  {
    #region Members
    private readonly ICategoryUIInfo _cat;
    private Image _imgNormal;
    private Image _imgSelected;
    private readonly bool _isMainCategory;
    private bool _disposed;
    #endregion

    #region Properties
    public ICategoryUIInfo Category
    {
      get { return _cat; }
    }
    #endregion

    #region FSListItem overrides
    public override Image CurrentImage
    {
      // Both fields point to the same image, so selection does not change the picture.
      get { return Selected ? _imgSelected : _imgNormal; }
    }

    public override bool IsLeaf
    {
      get { return false; }
      // Title, Subtitle and IsLeaf are fixed by the category, so their setters throw
      // NotSupportedException.
      set { throw new NotSupportedException(); }
    }

    public bool IsMainCategory
    {
      get { return _isMainCategory; }
    }

    public override Color SelectedTextColor
    {
      get { return TextColor; }
      set { TextColor = value; }
    }

    public override string Subtitle
    {
      get { return string.Empty; }
      set { throw new NotSupportedException(); }
    }

    public override string Title
    {
      get { return (string)Category.Title; }
      set { throw new NotSupportedException(); }
    }
    #endregion

    #region Construction

    public CategoryFSListItem(ICategoryUIInfo cat, bool isMainCategory)
    {
      if (cat == null) throw new ArgumentNullException("cat");
      _cat = cat;
      _isMainCategory = isMainCategory;

      Image imgNormal, imgSelected;
      // The image is cloned so the item can dispose its copy without affecting the category's
      // image.
      if (_cat.Image != null)
        imgNormal = (Image)_cat.Image.Clone();
      else
        imgNormal = CreateEmptyImage();

      // The selected image is the same instance as the normal image, not a second copy.
      imgSelected = imgNormal;

      _imgNormal = imgNormal;
      _imgSelected = imgSelected;
    }

    private static Image CreateEmptyImage()
    {
      Bitmap emptyImage = new Bitmap(24, 24);
      using (Graphics gfx = Graphics.FromImage(emptyImage))
      {
        gfx.FillRectangle(Brushes.White, 0, 0, emptyImage.Width, emptyImage.Height);
      }

      return emptyImage;
    }
    #endregion

    #region IDisposable implementation
    public bool IsDisposed
    {
      get { return _disposed; }
    }

    /// <summary>
    /// _disposed is set only after Dispose(true) runs, so the guard in Dispose(bool) releases the
    /// images once; later calls return at once.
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
    /// Fails a debug assertion and then throws ObjectDisposedException once the item is disposed.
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
