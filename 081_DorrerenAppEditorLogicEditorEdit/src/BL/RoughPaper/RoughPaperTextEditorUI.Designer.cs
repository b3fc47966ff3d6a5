using System;
using System.Drawing;
using System.Windows.Forms;

using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.AppEditor.LogicEditor.EditorArea.BL.RoughPaper
{
    /// <summary>
    /// Dialog for editing of rough notes
    /// </summary>
    public class RoughPaperTextEditorUI : Form
    {
        /// <summary>
        /// TextBox where the user is able to enter the text
        /// </summary>
        private TextBox _textBoxNoteText;

        /// <summary>
        /// Initializes a new instance of the RoughPaperTextEditorUI class.
        /// </summary>
        public RoughPaperTextEditorUI()
        {
            InitializeComponent();

            using (Bitmap dialogImage = ImageResourceHelper.LogicEditorAddNoteDialogImage)
            {
                Icon = ImageUtils.ToIcon(dialogImage);
            }
            _genericLocalizer.ResourcePackage = ResourceHelper.ResourcePackage;
        }

        /// <summary>
        /// Releases the unmanaged resources used by the Form and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                MemberDisposer.Dispose(ref components);
            }

            base.Dispose(disposing);

            if (disposing)
            {
                // dispose icon of this form
                if (Icon != null)
                {
                    Icon.Dispose();
                    Icon = null;
                }
            }
        }

        #region prop
        public string RoughText
        {
            get
            {
                return _textBoxNoteText.Text;
            }
            set
            {
                _textBoxNoteText.Text = value;
            }
        }
        #endregion

        #region event
        private void RoughPaperTextEditorUI_Shown(object sender, EventArgs e)
        {
            _textBoxNoteText.Select(_textBoxNoteText.Text.Length, 0);
            _textBoxNoteText.Focus();
        }
        #endregion

        #region private
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._textBoxNoteText = new System.Windows.Forms.TextBox();
            this._genericLocalizer = new Dorreren.ResourceManagement.GenericLocalizer(this.components);
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // _textBoxNoteText
            // 
            this._textBoxNoteText.AcceptsReturn = true;
            this._textBoxNoteText.AcceptsTab = true;
            this._textBoxNoteText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxNoteText.Location = new System.Drawing.Point(2, 12);
            this._textBoxNoteText.MaxLength = 1024;
            this._textBoxNoteText.Multiline = true;
            this._textBoxNoteText.Name = "_textBoxNoteText";
            this._textBoxNoteText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this._textBoxNoteText.Size = new System.Drawing.Size(348, 204);
            this._textBoxNoteText.TabIndex = 0;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(244, 227);
            this.buttonCancel.Name = "buttonCancel";
            this._genericLocalizer.SetProperty(this.buttonCancel, "Text");
            this._genericLocalizer.SetResourceId(this.buttonCancel, "cl0AppGenLeEditorCancelButton");
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(153, 227);
            this.buttonOk.Name = "buttonOk";
            this._genericLocalizer.SetProperty(this.buttonOk, "Text");
            this._genericLocalizer.SetResourceId(this.buttonOk, "cl0AppGenLeEditorOkButton");
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 1;
            this.buttonOk.Text = "buttonOk";
            this.buttonOk.UseVisualStyleBackColor = true;
            // 
            // RoughPaperTextEditorUI
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(352, 262);
            this.Controls.Add(this._textBoxNoteText);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.Name = "RoughPaperTextEditorUI";
            this._genericLocalizer.SetProperty(this, "Text");
            this._genericLocalizer.SetResourceId(this, "cl0AppGenLeRoughPaperTextEditorUiDialogTitle");
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RoughPaperTextEditorUI";
            this.Shown += new System.EventHandler(this.RoughPaperTextEditorUI_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.ComponentModel.IContainer components;
        private Dorreren.ResourceManagement.GenericLocalizer _genericLocalizer;
        private Button buttonCancel;
        private Button buttonOk;

        #endregion
    }
}
