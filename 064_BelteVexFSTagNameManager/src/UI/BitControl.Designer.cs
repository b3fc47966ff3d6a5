namespace BelteVex.FSTagNameManager.UI
{
	partial class BitControl
	{
		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this._txtTagName = new BelteVex.FSTagNameManager.UI.DropTextBox();
			this.SuspendLayout();
      // 
      // txtTagName
      // 
			this._txtTagName.AllowDrop = true;
			this._txtTagName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)));
			this._txtTagName.Location = new System.Drawing.Point(278, 0);
			this._txtTagName.Name = "_txtTagName";
			this._txtTagName.Size = new System.Drawing.Size(266, 20);
			this._txtTagName.TabIndex = 2;
			this._txtTagName.TextChangedByDragAndDrop += new System.EventHandler(this.TxtTagName_TextChangedByDragAndDrop);
      // 
      // BitControl
      // 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
			this.Controls.Add(this._txtTagName);
			this.Name = "BitControl";
			this.Size = new System.Drawing.Size(547, 21);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private BelteVex.FSTagNameManager.UI.DropTextBox _txtTagName;
	}
}
