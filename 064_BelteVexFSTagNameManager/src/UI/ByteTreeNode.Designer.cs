namespace BelteVex.FSTagNameManager.UI
{
    partial class ByteTreeNode
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._textLocalizer = new Dorreren.ResourceManagement.TextLocalizer(this.components);
            this._txtByteTagName = new DropTextBox();
            this._btnExpand = new Norvatec.Nessy.Misc.UIControls.Buttons.ExpandButton();
            this.SuspendLayout();
            // 
            // _txtByteTagName
            // 
            this._txtByteTagName.AllowDrop = true;
            this._txtByteTagName.Location = new System.Drawing.Point(448, 25);
            this._txtByteTagName.Name = "_txtByteTagName";
            this._txtByteTagName.Size = new System.Drawing.Size(183, 20);
            this._txtByteTagName.TabIndex = 4;
            this._txtByteTagName.TextChangedByDragAndDrop += new System.EventHandler(this.TxtByteTagName_TextChangedByDragAndDrop);
            this._txtByteTagName.LostFocus += new System.EventHandler(this.TxtByteTagName_LostFocus);
            // 
            // _btnExpand
            // 
            this._btnExpand.FlatAppearance.BorderSize = 0;
            this._btnExpand.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this._btnExpand.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this._btnExpand.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._btnExpand.IsExpanded = true;
            this._btnExpand.Location = new System.Drawing.Point(0, 6);
            this._btnExpand.Name = "_btnExpand";
            this._btnExpand.Size = new System.Drawing.Size(10, 10);
            this._btnExpand.TabIndex = 5;
            this._btnExpand.TabStop = false;
            // 
            // ByteTreeNode
            // 
            this.AlwaysShowCollapseView = false;
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Controls.Add(this._btnExpand);
            this.Controls.Add(this._txtByteTagName);
            this.ExpandButton = this._btnExpand;
            this.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.IsDesignTimeExpanded = true;
            this.Name = "ByteTreeNode";
            this.Size = new System.Drawing.Size(634, 28);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Dorreren.ResourceManagement.TextLocalizer _textLocalizer;
        private Norvatec.Nessy.Misc.UIControls.Buttons.ExpandButton _btnExpand;
        private DropTextBox _txtByteTagName;
    }
}
