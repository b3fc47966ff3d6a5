/*
 * A scrolling container that fills its parent and takes its back color from the object assigned to
 * ParentStyle. OnPaint copies that color when it differs and paints only when ParentStyle is a
 * ContainerControl; with any other value, or null, base painting is skipped.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dorreren.AppEditor.LogicEditor.EditorArea.PO
{
    public class EditorViewPagePOContainer : ContainerControl
    {
        private object _parentStyle;
        private System.ComponentModel.IContainer components;

        #region Ctor

        public EditorViewPagePOContainer()
        {
            InitializeComponent();
        }

        #endregion Ctor

        #region Methods

        protected override void OnPaint(PaintEventArgs e)
        {
            if (_parentStyle is ContainerControl)
            {
                // Assigned only on a mismatch, so painting does not set an unchanged color again.
                if (this.BackColor != ((ContainerControl)_parentStyle).BackColor)
                {
                    this.BackColor = ((ContainerControl)_parentStyle).BackColor;
                }
                base.OnPaint(e);
            }
        }

        #endregion Methods

        #region Properties

        public object ParentStyle { get { return _parentStyle; } set { _parentStyle = value; } }

        #endregion Properties

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Repeat calls return at once; the ParentStyle reference is released only on explicit
            // disposal.
            if (this.IsDisposed)
                return;

            if (disposing && (components != null))
            {
                components.Dispose();
            }

            if (disposing)
            {
                _parentStyle = null;
            }
            base.Dispose(disposing);
        }

        #endregion Dispose

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // EditorViewPageContainer
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(207)))));
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Size = new System.Drawing.Size(195, 161);
            this.ResumeLayout(false);

        }
    }
}
