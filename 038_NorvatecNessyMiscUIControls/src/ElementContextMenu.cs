/*
 * Builds a fixed context menu of eight command-bound items and one separator, with item texts
 * filled in by a localizer from resource IDs. Each public command property reads or replaces the
 * command mapped to one item through the base class. Setting a command makes its item appear when
 * the menu next opens, and setting null hides it. The constructor maps every item to null first,
 * so all items stay hidden until a caller assigns commands.
 */
using System.ComponentModel;
using System.Windows.Forms;
using FSInterfaces.V1.Misc;
using Dorreren.ResourceManagement;
using Norvatec.Nessy.Misc.Resources;

namespace Norvatec.Nessy.Misc.UIControls
{
  /// <summary>Custom context menu specialized for element specific actions.</summary>
  public class ElementContextMenu : CommandContextMenuStrip
  {
    private ToolStripMenuItem _removeMenuItem;
    private ToolStripMenuItem _editMenuItem;
    private ToolStripMenuItem _saveAsMenuItem;
    /// <summary>
    /// Has no command mapping, so only the base separator rules change its visibility.
    /// </summary>
    private ToolStripSeparator _separatorMenuItem;
    private ToolStripMenuItem _editTemplateMenuItem;
    private ToolStripMenuItem _importMenuItem;
    private ToolStripMenuItem _exportMenuItem;
    private ToolStripMenuItem _expandMenuItem;
    private ToolStripMenuItem _deleteCustomTemplateMenuItem;
    /// <summary>
    /// Created with components, so disposing components also disposes the localizer.
    /// </summary>
    private GenericLocalizer _genericLocalizer;

    /// <summary>Menu item "Expand"</summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public ICommand CmdExpandElement
    {
      get { return GetAssignedCommand(_expandMenuItem); }
      // Setting disposes any command previously assigned to this item.
      set { AssignCommand(_expandMenuItem, value); }
    }

    /// <summary>Menu item "Remove"</summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public ICommand CmdRemoveElement
    {
      get { return GetAssignedCommand(_removeMenuItem); }
      set { AssignCommand(_removeMenuItem, value); }
    }

    /// <summary>Menu item "Edit"</summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public ICommand CmdEditElement
    {
      get { return GetAssignedCommand(_editMenuItem); }
      set { AssignCommand(_editMenuItem, value); }
    }

    /// <summary>Menu item "Edit template"</summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public ICommand CmdEditElementTemplate
    {
      get { return GetAssignedCommand(_editTemplateMenuItem); }
      set { AssignCommand(_editTemplateMenuItem, value); }
    }

    /// <summary>Menu item "Save as new"</summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public ICommand CmdSaveAsNewElementTemplate
    {
      get { return GetAssignedCommand(_saveAsMenuItem); }
      set { AssignCommand(_saveAsMenuItem, value); }
    }

    /// <summary>Menu item "Import"</summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public ICommand CmdImportElementTemplate
    {
      get { return GetAssignedCommand(_importMenuItem); }
      set { AssignCommand(_importMenuItem, value); }
    }

    /// <summary>Menu item "Export"</summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public ICommand CmdExportElementTemplate
    {
      get { return GetAssignedCommand(_exportMenuItem); }
      set { AssignCommand(_exportMenuItem, value); }
    }

    /// <summary>Menu item "Delete custom template"</summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public ICommand CmdDeleteCustomElementTemplate
    {
      get { return GetAssignedCommand(_deleteCustomTemplateMenuItem); }
      set { AssignCommand(_deleteCustomTemplateMenuItem, value); }
    }

    private IContainer components = null;

    #region Constructor

    /// <summary>Initializes a new instance of the <see cref="ElementContextMenu"/> class.</summary>
    public ElementContextMenu()
    {
      InitializeComponent();

      // Set after InitializeComponent, because the localizer is created there.
      _genericLocalizer.ResourcePackage = ResourceHelper.ResourcePackage;

      // Null entries make each item hide on opening until a real command is set; the base only
      // updates mapped items, so unmapped ones would stay visible.
      CmdExpandElement = null;
      CmdRemoveElement = null; 
      CmdEditElement = null;
      CmdEditElementTemplate = null;
      CmdSaveAsNewElementTemplate = null;
      CmdImportElementTemplate = null; 
      CmdExportElementTemplate = null;
      CmdDeleteCustomElementTemplate = null;
    }


    /// <summary>Initializes a new instance of the <see cref="ElementContextMenu"/> class.</summary>
    /// <param name="container">The container.</param>
    public ElementContextMenu(IContainer container) : this()
    {
      // Chains to the parameterless constructor rather than the base container constructor and
      // then registers itself; a null container just skips registration.
      container?.Add(this);
    }

    #endregion


    /// <inheritdoc/>
    protected override void Dispose(bool disposing)
    {
      // Disposes this class's own container, which holds the localizer, before the base disposes
      // the assigned commands.
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }

      base.Dispose(disposing);
    }

