/*
 * Connects an ElementSelector to element operations and leaves filling, dragging and hovering to
 * subclasses. The constructor makes itself the control's Presenter and subscribes to the control's
 * disposal, its handle creation and language changes. Handle creation and language changes both
 * queue FillControl on the control through UIContext.Post. The selector calls the public methods,
 * which check IsReadOnly before forwarding to the Core methods. Disposing the control disposes the
 * presenter, which removes its subscriptions.
 */
using System;
using System.Windows.Forms;
using FSInterfaces.V1.Element;
using FSInterfaces.V1.Station.Element;

using Norvatec.Nessy.Misc.Resources;
using Norvatec.Dorreren.Misc.UIControls;

namespace Norvatec.Nessy.Misc.UIControls
{
  public abstract class ElementSelectorPresenter : IDisposable
  {
    #region Members
    private readonly ElementSelector _control;
    private readonly IElementOperations _elementOperations;
    private bool _disposed;
    #endregion

    #region Properties

    public ElementSelector Control
    {
      get { return _control; }
    }
    #endregion

    #region Abstracts
    /// <summary>
    /// When true, dragging, hovering and plugging in are blocked; EndHover and the context menu
    /// still work.
    /// </summary>
    protected abstract bool IsReadOnly { get; }

    protected abstract void FillControl();

    protected abstract void DragCore(IElement element);

    protected abstract void EndHoverCore();

    protected abstract void HoverCore(IElement element);

    protected abstract void PlugInToFirstPossibilityCore(IElement element);
    #endregion

    #region Construction

    protected ElementSelectorPresenter(ElementSelector control, IElementOperations elementOperations)
    {
      if (control == null)
        throw new ArgumentNullException("control");
      if (elementOperations == null)
        throw new ArgumentNullException("elementOperations");

      _control = control;
      // Registers with the control before the events are hooked, so the selector's handlers can
      // reach this presenter.
      _control.Presenter = this;
      _elementOperations = elementOperations;

      Control.Disposed += Control_Disposed;
      Control.HandleCreated += Control_HandleCreated;

      ResourceHelper.ResourcePackage.LanguageChanged += ResourcePackage_LanguageChanged;
    }
    #endregion

    #region Methods

    /// <summary>
    /// Returns true unless the presenter is read-only, whatever element is passed.
    /// </summary>
    public bool CanDrag(IElement element)
    {
      return !IsReadOnly;
    }

    public void Drag(IElement element)
    {
      if (!IsReadOnly) DragCore(element);
    }

    public void FillContextMenu(ElementContextMenu menu, FSListItem selectedItem)
    {
      FillContextMenuCore(menu, selectedItem);
    }

    /// <summary>
    /// An element item gets edit, save-as, export and delete commands built from the element or its
    /// TypeId. A category item gets only an export command for that category. Any other item, or
    /// null, leaves those four null. The import command is set in every case.
    /// </summary>
    protected virtual void FillContextMenuCore(ElementContextMenu menu, FSListItem selectedItem)
    {
      // element args
      ElementFSListItem elementItem = selectedItem as ElementFSListItem;
      if (elementItem != null)
      {
        menu.CmdEditElementTemplate = _elementOperations.CreateEditElementTemplateCommand(elementItem.Element.TypeId);
        menu.CmdSaveAsNewElementTemplate = _elementOperations.CreateSaveAsCustomElementTemplateCommand(elementItem.Element);

        menu.CmdExportElementTemplate = _elementOperations.CreateExportElementTemplateCommand(elementItem.Element.TypeId);
        menu.CmdDeleteCustomElementTemplate = _elementOperations.CreateDeleteCustomElementTemplateCommand(elementItem.Element.TypeId);
      }
      else
      {
        // reset element commands
        menu.CmdEditElementTemplate = null;
        menu.CmdSaveAsNewElementTemplate = null;
        menu.CmdExportElementTemplate = null;
        menu.CmdDeleteCustomElementTemplate = null;

        // category args
        CategoryFSListItem catItem = selectedItem as CategoryFSListItem;
        if (catItem != null)
        {
          menu.CmdExportElementTemplate = _elementOperations.CreateExportElementTemplateCommand(catItem.Category, catItem.IsMainCategory);
        }
      }

      menu.CmdImportElementTemplate = _elementOperations.CreateImportElementTemplateCommand();
    }

    /// <summary>
    /// Not gated by IsReadOnly, unlike Hover, so EndHoverCore runs even on a read-only presenter.
    /// </summary>
    public void EndHover()
    {
      EndHoverCore();
    }

    public void Hover(IElement element)
    {
      if (!IsReadOnly) HoverCore(element);
    }

    public void PlugInToFirstPossibility(IElement element)
    {
      // A null element is ignored, as is any call while read-only.
      if (element != null && !IsReadOnly) PlugInToFirstPossibilityCore(element);
    }

    private void Control_Disposed(object sender, EventArgs e)
    {
      Dispose();
    }

    private void Control_HandleCreated(object sender, EventArgs e)
    {
      // Here filling waits until the control's window handle exists.
      UIContext.Post(Control, delegate { FillControl(); });
    }

    private void ResourcePackage_LanguageChanged(object sender, EventArgs e)
    {
      UIContext.Post(Control, delegate { FillControl(); });
    }
    #endregion

    #region IDisposable implementation
    public void Dispose()
    {
      Dispose(true);
      _disposed = true;
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Removing the handler from the shared ResourcePackage stops language changes from reaching a
    /// disposed presenter.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      if (_disposed) return;

      if (disposing)
      {
        Control.Disposed -= Control_Disposed;
        Control.HandleCreated -= Control_HandleCreated;

        ResourceHelper.ResourcePackage.LanguageChanged -= ResourcePackage_LanguageChanged;
      }
    }
    #endregion
  }
}
