/*
 * Builds the main window as one table with two equal-width columns, a client control in the left
 * cell and a server control in the right, docked to fill the form. The constructor runs
 * InitializeComponent, which creates all three controls and lays them out between SuspendLayout
 * and ResumeLayout.
 */
#region

using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace BelteVex.TcpIpSocketMonitor.UI
{
    public class MainForm : Form
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="MainForm" /> class.
        /// </summary>
        public MainForm()
        {
            // Must run before the form is shown, because until it does the table and both control
            // fields are null.
            InitializeComponent();
        }

        #region Component Designer generated code

        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private IContainer components = null;

        private TableLayoutPanel _tableLayoutPanel;
        private TcpClientControl _tcpClientControl;
        private TcpServerControl _tcpServerControl;

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
            this._tableLayoutPanel = new TableLayoutPanel();
            this._tcpClientControl = new TcpClientControl();
            this._tcpServerControl = new TcpServerControl();
            this._tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _tableLayoutPanel
            // 
            this._tableLayoutPanel.ColumnCount = 2;
            this._tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this._tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this._tableLayoutPanel.Controls.Add(this._tcpClientControl, 0, 0);
            this._tableLayoutPanel.Controls.Add(this._tcpServerControl, 1, 0);
            this._tableLayoutPanel.Dock = DockStyle.Fill;
            this._tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._tableLayoutPanel.Name = "_tableLayoutPanel";
            this._tableLayoutPanel.RowCount = 1;
            this._tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 17.34317F));
            this._tableLayoutPanel.Size = new System.Drawing.Size(1092, 823);
            this._tableLayoutPanel.TabIndex = 7;
            // 
            // _tcpClientControl
            // 
            this._tcpClientControl.Dock = DockStyle.Fill;
            this._tcpClientControl.Location = new System.Drawing.Point(3, 3);
            this._tcpClientControl.Name = "_tcpClientControl";
            this._tcpClientControl.Size = new System.Drawing.Size(540, 817);
            this._tcpClientControl.TabIndex = 0;
            // 
            // _tcpServerControl
            // 
            this._tcpServerControl.Dock = DockStyle.Fill;
            this._tcpServerControl.Location = new System.Drawing.Point(549, 3);
            this._tcpServerControl.Name = "_tcpServerControl";
            this._tcpServerControl.Size = new System.Drawing.Size(540, 817);
            this._tcpServerControl.TabIndex = 1;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1092, 823);
            this.Controls.Add(this._tableLayoutPanel);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MinimumSize = new System.Drawing.Size(670, 586);
            this.Name = "MainForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "TCP/IP Socket Monitor";
            this._tableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
