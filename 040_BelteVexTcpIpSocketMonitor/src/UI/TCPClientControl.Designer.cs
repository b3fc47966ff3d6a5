using System.Windows.Forms;

namespace BelteVex.TcpIpSocketMonitor.UI
{
    partial class TcpClientControl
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
            _btnConnect = new System.Windows.Forms.Button();
            _lblIpAddress = new System.Windows.Forms.Label();
            _lblPort = new System.Windows.Forms.Label();
            _numPort = new System.Windows.Forms.NumericUpDown();
            _gBTcpClient = new System.Windows.Forms.GroupBox();
            _networkAdapterStatus = new NetworkAdapterStatus();
            _lblInfo = new System.Windows.Forms.Label();
            _ipControl = new HelperClasses.IPControl();
            _ioControl = new IOControl();
            ((System.ComponentModel.ISupportInitialize)(_numPort)).BeginInit();
            _gBTcpClient.SuspendLayout();
            SuspendLayout();
            // 
            // _btnConnect
            // 
            _btnConnect.Location = new System.Drawing.Point(230, 121);
            _btnConnect.Name = "_btnConnect";
            _btnConnect.Size = new System.Drawing.Size(75, 23);
            _btnConnect.TabIndex = 4;
            _btnConnect.Tag = "";
            _btnConnect.Text = "Connect";
            _btnConnect.UseVisualStyleBackColor = true;
            _btnConnect.Click += _btnConnect_Click;
            // 
            // _lblIpAddress
            // 
            _lblIpAddress.AutoSize = true;
            _lblIpAddress.Location = new System.Drawing.Point(11, 108);
            _lblIpAddress.Name = "_lblIpAddress";
            _lblIpAddress.Size = new System.Drawing.Size(60, 13);
            _lblIpAddress.TabIndex = 1;
            _lblIpAddress.Text = "IP address:";
            // 
            // _lblPort
            // 
            _lblPort.AutoSize = true;
            _lblPort.Location = new System.Drawing.Point(149, 108);
            _lblPort.Name = "_lblPort";
            _lblPort.Size = new System.Drawing.Size(29, 13);
            _lblPort.TabIndex = 3;
            _lblPort.Text = "Port:";
            // 
            // _numPort
            // 
            _numPort.Location = new System.Drawing.Point(152, 124);
            _numPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            _numPort.Name = "_numPort";
            _numPort.Size = new System.Drawing.Size(72, 20);
            _numPort.TabIndex = 2;
            _numPort.Value = new decimal(new int[] { 9100, 0, 0, 0 });
            // 
            // _gBTcpClient
            // 
            _gBTcpClient.Controls.Add(_networkAdapterStatus);
            _gBTcpClient.Controls.Add(_lblInfo);
            _gBTcpClient.Controls.Add(_ipControl);
            _gBTcpClient.Controls.Add(_btnConnect);
            _gBTcpClient.Controls.Add(_lblIpAddress);
            _gBTcpClient.Controls.Add(_lblPort);
            _gBTcpClient.Controls.Add(_numPort);
            _gBTcpClient.Dock = System.Windows.Forms.DockStyle.Top;
            _gBTcpClient.Location = new System.Drawing.Point(0, 0);
            _gBTcpClient.Name = "_gBTcpClient";
            _gBTcpClient.Size = new System.Drawing.Size(561, 177);
            _gBTcpClient.TabIndex = 5;
            _gBTcpClient.TabStop = false;
            _gBTcpClient.Text = "PC is TCP Client";
            // 
            // _networkAdapterStatus
            // 
            _networkAdapterStatus.Dock = System.Windows.Forms.DockStyle.Top;
            _networkAdapterStatus.Location = new System.Drawing.Point(3, 16);
            _networkAdapterStatus.Name = "_networkAdapterStatus";
            _networkAdapterStatus.Size = new System.Drawing.Size(555, 85);
            _networkAdapterStatus.TabIndex = 6;
            // 
            // _lblInfo
            // 
            _lblInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            _lblInfo.AutoEllipsis = true;
            _lblInfo.Location = new System.Drawing.Point(331, 121);
            _lblInfo.Name = "_lblInfo";
            _lblInfo.Size = new System.Drawing.Size(223, 45);
            _lblInfo.TabIndex = 5;
            _lblInfo.Text = "Local PC is connecting to the listener socket of ethernet based Gateway.";
            // 
            // _ipControl
            // 
            _ipControl.FormattedAddress = "10.4.209.60";
            _ipControl.Location = new System.Drawing.Point(14, 124);
            _ipControl.Name = "_ipControl";
            _ipControl.Size = new System.Drawing.Size(132, 20);
            _ipControl.TabIndex = 0;
            // 
            // _ioControl
            // 
            _ioControl.Dock = System.Windows.Forms.DockStyle.Fill;
            _ioControl.Location = new System.Drawing.Point(0, 177);
            _ioControl.Name = "_ioControl";
            _ioControl.Size = new System.Drawing.Size(561, 415);
            _ioControl.TabIndex = 6;
            // 
            // TcpClientControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(_ioControl);
            Controls.Add(_gBTcpClient);
            Name = "TcpClientControl";
            Size = new System.Drawing.Size(561, 592);
            ((System.ComponentModel.ISupportInitialize)(_numPort)).EndInit();
            _gBTcpClient.ResumeLayout(false);
            _gBTcpClient.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private HelperClasses.IPControl _ipControl;
        private Button _btnConnect;
        private Label _lblIpAddress;
        private Label _lblPort;
        private NumericUpDown _numPort;
        private GroupBox _gBTcpClient;
        private IOControl _ioControl;
        private Label _lblInfo;
        private NetworkAdapterStatus _networkAdapterStatus;
    }
}
