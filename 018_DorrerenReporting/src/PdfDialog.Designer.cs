namespace Dorreren.Reporting {
  partial class PdfDialog {
    private System.ComponentModel.IContainer components;
    private Norvatec.Dorreren.Misc.UIControls.FSWebBrowser _webBrowser;
    private Dorreren.ResourceManagement.TextLocalizer _textLocalizer;

    #region Windows Form Designer generated code
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      this._webBrowser = new Norvatec.Dorreren.Misc.UIControls.FSWebBrowser();
      this._textLocalizer = new Dorreren.ResourceManagement.TextLocalizer(this.components);
      this.SuspendLayout();
      // 
      // _webBrowser
      // 
      this._webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
      this._webBrowser.Location = new System.Drawing.Point(0, 0);
      this._webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
      this._webBrowser.Name = "_webBrowser";
      this._webBrowser.Size = new System.Drawing.Size(872, 506);
      this._webBrowser.TabIndex = 0;
      // 
      // PdfDialog
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(872, 506);
      this.Controls.Add(this._webBrowser);
      this.MinimizeBox = false;
      this.Name = "PdfDialog";
      this._textLocalizer.SetResourceId(this, "cl0PreView");
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "cl0PreView";
      this.ResumeLayout(false);
    }
    #endregion
  } // class PdfDialog
} // namespace Dorreren.Reporting
