namespace BelteVex.TcpIpSocketMonitor.UI
{
	partial class StatusControl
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

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this._lblCommand = new System.Windows.Forms.Label();
			this._lblSet1 = new System.Windows.Forms.Label();
			this._lblSet2 = new System.Windows.Forms.Label();
			this._lblSet3 = new System.Windows.Forms.Label();
			this._lblSet4 = new System.Windows.Forms.Label();
			this._lblSet1Length = new System.Windows.Forms.Label();
			this._lblLength = new System.Windows.Forms.Label();
			this._lblSet = new System.Windows.Forms.Label();
			this._lblSet2Length = new System.Windows.Forms.Label();
			this._lblSet3Length = new System.Windows.Forms.Label();
			this._lblSet4Length = new System.Windows.Forms.Label();
			this._lblData = new System.Windows.Forms.Label();
			this._rtbSet1Data = new System.Windows.Forms.RichTextBox();
			this._rtbSet2Data = new System.Windows.Forms.RichTextBox();
			this._rtbSet3Data = new System.Windows.Forms.RichTextBox();
			this._rtbSet4Data = new System.Windows.Forms.RichTextBox();
			this._lblInfo = new System.Windows.Forms.Label();
			this._pnl = new System.Windows.Forms.Panel();
			this._pnlHead = new System.Windows.Forms.Panel();
			this._pnl.SuspendLayout();
			this._pnlHead.SuspendLayout();
			this.SuspendLayout();
			// 
			// _lblCommand
			// 
			this._lblCommand.AutoSize = true;
			this._lblCommand.Location = new System.Drawing.Point(3, 0);
			this._lblCommand.Name = "_lblCommand";
			this._lblCommand.Size = new System.Drawing.Size(57, 13);
			this._lblCommand.TabIndex = 0;
			this._lblCommand.Text = "Command:";
			// 
			// _lblSet1
			// 
			this._lblSet1.AutoSize = true;
			this._lblSet1.Location = new System.Drawing.Point(4, 24);
			this._lblSet1.Name = "_lblSet1";
			this._lblSet1.Size = new System.Drawing.Size(29, 13);
			this._lblSet1.TabIndex = 1;
			this._lblSet1.Text = "Set1";
			// 
			// _lblSet2
			// 
			this._lblSet2.AutoSize = true;
			this._lblSet2.Location = new System.Drawing.Point(3, 70);
			this._lblSet2.Name = "_lblSet2";
			this._lblSet2.Size = new System.Drawing.Size(29, 13);
			this._lblSet2.TabIndex = 1;
			this._lblSet2.Text = "Set2";
			// 
			// _lblSet3
			// 
			this._lblSet3.AutoSize = true;
			this._lblSet3.Location = new System.Drawing.Point(4, 119);
			this._lblSet3.Name = "_lblSet3";
			this._lblSet3.Size = new System.Drawing.Size(29, 13);
			this._lblSet3.TabIndex = 1;
			this._lblSet3.Text = "Set3";
			// 
			// _lblSet4
			// 
			this._lblSet4.AutoSize = true;
			this._lblSet4.Location = new System.Drawing.Point(4, 163);
			this._lblSet4.Name = "_lblSet4";
			this._lblSet4.Size = new System.Drawing.Size(29, 13);
			this._lblSet4.TabIndex = 1;
			this._lblSet4.Text = "Set4";
			// 
			// _lblSet1Length
			// 
			this._lblSet1Length.Font = new System.Drawing.Font("Courier New", 9F);
			this._lblSet1Length.Location = new System.Drawing.Point(48, 21);
			this._lblSet1Length.Name = "_lblSet1Length";
			this._lblSet1Length.Size = new System.Drawing.Size(40, 20);
			this._lblSet1Length.TabIndex = 2;
			this._lblSet1Length.Text = "0000";
			this._lblSet1Length.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _lblLength
			// 
			this._lblLength.AutoSize = true;
			this._lblLength.Location = new System.Drawing.Point(45, 7);
			this._lblLength.Name = "_lblLength";
			this._lblLength.Size = new System.Drawing.Size(43, 13);
			this._lblLength.TabIndex = 3;
			this._lblLength.Text = "Length:";
			// 
			// _lblSet
			// 
			this._lblSet.AutoSize = true;
			this._lblSet.Location = new System.Drawing.Point(4, 7);
			this._lblSet.Name = "_lblSet";
			this._lblSet.Size = new System.Drawing.Size(26, 13);
			this._lblSet.TabIndex = 4;
			this._lblSet.Text = "Set:";
			// 
			// _lblSet2Length
			// 
			this._lblSet2Length.Font = new System.Drawing.Font("Courier New", 9F);
			this._lblSet2Length.Location = new System.Drawing.Point(48, 66);
			this._lblSet2Length.Name = "_lblSet2Length";
			this._lblSet2Length.Size = new System.Drawing.Size(40, 20);
			this._lblSet2Length.TabIndex = 2;
			this._lblSet2Length.Text = "0000";
			this._lblSet2Length.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _lblSet3Length
			// 
			this._lblSet3Length.Font = new System.Drawing.Font("Courier New", 9F);
			this._lblSet3Length.Location = new System.Drawing.Point(48, 115);
			this._lblSet3Length.Name = "_lblSet3Length";
			this._lblSet3Length.Size = new System.Drawing.Size(40, 20);
			this._lblSet3Length.TabIndex = 2;
			this._lblSet3Length.Text = "0000";
			this._lblSet3Length.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _lblSet4Length
			// 
			this._lblSet4Length.Font = new System.Drawing.Font("Courier New", 9F);
			this._lblSet4Length.Location = new System.Drawing.Point(48, 159);
			this._lblSet4Length.Name = "_lblSet4Length";
			this._lblSet4Length.Size = new System.Drawing.Size(40, 20);
			this._lblSet4Length.TabIndex = 2;
			this._lblSet4Length.Text = "0000";
			this._lblSet4Length.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _lblData
			// 
			this._lblData.AutoSize = true;
			this._lblData.Location = new System.Drawing.Point(108, 7);
			this._lblData.Name = "_lblData";
			this._lblData.Size = new System.Drawing.Size(33, 13);
			this._lblData.TabIndex = 5;
			this._lblData.Text = "Data:";
			// 
			// _rtbSet1Data
			// 
			this._rtbSet1Data.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._rtbSet1Data.BackColor = System.Drawing.SystemColors.Control;
			this._rtbSet1Data.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this._rtbSet1Data.Font = new System.Drawing.Font("Courier New", 9F);
			this._rtbSet1Data.Location = new System.Drawing.Point(108, 24);
			this._rtbSet1Data.Name = "_rtbSet1Data";
			this._rtbSet1Data.ReadOnly = true;
			this._rtbSet1Data.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this._rtbSet1Data.Size = new System.Drawing.Size(487, 50);
			this._rtbSet1Data.TabIndex = 6;
			this._rtbSet1Data.Text = "0000000000000000000000000000000000000000000000000000000000000000000000000000000000" +
    "000000000000000000";
			// 
			// _rtbSet2Data
			// 
			this._rtbSet2Data.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._rtbSet2Data.BackColor = System.Drawing.SystemColors.Control;
			this._rtbSet2Data.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this._rtbSet2Data.Font = new System.Drawing.Font("Courier New", 9F);
			this._rtbSet2Data.Location = new System.Drawing.Point(108, 69);
			this._rtbSet2Data.Name = "_rtbSet2Data";
			this._rtbSet2Data.ReadOnly = true;
			this._rtbSet2Data.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this._rtbSet2Data.Size = new System.Drawing.Size(487, 50);
			this._rtbSet2Data.TabIndex = 6;
			this._rtbSet2Data.Text = "0000000000000000000000000000000000000000000000000000000000000000000000000000000000" +
    "000000000000000000";
			// 
			// _rtbSet3Data
			// 
			this._rtbSet3Data.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._rtbSet3Data.BackColor = System.Drawing.SystemColors.Control;
			this._rtbSet3Data.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this._rtbSet3Data.Font = new System.Drawing.Font("Courier New", 9F);
			this._rtbSet3Data.Location = new System.Drawing.Point(108, 115);
			this._rtbSet3Data.Name = "_rtbSet3Data";
			this._rtbSet3Data.ReadOnly = true;
			this._rtbSet3Data.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this._rtbSet3Data.Size = new System.Drawing.Size(487, 50);
			this._rtbSet3Data.TabIndex = 6;
			this._rtbSet3Data.Text = "0000000000000000000000000000000000000000000000000000000000000000000000000000000000" +
    "000000000000000000";
			// 
			// _rtbSet4Data
			// 
			this._rtbSet4Data.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._rtbSet4Data.BackColor = System.Drawing.SystemColors.Control;
			this._rtbSet4Data.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this._rtbSet4Data.Font = new System.Drawing.Font("Courier New", 9F);
			this._rtbSet4Data.Location = new System.Drawing.Point(108, 162);
			this._rtbSet4Data.Name = "_rtbSet4Data";
			this._rtbSet4Data.ReadOnly = true;
			this._rtbSet4Data.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this._rtbSet4Data.Size = new System.Drawing.Size(487, 50);
			this._rtbSet4Data.TabIndex = 6;
			this._rtbSet4Data.Text = "0000000000000000000000000000000000000000000000000000000000000000000000000000000000" +
    "000000000000000000";
			// 
			// _lblInfo
			// 
			this._lblInfo.AutoSize = true;
			this._lblInfo.ForeColor = System.Drawing.SystemColors.ControlText;
			this._lblInfo.Location = new System.Drawing.Point(133, 0);
			this._lblInfo.Name = "_lblInfo";
			this._lblInfo.Size = new System.Drawing.Size(28, 13);
			this._lblInfo.TabIndex = 8;
			this._lblInfo.Text = "Info:";
			this._lblInfo.Visible = false;
			// 
			// _pnl
			// 
			this._pnl.AutoScroll = true;
			this._pnl.Controls.Add(this._lblSet1Length);
			this._pnl.Controls.Add(this._lblSet1);
			this._pnl.Controls.Add(this._rtbSet4Data);
			this._pnl.Controls.Add(this._lblSet2);
			this._pnl.Controls.Add(this._rtbSet3Data);
			this._pnl.Controls.Add(this._lblSet3);
			this._pnl.Controls.Add(this._rtbSet2Data);
			this._pnl.Controls.Add(this._lblSet4);
			this._pnl.Controls.Add(this._rtbSet1Data);
			this._pnl.Controls.Add(this._lblSet2Length);
			this._pnl.Controls.Add(this._lblData);
			this._pnl.Controls.Add(this._lblSet3Length);
			this._pnl.Controls.Add(this._lblSet);
			this._pnl.Controls.Add(this._lblSet4Length);
			this._pnl.Controls.Add(this._lblLength);
			this._pnl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._pnl.Location = new System.Drawing.Point(0, 26);
			this._pnl.Name = "_pnl";
			this._pnl.Size = new System.Drawing.Size(621, 233);
			this._pnl.TabIndex = 9;
			this._pnl.Visible = false;
			// 
			// _pnlHead
			// 
			this._pnlHead.Controls.Add(this._lblCommand);
			this._pnlHead.Controls.Add(this._lblInfo);
			this._pnlHead.Dock = System.Windows.Forms.DockStyle.Top;
			this._pnlHead.Location = new System.Drawing.Point(0, 0);
			this._pnlHead.Name = "_pnlHead";
			this._pnlHead.Size = new System.Drawing.Size(621, 26);
			this._pnlHead.TabIndex = 10;
			// 
			// StatusControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this._pnl);
			this.Controls.Add(this._pnlHead);
			this.Name = "StatusControl";
			this.Size = new System.Drawing.Size(621, 259);
			this._pnl.ResumeLayout(false);
			this._pnl.PerformLayout();
			this._pnlHead.ResumeLayout(false);
			this._pnlHead.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Label _lblCommand;
		private System.Windows.Forms.Label _lblSet1;
		private System.Windows.Forms.Label _lblSet2;
		private System.Windows.Forms.Label _lblSet3;
		private System.Windows.Forms.Label _lblSet4;
		private System.Windows.Forms.Label _lblSet1Length;
		private System.Windows.Forms.Label _lblLength;
		private System.Windows.Forms.Label _lblSet;
		private System.Windows.Forms.Label _lblSet2Length;
		private System.Windows.Forms.Label _lblSet3Length;
		private System.Windows.Forms.Label _lblSet4Length;
		private System.Windows.Forms.Label _lblData;
		private System.Windows.Forms.RichTextBox _rtbSet1Data;
		private System.Windows.Forms.RichTextBox _rtbSet2Data;
		private System.Windows.Forms.RichTextBox _rtbSet3Data;
		private System.Windows.Forms.RichTextBox _rtbSet4Data;
		private System.Windows.Forms.Label _lblInfo;
		private System.Windows.Forms.Panel _pnl;
		private System.Windows.Forms.Panel _pnlHead;
	}
}
