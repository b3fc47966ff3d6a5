namespace BelteVex.TcpIpSocketMonitor.UI
{
    partial class ConfigureInputControl
    {
        private System.ComponentModel.IContainer components = null;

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
            this._lblCommand = new System.Windows.Forms.Label();
            this._cbSet1 = new System.Windows.Forms.CheckBox();
            this._cbSet2 = new System.Windows.Forms.CheckBox();
            this._cbSet3 = new System.Windows.Forms.CheckBox();
            this._cbSet4 = new System.Windows.Forms.CheckBox();
            this._lblSet = new System.Windows.Forms.Label();
            this._lblUpdateRate = new System.Windows.Forms.Label();
            this._nbUpdateRate = new System.Windows.Forms.NumericUpDown();
            this._lblMilliSeconds = new System.Windows.Forms.Label();
            this._rbUpdateCos = new System.Windows.Forms.RadioButton();
            this._rbUpdateAutoAndCos = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this._nbUpdateRate)).BeginInit();
            this.SuspendLayout();
            // 
            // _lblCommand
            // 
            this._lblCommand.AutoSize = true;
            this._lblCommand.Location = new System.Drawing.Point(3, 0);
            this._lblCommand.Name = "_lblCommand";
            this._lblCommand.Size = new System.Drawing.Size(105, 13);
            this._lblCommand.TabIndex = 0;
            this._lblCommand.Text = "Command: 00E1 hex";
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
            // _lblUpdateRate
            // 
            this._lblUpdateRate.AutoSize = true;
            this._lblUpdateRate.Location = new System.Drawing.Point(105, 20);
            this._lblUpdateRate.Name = "_lblUpdateRate";
            this._lblUpdateRate.Size = new System.Drawing.Size(112, 13);
            this._lblUpdateRate.TabIndex = 3;
            this._lblUpdateRate.Text = "Update rate (Set1 - 4):";
            // 
            // _nbUpdateRate
            // 
            this._nbUpdateRate.Enabled = false;
            this._nbUpdateRate.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this._nbUpdateRate.Location = new System.Drawing.Point(117, 99);
            this._nbUpdateRate.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this._nbUpdateRate.Minimum = new decimal(new int[] { 40, 0, 0, 0 });
            this._nbUpdateRate.Name = "_nbUpdateRate";
            this._nbUpdateRate.Size = new System.Drawing.Size(60, 20);
            this._nbUpdateRate.TabIndex = 4;
            this._nbUpdateRate.Value = new decimal(new int[] { 1500, 0, 0, 0 });
            this._nbUpdateRate.ValueChanged += new System.EventHandler(this._nbUpdateRate_ValueChanged);
            this._nbUpdateRate.KeyUp += new System.Windows.Forms.KeyEventHandler(this._nbUpdateRate_KeyUp);
            // 
            // _lblMilliSeconds
            // 
            this._lblMilliSeconds.AutoSize = true;
            this._lblMilliSeconds.Location = new System.Drawing.Point(183, 101);
            this._lblMilliSeconds.Name = "_lblMilliSeconds";
            this._lblMilliSeconds.Size = new System.Drawing.Size(20, 13);
            this._lblMilliSeconds.TabIndex = 5;
            this._lblMilliSeconds.Text = "ms";
            // 
            // _rbUpdateCos
            // 
            this._rbUpdateCos.AutoSize = true;
            this._rbUpdateCos.Checked = true;
            this._rbUpdateCos.Location = new System.Drawing.Point(117, 35);
            this._rbUpdateCos.Name = "_rbUpdateCos";
            this._rbUpdateCos.Size = new System.Drawing.Size(119, 17);
            this._rbUpdateCos.TabIndex = 7;
            this._rbUpdateCos.TabStop = true;
            this._rbUpdateCos.Text = "Enable COS update";
            this._rbUpdateCos.UseVisualStyleBackColor = true;
            this._rbUpdateCos.CheckedChanged += new System.EventHandler(this._rbUpdateCos_CheckedChanged);
            // 
            // _rbUpdateAutoAndCos
            // 
            this._rbUpdateAutoAndCos.AutoSize = true;
            this._rbUpdateAutoAndCos.Location = new System.Drawing.Point(117, 58);
            this._rbUpdateAutoAndCos.Name = "_rbUpdateAutoAndCos";
            this._rbUpdateAutoAndCos.Size = new System.Drawing.Size(164, 17);
            this._rbUpdateAutoAndCos.TabIndex = 8;
            this._rbUpdateAutoAndCos.TabStop = true;
            this._rbUpdateAutoAndCos.Text = "Enable auto update and COS";
            this._rbUpdateAutoAndCos.UseVisualStyleBackColor = true;
            // 
            // ConfigureInputControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this._rbUpdateAutoAndCos);
            this.Controls.Add(this._rbUpdateCos);
            this.Controls.Add(this._lblMilliSeconds);
            this.Controls.Add(this._nbUpdateRate);
            this.Controls.Add(this._lblUpdateRate);
            this.Controls.Add(this._lblSet);
            this.Controls.Add(this._cbSet4);
            this.Controls.Add(this._cbSet3);
            this.Controls.Add(this._cbSet2);
            this.Controls.Add(this._cbSet1);
            this.Controls.Add(this._lblCommand);
            this.Name = "ConfigureInputControl";
            this.Size = new System.Drawing.Size(375, 150);
            ((System.ComponentModel.ISupportInitialize)(this._nbUpdateRate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label _lblCommand;
        private System.Windows.Forms.CheckBox _cbSet1;
        private System.Windows.Forms.CheckBox _cbSet2;
        private System.Windows.Forms.CheckBox _cbSet3;
        private System.Windows.Forms.CheckBox _cbSet4;
        private System.Windows.Forms.Label _lblSet;
        private System.Windows.Forms.Label _lblUpdateRate;
        private System.Windows.Forms.NumericUpDown _nbUpdateRate;
        private System.Windows.Forms.Label _lblMilliSeconds;
        private System.Windows.Forms.RadioButton _rbUpdateCos;
        private System.Windows.Forms.RadioButton _rbUpdateAutoAndCos;
    }
}