    /// <summary>
    /// Items are added in display order: Expand, Remove, Edit, the separator, then the five
    /// template items.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new Container();
      this._removeMenuItem = new ToolStripMenuItem();
      this._editMenuItem = new ToolStripMenuItem();
      this._saveAsMenuItem = new ToolStripMenuItem();
      this._separatorMenuItem = new ToolStripSeparator();
      this._editTemplateMenuItem = new ToolStripMenuItem();
      this._importMenuItem = new ToolStripMenuItem();
      this._exportMenuItem = new ToolStripMenuItem();
      this._expandMenuItem = new ToolStripMenuItem();
      this._deleteCustomTemplateMenuItem = new ToolStripMenuItem();
      this._genericLocalizer = new GenericLocalizer(this.components);
      this.SuspendLayout();
      // 
      // _removeMenuItem
      // 
      this._removeMenuItem.Name = "_removeMenuItem";
      this._genericLocalizer.SetProperty(this._removeMenuItem, "Text");
      this._genericLocalizer.SetResourceId(this._removeMenuItem, "cl0Element_RemoveMenuItem");
      this._removeMenuItem.Size = new System.Drawing.Size(245, 22);
      this._removeMenuItem.Text = "cl0Element_RemoveMenuItem";
      // 
      // _editMenuItem
      // 
      this._editMenuItem.Name = "_editMenuItem";
      this._genericLocalizer.SetProperty(this._editMenuItem, "Text");
      this._genericLocalizer.SetResourceId(this._editMenuItem, "cl0Element_EditMenuItem");
      this._editMenuItem.Size = new System.Drawing.Size(245, 22);
      this._editMenuItem.Text = "cl0Element_EditMenuItem";
      // 
      // _saveAsMenuItem
      // 
      this._saveAsMenuItem.Name = "_saveAsMenuItem";
      this._genericLocalizer.SetProperty(this._saveAsMenuItem, "Text");
      this._genericLocalizer.SetResourceId(this._saveAsMenuItem, "cl0Element_SaveAsTemplateMenuItem");
      this._saveAsMenuItem.Size = new System.Drawing.Size(245, 22);
      this._saveAsMenuItem.Text = "cl0Element_SaveAsTemplateMenuItem";
      // 
      // _separatorMenuItem
      // 
      this._separatorMenuItem.Name = "_separatorMenuItem";
      this._separatorMenuItem.Size = new System.Drawing.Size(196, 6);
      // 
      // _editTemplateMenuItem
      // 
      this._editTemplateMenuItem.Name = "_editTemplateMenuItem";
      this._genericLocalizer.SetProperty(this._editTemplateMenuItem, "Text");
      this._genericLocalizer.SetResourceId(this._editTemplateMenuItem, "cl0Element_EditTemplateMenuItem");
      this._editTemplateMenuItem.Size = new System.Drawing.Size(245, 22);
      this._editTemplateMenuItem.Text = "cl0Element_EditTemplateMenuItem";
      // 
      // _importMenuItem
      // 
      this._importMenuItem.Name = "_importMenuItem";
      this._genericLocalizer.SetProperty(this._importMenuItem, "Text");
      this._genericLocalizer.SetResourceId(this._importMenuItem, "cl0Element_ImportMenuItem");
      this._importMenuItem.Size = new System.Drawing.Size(245, 22);
      this._importMenuItem.Text = "cl0Element_ImportMenuItem";
      // 
      // _exportMenuItem
      // 
      this._exportMenuItem.Name = "_exportMenuItem";
      this._genericLocalizer.SetProperty(this._exportMenuItem, "Text");
      this._genericLocalizer.SetResourceId(this._exportMenuItem, "cl0Element_ExportMenuItem");
      this._exportMenuItem.Size = new System.Drawing.Size(245, 22);
      this._exportMenuItem.Text = "cl0Element_ExportMenuItem";
      // 
      // _expandMenuItem
      // 
      this._expandMenuItem.Name = "_expandMenuItem";
      this._genericLocalizer.SetProperty(this._expandMenuItem, "Text");
      this._genericLocalizer.SetResourceId(this._expandMenuItem, "cl0Element_ExpandMenuItem");
      this._expandMenuItem.Size = new System.Drawing.Size(201, 22);
      this._expandMenuItem.Text = "cl0Element_ExpandMenuItem";
      // 
      // _deleteCustomTemplateMenuItem
      // 
      this._deleteCustomTemplateMenuItem.Name = "_deleteCustomTemplateMenuItem";
      this._genericLocalizer.SetProperty(this._deleteCustomTemplateMenuItem, "Text");
      this._genericLocalizer.SetResourceId(this._deleteCustomTemplateMenuItem, "cl0Element_DeleteTemplateMenuItem");
      this._deleteCustomTemplateMenuItem.Size = new System.Drawing.Size(245, 22);
      this._deleteCustomTemplateMenuItem.Text = "cl0Element_DeleteTemplateMenuItem";
      // 
      // ElementContextMenu
      // 
      this.Items.AddRange(new ToolStripItem[] {
        this._expandMenuItem,
        this._removeMenuItem,
        this._editMenuItem,
        this._separatorMenuItem,
        this._editTemplateMenuItem,
        this._saveAsMenuItem,
        this._importMenuItem,
        this._exportMenuItem,
        this._deleteCustomTemplateMenuItem});
      this.RenderMode = ToolStripRenderMode.System;
      this.ShowImageMargin = false;
      this.Size = new System.Drawing.Size(246, 186);
      this.ResumeLayout(false);
    }
  }
}
