/*
 * Modal dialog that collects a title and description for the PDF. Closing it with OK writes both
 * fields into the PdfContext it was given. Enter maps to the OK button and Escape to the cancel
 * button.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dorreren.FE.PdfGenerator.UI
{
    internal sealed class PdfInfoDialog : Form
    {
        private readonly PdfContext _context;
        private IContainer components;

        public PdfInfoDialog(PdfContext context)
        {
            _context = context;
            InitializeComponent();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Only an OK close copies the text, so cancelling leaves the context's Title and
            // Description as they were. Empty fields are copied as empty strings.
            if (DialogResult == DialogResult.OK)
            {
                _context.Title = _txtTitle.Text;
                _context.Description = _txtDescription.Text;
            }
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
            this._lblTitle = new System.Windows.Forms.Label();
            this._lblDescription = new System.Windows.Forms.Label();
            this._txtDescription = new System.Windows.Forms.TextBox();
            this._txtTitle = new System.Windows.Forms.TextBox();
            this._btnOk = new System.Windows.Forms.Button();
            this._btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // _lblTitle
            // 
            this._lblTitle.AutoSize = true;
            this._lblTitle.Location = new System.Drawing.Point(12, 23);
            this._lblTitle.Name = "_lblTitle";
            this._lblTitle.Size = new System.Drawing.Size(30, 13);
            this._lblTitle.TabIndex = 0;
            this._lblTitle.Text = "Titel:";
            // 
            // _lblDescription
            // 
            this._lblDescription.AutoSize = true;
            this._lblDescription.Location = new System.Drawing.Point(12, 55);
            this._lblDescription.Name = "_lblDescription";
            this._lblDescription.Size = new System.Drawing.Size(75, 13);
            this._lblDescription.TabIndex = 2;
            this._lblDescription.Text = "Beschreibung:";
            // 
            // _txtDescription
            // 
            this._txtDescription.Location = new System.Drawing.Point(100, 52);
            this._txtDescription.Multiline = true;
            this._txtDescription.Name = "_txtDescription";
            this._txtDescription.Size = new System.Drawing.Size(251, 166);
            this._txtDescription.TabIndex = 3;
            // 
            // _txtTitle
            // 
            this._txtTitle.Location = new System.Drawing.Point(100, 20);
            this._txtTitle.Name = "_txtTitle";
            this._txtTitle.Size = new System.Drawing.Size(251, 20);
            this._txtTitle.TabIndex = 1;
            // 
            // _btnOk
            // 
            this._btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._btnOk.Location = new System.Drawing.Point(100, 227);
            this._btnOk.Name = "_btnOk";
            this._btnOk.Size = new System.Drawing.Size(75, 23);
            this._btnOk.TabIndex = 4;
            this._btnOk.Text = "&OK";
            this._btnOk.UseVisualStyleBackColor = true;
            // 
            // _btnCancel
            // 
            this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnCancel.Location = new System.Drawing.Point(181, 227);
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.Size = new System.Drawing.Size(75, 23);
            this._btnCancel.TabIndex = 5;
            this._btnCancel.Text = "&Abbrechen";
            this._btnCancel.UseVisualStyleBackColor = true;
            // 
            // PdfInfoDialog
            // 
            this.AcceptButton = this._btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btnCancel;
            this.ClientSize = new System.Drawing.Size(363, 262);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._btnOk);
            this.Controls.Add(this._txtTitle);
            this.Controls.Add(this._txtDescription);
            this.Controls.Add(this._lblDescription);
            this.Controls.Add(this._lblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PdfInfoDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "PDF Informationen";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label _lblTitle;
        private Label _lblDescription;
        private TextBox _txtDescription;
        private TextBox _txtTitle;
        private Button _btnOk;
        private Button _btnCancel;
    }
}
