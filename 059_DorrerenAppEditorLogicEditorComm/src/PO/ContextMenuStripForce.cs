/*
 * Builds a context menu with three public items: force low, force high and back to normal. Each
 * item's Text starts as a fixed English caption and is then registered with a GenericLocalizer
 * under its own resource id. The items are readonly public fields, so callers attach click
 * handlers or inspect them directly; this class adds no handlers itself. The localizer is created
 * per instance in the constructor and released in Dispose before the base class disposes the menu.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dorreren.ResourceManagement;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.AppEditor.LogicEditor.Common.PO
{
    public class ContextMenuStripForce : ContextMenuStrip
    {
        #region Members

        // public members
        public readonly ToolStripMenuItem ToolStripMenuItemForcedLow;
        public readonly ToolStripMenuItem ToolStripMenuItemForcedHigh;
        public readonly ToolStripMenuItem ToolStripMenuItemNotForced;

        /// <summary>
        /// Localizer that ties each item's Text property to a resource id. It is created in the
        /// constructor and released in Dispose.
        /// </summary>
        private GenericLocalizer _genericLocalizer;
        private IContainer components;
        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Constructor sets some needed properties
        /// </summary>
        public ContextMenuStripForce()
        {
            _genericLocalizer = new GenericLocalizer();
            // Points the localizer at the shared resource package that the resource ids below
            // belong to.
            _genericLocalizer.ResourcePackage = ResourceHelper.ResourcePackage;

            // 
            // _toolStripMenuItemForcedLow
            // 
            this.ToolStripMenuItemForcedLow = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemForcedLow.Name = "_toolStripMenuItemForcedLow";
            this.ToolStripMenuItemForcedLow.Size = new System.Drawing.Size(136, 22);
            // Fixed English caption set first; the SetProperty and SetResourceId pairs below then
            // register Text for localization.
            this.ToolStripMenuItemForcedLow.Text = "Force 0";
            // 
            // _toolStripMenuItemForcedHigh
            // 
            this.ToolStripMenuItemForcedHigh = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemForcedHigh.Name = "_toolStripMenuItemForcedHigh";
            this.ToolStripMenuItemForcedHigh.Size = new System.Drawing.Size(136, 22);
            this.ToolStripMenuItemForcedHigh.Text = "Force 1";
            // 
            // _toolStripMenuItemNotForced
            // 
            this.ToolStripMenuItemNotForced = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemNotForced.Name = "_toolStripMenuItemNotForced";
            this.ToolStripMenuItemNotForced.Size = new System.Drawing.Size(136, 22);
            this.ToolStripMenuItemNotForced.Text = "Normal Mode";

            // For each item, SetProperty names the localized property and SetResourceId gives the
            // key. High, low and default each use a distinct id, so a wrong id shows the wrong
            // caption on that entry.
            _genericLocalizer.SetProperty(this.ToolStripMenuItemForcedHigh, "Text");
            _genericLocalizer.SetResourceId(this.ToolStripMenuItemForcedHigh,
                ResourceHelper.ResourceIds.cl0AppGenLeEditorAreaContextMenuForceHigh);

            _genericLocalizer.SetProperty(this.ToolStripMenuItemForcedLow, "Text");
            _genericLocalizer.SetResourceId(this.ToolStripMenuItemForcedLow,
                ResourceHelper.ResourceIds.cl0AppGenLeEditorAreaContextMenuForceLow);

            _genericLocalizer.SetProperty(this.ToolStripMenuItemNotForced, "Text");
            _genericLocalizer.SetResourceId(this.ToolStripMenuItemNotForced,
                ResourceHelper.ResourceIds.cl0AppGenLeEditorAreaContextMenuForceToDefault);

            // 
            // _contextMenuStripForce
            // 
            this.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemForcedLow,
            this.ToolStripMenuItemForcedHigh,
            this.ToolStripMenuItemNotForced});
            this.Name = "_contextMenuStripForce";
            this.Size = new System.Drawing.Size(137, 70);
        }

        #endregion

        #region Destructor

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._genericLocalizer = new Dorreren.ResourceManagement.GenericLocalizer(this.components);
            this.SuspendLayout();

            //
            // _contextMenuStripForce
            //
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Dispose (free mem.)
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    // Only the localizer is released here, and only on the disposing path.
                    MemberDisposer.Dispose(ref _genericLocalizer);
                }
            }
            finally
            {
                // Placed in finally so the base menu and its items are still disposed if releasing
                // the localizer throws.
                base.Dispose(disposing);
            }
        }

        #endregion
    }
}
