using System.Windows.Forms;

namespace BelteVex.TcpIpSocketMonitor.UI
{
    partial class ReadInputControl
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
            this._cbSet1 = new System.Windows.Forms.CheckBox();
            this._cbSet2 = new System.Windows.Forms.CheckBox();
            this._cbSet3 = new System.Windows.Forms.CheckBox();
            this._cbSet4 = new System.Windows.Forms.CheckBox();
            this._lblSet = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // _lblCommand
            // 
            this._lblCommand.AutoSize = true;
            this._lblCommand.Location = new System.Drawing.Point(3, 0);
            this._lblCommand.Name = "_lblCommand";
            this._lblCommand.Size = new System.Drawing.Size(104, 13);
            this._lblCommand.TabIndex = 0;
            this._lblCommand.Text = "Command: 00F1 hex";
            // 
            // _cbSet1
            // 
            this._cbSet1.AutoSize = true;
            this._cbSet1.Checked = true;
            this._cbSet1.CheckState = System.Windows.Forms.CheckState.Checked;
            this._cbSet1.Location = new System.Drawing.Point(7, 36);
            this._cbSet1.Name = "_cbSet1";
            this._cbSet1.Size = new System.Drawing.Size(48, 17);
            this._cbSet1.TabIndex = 1;
            this._cbSet1.Text = "Set1";
            this._cbSet1.UseVisualStyleBackColor = true;
            this._cbSet1.CheckedChanged += new System.EventHandler(this._cbSet1_CheckedChanged);
            // 
            // _cbSet2
            // 
            this._cbSet2.AutoSize = true;
            this._cbSet2.Location = new System.Drawing.Point(7, 59);
            this._cbSet2.Name = "_cbSet2";
            this._cbSet2.Size = new System.Drawing.Size(48, 17);
            this._cbSet2.TabIndex = 1;
            this._cbSet2.Text = "Set2";
            this._cbSet2.UseVisualStyleBackColor = true;
            this._cbSet2.CheckedChanged += new System.EventHandler(this._cbSet2_CheckedChanged);
            // 
            // _cbSet3
            // 
            this._cbSet3.AutoSize = true;
            this._cbSet3.Location = new System.Drawing.Point(7, 82);
            this._cbSet3.Name = "_cbSet3";
            this._cbSet3.Size = new System.Drawing.Size(48, 17);
            this._cbSet3.TabIndex = 1;
            this._cbSet3.Text = "Set3";
            this._cbSet3.UseVisualStyleBackColor = true;
            this._cbSet3.CheckedChanged += new System.EventHandler(this._cbSet3_CheckedChanged);
            // 
            // _cbSet4
            // 
            this._cbSet4.AutoSize = true;
            this._cbSet4.Location = new System.Drawing.Point(7, 105);
            this._cbSet4.Name = "_cbSet4";
            this._cbSet4.Size = new System.Drawing.Size(48, 17);
            this._cbSet4.TabIndex = 1;
            this._cbSet4.Text = "Set4";
            this._cbSet4.UseVisualStyleBackColor = true;
            this._cbSet4.CheckedChanged += new System.EventHandler(this._cbSet4_CheckedChanged);
            // 
            // _lblSet
            // 
            this._lblSet.AutoSize = true;
            this._lblSet.Location = new System.Drawing.Point(4, 20);
            this._lblSet.Name = "_lblSet";
            this._lblSet.Size = new System.Drawing.Size(26, 13);
            this._lblSet.TabIndex = 2;
            this._lblSet.Text = "Set:";
            // 
            // ReadInputControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this._lblSet);
            this.Controls.Add(this._cbSet4);
            this.Controls.Add(this._cbSet3);
            this.Controls.Add(this._cbSet2);
            this.Controls.Add(this._cbSet1);
            this.Controls.Add(this._lblCommand);
            this.Name = "ReadInputControl";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Label _lblCommand;
        private CheckBox _cbSet1;
        private CheckBox _cbSet2;
        private CheckBox _cbSet3;
        private CheckBox _cbSet4;
        private Label _lblSet;
    }
}
