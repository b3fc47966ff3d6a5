using System.Windows.Forms;

namespace BelteVex.TcpIpSocketMonitor.UI
{
    partial class TcpServerControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._gbTcpServer = new System.Windows.Forms.GroupBox();
            this._networkAdapterStatus = new NetworkAdapterStatus();
            this._lblInfo = new System.Windows.Forms.Label();
            this._btnStartServer = new System.Windows.Forms.Button();
            this._numPort = new System.Windows.Forms.NumericUpDown();
            this._lblPort = new System.Windows.Forms.Label();
            this._ioControl = new IOControl();
            this._gbTcpServer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._numPort)).BeginInit();
            this.SuspendLayout();
            // 
            // _gbTcpServer
            // 
            this._gbTcpServer.Controls.Add(this._networkAdapterStatus);
            this._gbTcpServer.Controls.Add(this._lblInfo);
            this._gbTcpServer.Controls.Add(this._btnStartServer);
            this._gbTcpServer.Controls.Add(this._numPort);
            this._gbTcpServer.Controls.Add(this._lblPort);
            this._gbTcpServer.Dock = System.Windows.Forms.DockStyle.Top;
            this._gbTcpServer.Location = new System.Drawing.Point(0, 0);
            this._gbTcpServer.Name = "_gbTcpServer";
            this._gbTcpServer.Size = new System.Drawing.Size(532, 177);
            this._gbTcpServer.TabIndex = 0;
            this._gbTcpServer.TabStop = false;
            this._gbTcpServer.Text = "PC is TCP Server";
            // 
            // _networkAdapterStatus
            // 
            this._networkAdapterStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this._networkAdapterStatus.Location = new System.Drawing.Point(3, 16);
            this._networkAdapterStatus.Name = "_networkAdapterStatus";
            this._networkAdapterStatus.Size = new System.Drawing.Size(526, 85);
            this._networkAdapterStatus.TabIndex = 6;
            // 
            // _lblInfo
            // 
            this._lblInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this._lblInfo.AutoEllipsis = true;
            this._lblInfo.Location = new System.Drawing.Point(180, 123);
            this._lblInfo.Name = "_lblInfo";
            this._lblInfo.Size = new System.Drawing.Size(346, 45);
            this._lblInfo.TabIndex = 5;
            this._lblInfo.Text = "Local PC is listen on the \'connect to\' socket of ethernet based Gateway.";
            // 
            // _btnStartServer
            // 
            this._btnStartServer.Location = new System.Drawing.Point(99, 123);
            this._btnStartServer.Name = "_btnStartServer";
            this._btnStartServer.Size = new System.Drawing.Size(75, 23);
            this._btnStartServer.TabIndex = 2;
            this._btnStartServer.Text = "Listen on";
            this._btnStartServer.UseVisualStyleBackColor = true;
            this._btnStartServer.Click += new System.EventHandler(this._btnStartServer_Click);
            // 
            // _numPort
            // 
            this._numPort.Location = new System.Drawing.Point(16, 126);
            this._numPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this._numPort.Name = "_numPort";
            this._numPort.Size = new System.Drawing.Size(77, 20);
            this._numPort.TabIndex = 1;
            this._numPort.Value = new decimal(new int[] {
            12346,
            0,
            0,
            0});
            // 
            // _lblPort
            // 
            this._lblPort.AutoSize = true;
            this._lblPort.Location = new System.Drawing.Point(13, 110);
            this._lblPort.Name = "_lblPort";
            this._lblPort.Size = new System.Drawing.Size(29, 13);
            this._lblPort.TabIndex = 0;
            this._lblPort.Text = "Port:";
            // 
            // _ioControl
            // 
            this._ioControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ioControl.Location = new System.Drawing.Point(0, 177);
            this._ioControl.Name = "_ioControl";
            this._ioControl.Size = new System.Drawing.Size(532, 415);
            this._ioControl.TabIndex = 1;
            // 
            // TcpServerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._ioControl);
            this.Controls.Add(this._gbTcpServer);
            this.Name = "TcpServerControl";
            this.Size = new System.Drawing.Size(532, 592);
            this._gbTcpServer.ResumeLayout(false);
            this._gbTcpServer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._numPort)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GroupBox _gbTcpServer;
        private Label _lblPort;
        private Button _btnStartServer;
        private NumericUpDown _numPort;
        private IOControl _ioControl;
        private Label _lblInfo;
        private NetworkAdapterStatus _networkAdapterStatus;
    }
}
