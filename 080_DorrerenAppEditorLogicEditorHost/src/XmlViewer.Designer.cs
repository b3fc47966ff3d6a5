namespace Dorreren.AppEditor.LogicEditorHost
{
  partial class XmlViewer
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
      this.xmlExplorer1 = new Norvatec.Nessy.Misc.XmlEditor.XmlExplorer();
      this.SuspendLayout();
      // 
      // xmlExplorer1
      // 
      this.xmlExplorer1.Location = new System.Drawing.Point(-2, 2);
      this.xmlExplorer1.Name = "xmlExplorer1";
      this.xmlExplorer1.NamenÄnderbar = false;
      this.xmlExplorer1.Size = new System.Drawing.Size(677, 568);
      this.xmlExplorer1.TabIndex = 0;
      this.xmlExplorer1.WerteÄnderbar = false;
      this.xmlExplorer1.XmlDatei = "";
      // 
      // XmlViewer
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(671, 568);
      this.Controls.Add(this.xmlExplorer1);
      this.DoubleBuffered = true;
      this.Name = "XmlViewer";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "XmlViewer";
      this.ResumeLayout(false);

    }

    #endregion

    private Norvatec.Nessy.Misc.XmlEditor.XmlExplorer xmlExplorer1;
  }
}
