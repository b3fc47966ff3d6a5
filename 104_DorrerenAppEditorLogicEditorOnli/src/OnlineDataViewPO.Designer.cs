using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;

namespace Dorreren.AppEditor.LogicEditor.OnlineDataView
{
  partial class OnlineDataViewPO
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private IContainer components;

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this._ultraTree = new UltraTree();
      ((ISupportInitialize)(this._ultraTree)).BeginInit();
      this.SuspendLayout();
      // 
      // _ultraTree
      // 
      this._ultraTree.AllowAutoDragScrolling = false;
      this._ultraTree.AllowKeyboardSearch = false;
      this._ultraTree.Dock = DockStyle.Fill;
      this._ultraTree.Location = new Point(0, 0);
      this._ultraTree.Name = "_ultraTree";
      this._ultraTree.NodeConnectorStyle = NodeConnectorStyle.Solid;
      this._ultraTree.Scrollable = Scrollbar.Vertical;
      this._ultraTree.Size = new Size(210, 356);
      this._ultraTree.TabIndex = 0;
      this._ultraTree.TextRenderingMode = TextRenderingMode.GDI;
      this._ultraTree.UseAppStyling = false;
      this._ultraTree.UseOsThemes = DefaultableBoolean.False;
      this._ultraTree.ViewStyle = ViewStyle.Standard;
      // 
      // OnlineDataViewPO
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.AutoScroll = true;
      this.AutoSize = true;
      this.BackColor = SystemColors.Control;
      this.Controls.Add(this._ultraTree);
      this.Name = "OnlineDataViewPO";
      this.Size = new Size(210, 356);
      ((ISupportInitialize)(this._ultraTree)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private UltraTree _ultraTree;
  }

}
