/*
 * Holds one function block's caption, icon and monitored online elements for display, and owns
 * those elements: disposing it disposes each of them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Media.Imaging;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.AppEditor.LogicEditor.OnlineDataView.BL
{
  internal sealed class FeOnlineInfo : IDisposable, INotifyPropertyChanged
  {
    public string Title { get; private set; }

    public BitmapSource Image { get; private set; }

    public IEnumerable<FunctionElementOnlineElement> OnlineElements { get; private set; }

    /// <summary>
    /// The filter runs lazily, so each enumeration re-reads IsVisible on every element instead of
    /// using a snapshot taken at construction.
    /// </summary>
    public IEnumerable<FunctionElementOnlineElement> VisibleOnlineElements
    {
      get { return OnlineElements.Where(element=>element.IsVisible); }
    }

    /// <summary>
    /// The element sequence is kept as given, not copied, so a lazy query passed in is re-run by
    /// every enumeration and again by Dispose.
    /// </summary>
    public FeOnlineInfo(string title, BitmapSource image, IEnumerable<FunctionElementOnlineElement> onlineElements)
    {
      Title = title;
      Image = image;
      OnlineElements= onlineElements;
    }

    public void Dispose()
    {
      foreach (var fElementOnlineElement in OnlineElements)
      {
        fElementOnlineElement.Dispose();
      }
    }


    /// <summary>
    /// Wird ausgelöst, wenn sich die Eigenschaft ändert.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Methode zum Starten des Event <see cref="PropertyChanged"/>.
    /// </summary>
    /// <param name="propertyName">Name der geänderten Property.</param>
    private void OnPropertyChanged(string propertyName)
    {
      EventHelper.Fire(PropertyChanged, this, propertyName);
    }

    /// <summary>
    /// Returning the title lets list controls that fall back on ToString show the block caption.
    /// </summary>
    public override string ToString()
    {
      return Title;
    }
  }
}
