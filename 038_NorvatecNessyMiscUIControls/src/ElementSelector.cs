/*
 * Lays out the selector panel: a list control filling it, with its fonts and margins, a context
 * menu, and the list's mouse and drag event handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using FSInterfaces.V1.Element;

namespace Norvatec.Nessy.Misc.UIControls
{
  public sealed partial class ElementSelector : Panel
  {
    private System.ComponentModel.IContainer components = null;

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this._elementListCtrl = new Norvatec.Nessy.Misc.UIControls.FSListControl();
      this._elementContextMenu = new ElementContextMenu(this.components);
      this.SuspendLayout();
      // 
      // _elementListCtrl
      // 
      this._elementListCtrl.AutoCollapse = true;
      this._elementListCtrl.AutoScroll = true;
      this._elementListCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
      this._elementListCtrl.ExpandImageMargin = new System.Windows.Forms.Padding(2, 3, 2, 0);
      this._elementListCtrl.ExpandOnSingleClick = true;
      this._elementListCtrl.ImageMargin = new System.Windows.Forms.Padding(2, 3, 10, 0);
      this._elementListCtrl.LeafSubtitleFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this._elementListCtrl.LeafTitleFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this._elementListCtrl.Location = new System.Drawing.Point(0, 0);
      this._elementListCtrl.Name = "_elementListCtrl";
      this._elementListCtrl.NonLeafSubtitleFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
      this._elementListCtrl.NonLeafTitleFont = new System.Drawing.Font("Arial", 9.25F, System.Drawing.FontStyle.Bold);
      this._elementListCtrl.SelectedItem = null;
      this._elementListCtrl.SelectedItemBackgroundColor = System.Drawing.Color.Transparent;
      this._elementListCtrl.Size = new System.Drawing.Size(346, 400);
      this._elementListCtrl.SubtitleMargin = new System.Windows.Forms.Padding(0, 0, 10, 0);
      this._elementListCtrl.TabIndex = 0;
      this._elementListCtrl.TitleMargin = new System.Windows.Forms.Padding(0, 1, 10, 0);
      this._elementListCtrl.MouseLeave += new EventHandler(ElementListCtrl_MouseLeave);
      this._elementListCtrl.MouseMove += new MouseEventHandler(ElementListCtrl_MouseMove);
      this._elementListCtrl.MouseDoubleClick += new MouseEventHandler(ElementListCtrl_MouseDoubleClick);
      this._elementListCtrl.MouseUp += new MouseEventHandler(ElementListCtrl_MouseUp);
      this._elementListCtrl.Drag += new ItemDragEventHandler(ElementListCtrl_Drag);
      // 
      // _elementContextMenu
      // 
      this._elementContextMenu.Name = "_elementContextMenu";
      this._elementContextMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
      this._elementContextMenu.ShowImageMargin = false;
      this._elementContextMenu.Size = new System.Drawing.Size(254, 186);
      // 
      // ElementSelector
      // 
      this.BackColor = System.Drawing.SystemColors.Window;
      this.Controls.Add(this._elementListCtrl);
      this.Size = new System.Drawing.Size(348, 402);
      this.ResumeLayout(false);
    }

    private FSListControl _elementListCtrl;
    private ElementContextMenu _elementContextMenu;
  }
}
