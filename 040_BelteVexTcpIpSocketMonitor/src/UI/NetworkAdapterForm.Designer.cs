namespace BelteVex.TcpIpSocketMonitor.UI
{
    partial class NetworkAdapterForm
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
            this._panel = new System.Windows.Forms.Panel();
            this._btnOK = new System.Windows.Forms.Button();
            this._btnCancel = new System.Windows.Forms.Button();
            this._networkAdapterFrame = new BelteVex.TcpIpSocketMonitor.UI.NetworkAdapterFrame();
            this._panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _panel
            // 
            this._panel.Controls.Add(this._btnCancel);
            this._panel.Controls.Add(this._btnOK);
            this._panel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._panel.Location = new System.Drawing.Point(0, 145);
            this._panel.Name = "_panel";
            this._panel.Size = new System.Drawing.Size(554, 29);
            this._panel.TabIndex = 1;
            // 
            // _btnOK
            // 
            this._btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._btnOK.Location = new System.Drawing.Point(384, 3);
            this._btnOK.Name = "_btnOK";
            this._btnOK.Size = new System.Drawing.Size(75, 23);
            this._btnOK.TabIndex = 0;
            this._btnOK.Text = "OK";
            this._btnOK.UseVisualStyleBackColor = true;
            // 
            // _btnCancel
            // 
            this._btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnCancel.Location = new System.Drawing.Point(470, 3);
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.Size = new System.Drawing.Size(75, 23);
            this._btnCancel.TabIndex = 0;
            this._btnCancel.Text = "Cancel";
            this._btnCancel.UseVisualStyleBackColor = true;
            // 
            // _networkAdapterFrame
            // 
            this._networkAdapterFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this._networkAdapterFrame.Location = new System.Drawing.Point(0, 0);
            this._networkAdapterFrame.Name = "_networkAdapterFrame";
            this._networkAdapterFrame.Padding = new System.Windows.Forms.Padding(1);
            this._networkAdapterFrame.Size = new System.Drawing.Size(554, 145);
            this._networkAdapterFrame.TabIndex = 0;
            // 
            // NetworkAdapterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(554, 174);
            this.Controls.Add(this._networkAdapterFrame);
            this.Controls.Add(this._panel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NetworkAdapterForm";
            this.ShowIcon = false;
            this.Text = "NetworkAdapter";
            this._panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private NetworkAdapterFrame _networkAdapterFrame;
        private System.Windows.Forms.Panel _panel;
        private System.Windows.Forms.Button _btnCancel;
        private System.Windows.Forms.Button _btnOK;
    }
}
