namespace BelteVex.FSTagNameManager.UI
{
    partial class GroupTreeNode
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this._btnExpand = new Norvatec.Nessy.Misc.UIControls.Buttons.ExpandButton();
            this._txtTagName = new DropTextBox();
            this.SuspendLayout();
            // 
            // _btnExpand
            // 
            this._btnExpand.FlatAppearance.BorderSize = 0;
            this._btnExpand.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this._btnExpand.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this._btnExpand.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._btnExpand.IsExpanded = false;
            this._btnExpand.Location = new System.Drawing.Point(25, 8);
            this._btnExpand.Name = "_btnExpand";
            this._btnExpand.Size = new System.Drawing.Size(10, 10);
            this._btnExpand.TabIndex = 2;
            this._btnExpand.TabStop = false;
            // 
            // _txtTagName
            // 
            this._txtTagName.AllowDrop = true;
            this._txtTagName.Location = new System.Drawing.Point(450, 35);
            this._txtTagName.Name = "_txtTagName";
            this._txtTagName.Size = new System.Drawing.Size(341, 20);
            this._txtTagName.TabIndex = 3;
            this._txtTagName.TextChangedByDragAndDrop += new System.EventHandler(this.TxtTagName_TextChangedByDragAndDrop);
            this._txtTagName.LostFocus += new System.EventHandler(this.TxtTagName_LostFocus);
            // 
            // GroupTreeNode
            // 
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ChildrenPadding = new System.Windows.Forms.Padding(45, 32, 10, 3);
            this.Controls.Add(this._txtTagName);
            this.Controls.Add(this._btnExpand);
            this.ExpandButton = this._btnExpand;
            this.ExpandView = this._txtTagName;
            this.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.Name = "GroupTreeNode";
            this.Size = new System.Drawing.Size(794, 28);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Norvatec.Nessy.Misc.UIControls.Buttons.ExpandButton _btnExpand;
        private DropTextBox _txtTagName;
    }
}
