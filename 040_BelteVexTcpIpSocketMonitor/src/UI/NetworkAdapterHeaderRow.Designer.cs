namespace BelteVex.TcpIpSocketMonitor.UI
{
    partial class NetworkAdapterHeaderRow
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
            this._lblActive = new System.Windows.Forms.Label();
            this._pbImage = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this._pbImage)).BeginInit();
            this.SuspendLayout();
            // 
            // _lblIpAddress
            // 
            this._lblIpAddress.Dock = System.Windows.Forms.DockStyle.Right;
            this._lblIpAddress.Location = new System.Drawing.Point(449, 0);
            this._lblIpAddress.Name = "_lblIpAddress";
            this._lblIpAddress.Size = new System.Drawing.Size(100, 25);
            this._lblIpAddress.TabIndex = 2;
            this._lblIpAddress.Text = "IP address:";
            // 
            // _lblMacAddress
            // 
            this._lblMacAddress.Dock = System.Windows.Forms.DockStyle.Right;
            this._lblMacAddress.Location = new System.Drawing.Point(349, 0);
            this._lblMacAddress.Name = "_lblMacAddress";
            this._lblMacAddress.Size = new System.Drawing.Size(100, 25);
            this._lblMacAddress.TabIndex = 1;
            this._lblMacAddress.Text = "MAC address:";
            // 
            // _lblName
            // 
            this._lblName.Dock = System.Windows.Forms.DockStyle.Fill;
            this._lblName.Location = new System.Drawing.Point(24, 0);
            this._lblName.Name = "_lblName";
            this._lblName.Size = new System.Drawing.Size(325, 25);
            this._lblName.TabIndex = 0;
            this._lblName.Text = "Network adapter name:";
            // 
            // _lblActive
            // 
            this._lblActive.Dock = System.Windows.Forms.DockStyle.Right;
            this._lblActive.Location = new System.Drawing.Point(549, 0);
            this._lblActive.Name = "_lblActive";
            this._lblActive.Size = new System.Drawing.Size(50, 25);
            this._lblActive.TabIndex = 3;
            this._lblActive.TabStop = true;
            this._lblActive.Text = "Active:";
            // 
            // _pbImage
            // 
            this._pbImage.Dock = System.Windows.Forms.DockStyle.Left;
            this._pbImage.Location = new System.Drawing.Point(0, 0);
            this._pbImage.Name = "_pbImage";
            this._pbImage.Size = new System.Drawing.Size(24, 25);
            this._pbImage.TabIndex = 4;
            this._pbImage.TabStop = false;
            // 
            // NetworkAdapterHeaderRow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._lblName);
            this.Controls.Add(this._pbImage);
            this.Controls.Add(this._lblMacAddress);
            this.Controls.Add(this._lblIpAddress);
            this.Controls.Add(this._lblActive);
            this.Name = "NetworkAdapterHeaderRow";
            this.Size = new System.Drawing.Size(599, 25);
            ((System.ComponentModel.ISupportInitialize)(this._pbImage)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label _lblName;
        private System.Windows.Forms.Label _lblMacAddress;
        private System.Windows.Forms.Label _lblIpAddress;
        private System.Windows.Forms.Label _lblActive;
        private System.Windows.Forms.PictureBox _pbImage;
    }
}
