namespace BelteVex.TcpIpSocketMonitor.UI
{
    partial class NetworkAdapterFrame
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
            this._flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this._networkAdapterHeaderRow = new BelteVex.TcpIpSocketMonitor.UI.NetworkAdapterHeaderRow();
            this._flowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _flowLayoutPanel
            // 
            this._flowLayoutPanel.Controls.Add(this._networkAdapterHeaderRow);
            this._flowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this._flowLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._flowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this._flowLayoutPanel.Name = "_flowLayoutPanel";
            this._flowLayoutPanel.Size = new System.Drawing.Size(561, 152);
            this._flowLayoutPanel.TabIndex = 1;
            this._flowLayoutPanel.SizeChanged += new System.EventHandler(this._flowLayoutPanel_SizeChanged);
            // 
            // _networkAdapterHeaderRow
            // 
            this._networkAdapterHeaderRow.LabelWidthActive = 50;
            this._networkAdapterHeaderRow.LabelWidthIPAddress = 100;
            this._networkAdapterHeaderRow.LabelWidthMacAddress = 100;
            this._networkAdapterHeaderRow.Location = new System.Drawing.Point(3, 3);
            this._networkAdapterHeaderRow.Name = "_networkAdapterHeaderRow";
            this._networkAdapterHeaderRow.PictureBoxWidthImage = 24;
            this._networkAdapterHeaderRow.Size = new System.Drawing.Size(526, 25);
            this._networkAdapterHeaderRow.TabIndex = 0;
            // 
            // NetworkAdapterFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._flowLayoutPanel);
            this.Name = "NetworkAdapterFrame";
            this.Size = new System.Drawing.Size(561, 152);
            this.Load += new System.EventHandler(this.NetworkAdapterFrame_Load);
            this._flowLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private NetworkAdapterHeaderRow _networkAdapterHeaderRow;
        private System.Windows.Forms.FlowLayoutPanel _flowLayoutPanel;
    }
}
