namespace Norvatec.Nessy.Misc.UIControls.Utils
{
    partial class XmlVisualizer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._txtXml = new System.Windows.Forms.TextBox();
            this._btnClose = new System.Windows.Forms.Button();
            this._btnPrettyPrint = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // _txtXml
            // 
            this._txtXml.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._txtXml.Location = new System.Drawing.Point(2, 2);
            this._txtXml.MaxLength = 500000;
            this._txtXml.Multiline = true;
            this._txtXml.Name = "_txtXml";
            this._txtXml.ReadOnly = true;
            this._txtXml.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this._txtXml.Size = new System.Drawing.Size(802, 503);
            this._txtXml.TabIndex = 0;
            // 
            // _btnClose
            // 
            this._btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._btnClose.Location = new System.Drawing.Point(12, 511);
            this._btnClose.Name = "_btnClose";
            this._btnClose.Size = new System.Drawing.Size(75, 23);
            this._btnClose.TabIndex = 1;
            this._btnClose.Text = "OK";
            this._btnClose.UseVisualStyleBackColor = true;
            // 
            // _btnPrettyPrint
            // 
            this._btnPrettyPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._btnPrettyPrint.Location = new System.Drawing.Point(93, 511);
            this._btnPrettyPrint.Name = "_btnPrettyPrint";
            this._btnPrettyPrint.Size = new System.Drawing.Size(99, 23);
            this._btnPrettyPrint.TabIndex = 2;
            this._btnPrettyPrint.Text = "Pretty Print XML";
            this._btnPrettyPrint.UseVisualStyleBackColor = true;
            this._btnPrettyPrint.Click += new System.EventHandler(this.BtnPrettyPrint_Click);
            // 
            // XmlVisualizer
            // 
            this.AcceptButton = this._btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(806, 545);
            this.Controls.Add(this._btnPrettyPrint);
            this.Controls.Add(this._btnClose);
            this.Controls.Add(this._txtXml);
            this.Name = "XmlVisualizer";
            this.Text = "XmlVisualizer";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox _txtXml;
        private System.Windows.Forms.Button _btnClose;
        private System.Windows.Forms.Button _btnPrettyPrint;
    }
}
