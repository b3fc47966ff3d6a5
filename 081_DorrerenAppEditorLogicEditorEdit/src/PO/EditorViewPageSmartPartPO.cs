/*
 * A Panel marked with the CompositeUI smart part attribute so it can be shown as a view. It has no
 * behavior of its own beyond the designer setup: a 640 by 580 initial size and a fixed back color
 * set in InitializeComponent. Dispose releases the designer component container when disposing and
 * it exists.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.WinForms;
using Microsoft.Practices.ObjectBuilder;

using Dorreren.AppEditor.LogicEditor.Common;
using Dorreren.AppEditor.LogicEditor.Common.EditorView;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.EditorArea.BL.FunctionBlockGroup;
using Dorreren.AppEditor.LogicEditor.EditorArea.Interfaces;

namespace Dorreren.AppEditor.LogicEditor.EditorArea.PO
{
    // -----------------------------------------------------------------------
    // Summary: The smart part for the editor area, contains all naked objects.
    // -----------------------------------------------------------------------
    [Microsoft.Practices.CompositeUI.SmartParts.SmartPartAttribute()]
    public class EditorViewPageSmartPartPO : Panel
    {
        private System.ComponentModel.IContainer components;

        public EditorViewPageSmartPartPO()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // EditorViewPageSmartPartPO
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(207)))));
            this.Size = new System.Drawing.Size(640, 580);
            this.ResumeLayout(false);

        }

    }
}
