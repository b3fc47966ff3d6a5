namespace BelteVex.TcpIpSocketMonitor.UI
{
    partial class NetworkAdapterRow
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
            this._lblIpAddress = new System.Windows.Forms.Label();
            this._lblMacAddress = new System.Windows.Forms.Label();
            this._lblName = new System.Windows.Forms.Label();
            this._rbActive = new System.Windows.Forms.RadioButton();
            this._pbImage = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this._pbImage)).BeginInit();
            this.SuspendLayout();
            // 
            // _lblIpAddress
            // 
            this._lblIpAddress.Dock = System.Windows.Forms.DockStyle.Right;
            this._lblIpAddress.Location = new System.Drawing.Point(449, 0);
            this._lblIpAddress.Name = "_lblIpAddress";
            this._lblIpAddress.Size = new System.Drawing.Size(100, 30);
            this._lblIpAddress.TabIndex = 2;
            // 
            // _lblMacAddress
            // 
            this._lblMacAddress.Dock = System.Windows.Forms.DockStyle.Right;
            this._lblMacAddress.Location = new System.Drawing.Point(329, 0);
            this._lblMacAddress.Name = "_lblMacAddress";
            this._lblMacAddress.Size = new System.Drawing.Size(120, 30);
            this._lblMacAddress.TabIndex = 1;
            // 
            // _lblName
            // 
            this._lblName.AutoEllipsis = true;
            this._lblName.Dock = System.Windows.Forms.DockStyle.Fill;
            this._lblName.Location = new System.Drawing.Point(24, 0);
            this._lblName.Name = "_lblName";
            this._lblName.Size = new System.Drawing.Size(305, 30);
            this._lblName.TabIndex = 0;
            // 
            // _rbActive
            // 
            this._rbActive.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this._rbActive.Dock = System.Windows.Forms.DockStyle.Right;
            this._rbActive.Location = new System.Drawing.Point(549, 0);
            this._rbActive.Name = "_rbActive";
            this._rbActive.Size = new System.Drawing.Size(50, 30);
            this._rbActive.TabIndex = 3;
            this._rbActive.TabStop = true;
            this._rbActive.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this._rbActive.UseVisualStyleBackColor = true;
            this._rbActive.CheckedChanged += new System.EventHandler(this._rbActive_CheckedChanged);
            // 
            // _pbImage
            // 
            this._pbImage.Dock = System.Windows.Forms.DockStyle.Left;
            this._pbImage.Location = new System.Drawing.Point(0, 0);
            this._pbImage.Name = "_pbImage";
            this._pbImage.Size = new System.Drawing.Size(24, 30);
            this._pbImage.TabIndex = 4;
            this._pbImage.TabStop = false;
            // 
            // NetworkAdapterRow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._lblName);
            this.Controls.Add(this._pbImage);
            this.Controls.Add(this._lblMacAddress);
            this.Controls.Add(this._lblIpAddress);
            this.Controls.Add(this._rbActive);
            this.Name = "NetworkAdapterRow";
            this.Size = new System.Drawing.Size(599, 30);
            ((System.ComponentModel.ISupportInitialize)(this._pbImage)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label _lblName;
        private System.Windows.Forms.Label _lblMacAddress;
        private System.Windows.Forms.Label _lblIpAddress;
        private System.Windows.Forms.RadioButton _rbActive;
        private System.Windows.Forms.PictureBox _pbImage;
    }
}
