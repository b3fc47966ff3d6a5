/*
 * Builds a two-pane user control for a TCP/IP monitor: a write pane above and a read pane below.
 * Incoming text reaches the control through the ReceivedMessage setter. That setter flashes an LED
 * and timestamp through the captured synchronization context, then stores the text. A 250 ms timer
 * later takes the stored text and shows it in the read box and the status control. Any of the
 * three tab child controls can fill the write box, and the Write button raises that text through
 * WriteMessage.
 */
using BelteVex.TcpIpSocketMonitor.Properties;
using BelteVex.TcpIpSocketMonitor.UI.HelperClasses;
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace BelteVex.TcpIpSocketMonitor.UI
{
	public class IOControl : UserControl, IIOProvider
	{
		private bool IsHexFormat;
		/// <summary>
		/// Captured in the constructor, so the control must be created on the UI thread; elsewhere
		/// Current may be null and the later Send calls would throw.
		/// </summary>
		private readonly SynchronizationContext _syncContext;

		private IContainer components;

		private GroupBox _gbRead;

		private GroupBox _gbWrite;

		private ToolStrip _tsRead;

		private RichTextBox _rtbRead;

		private ToolStripButton _tsbClearRead;

		private ToolStrip _tsWrite;

		private ToolStripButton _tsbClearWrite;

		private ToolStripButton _tsbWrite;

		private ToolStripSeparator toolStripSeparator1;

		private RichTextBox _rtbWrite;

		private ToolStripComboBox _tsbReadOverrideLog;

		private TableLayoutPanel _tableLayoutPanel;

		private ToolStripLabel _tslStatusWrite;

		private ToolStripLabel _tslStatusRead;

		private ToolStripLabel _tslLed;

		private System.Windows.Forms.Timer _timerLed;

		private TabControl _tabControlWrite;

		private TabPage tabPage1;

		private TabPage tabPage2;

		private TabPage tabPage3;

		private readonly string OVERRIDE_LOG = "Override log";

		private readonly string APPEND_LOG = "Append log";

		/// <summary>
		/// Holds only the newest unshown message: if "A" then "B" arrive before one timer tick,
		/// only "B" is displayed.
		/// </summary>
		private string _message = string.Empty;

		private ReadInputControl _readInputControl;

		private WriteOutputControl _writeOutputControl;

		private ConfigureInputControl _configureInputControl;
		private StatusControl _statusControl;
		private ToolStripLabel _tslTimeStamp;
		private ToolStripSeparator toolStripSeparator2;
	private System.Windows.Forms.Timer _timerUpdateUI;

	public string ReceivedMessage
		{
			set
			{
				SetReceivedTextBox(value);
			}
		}

		public bool ReadOnly
		{
			set
			{
				_tsbWrite.Enabled = !value;
			}
		}

		public bool UpdateUI
		{
			set
			{
				// This timer drains _message; while it is stopped, received text is stored but
				// never shown.
				if (value)
				{
					_timerUpdateUI.Enabled = value;
					_timerUpdateUI.Start();
				}
				else
				{
					_timerUpdateUI.Enabled = value;
					_timerUpdateUI.Stop();
				}
			}
		}

		public IOControl()
		{
			_syncContext = SynchronizationContext.Current;
			InitializeComponent();
			InitComboBox();
			_readInputControl.WriteMessage += OnWriteMessage;
			_writeOutputControl.WriteMessage += OnWriteMessage;
			_configureInputControl.WriteMessage += OnWriteMessage;
			// Runs once so the tab selected at start (index 0) shows its command immediately.
			ShowWriteDataOTabSwitch();
		}

		protected override void Dispose(bool disposing)
		{
			// components is created in InitializeComponent, so in practice these handlers are
			// detached whenever disposing is true.
			if (disposing && components != null)
			{
				_readInputControl.WriteMessage -= OnWriteMessage;
				_writeOutputControl.WriteMessage -= OnWriteMessage;
				_configureInputControl.WriteMessage -= OnWriteMessage;
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitComboBox()
		{
			_tsbReadOverrideLog.Items.Add(OVERRIDE_LOG);
			_tsbReadOverrideLog.Items.Add(APPEND_LOG);
			_tsbReadOverrideLog.Text = OVERRIDE_LOG;
		}

		private void ShowWriteDataOTabSwitch()
		{
			if (_tabControlWrite.SelectedTab == tabPage1)
			{
				_readInputControl.ShowCommand();
			}
			else if (_tabControlWrite.SelectedTab == tabPage2)
			{
				_writeOutputControl.ShowCommand();
			}
			else if (_tabControlWrite.SelectedTab == tabPage3)
			{
				_configureInputControl.ShowCommand();
			}
		}

		private void SetReceivedTextBox(string value)
		{
			// Send blocks until the LED is lit on the UI thread; only then is the text stored for
			// the timer.
			_syncContext.Send(delegate
			{
				SetLedState();
			}, null);
			_message = value;
		}

		private void SetReceivedDataToUI(string value)
		{
			// InitComboBox sets the text to the override entry, which selects it in this drop-down
			// list, so SelectedItem is set from the start.
			if (_tsbReadOverrideLog.SelectedItem.ToString() == OVERRIDE_LOG)
			{
				// Override mode replaces the whole log with the latest message; append mode adds
				// it as a new line.
				_rtbRead.Text = value + "\r\n";
			}
			else
			{
				_rtbRead.AppendText(value + "\r\n");
			}
			_statusControl.ShowMessage(value);
		}

		private void SetLedState()
		{
			_tslLed.Enabled = true;
			// The LED stays lit until the first tick of _timerLed, whose interval keeps the
			// default 100 ms.
			_timerLed.Start();
			_tslTimeStamp.Text = DateTime.Now.ToLongTimeString();
		}

		public event WriteMessageEventHandler WriteMessage;

		public void OnWriteMessage(string message)
		{
			_rtbWrite.Text = message;
		}

		private void _tsbWrite_Click(object sender, EventArgs e)
		{
			try
			{
				// Any exception thrown while raising the event, including when no handler is
				// subscribed, ends in the error box below.
				WriteMessage(_rtbWrite.Text);
			}
			catch
			{
				string caption = "Write data";
				MessageBox.Show("The data could not be sent, because the command is invalid or the connection is failed!", caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void _tsbClearWrite_Click(object sender, EventArgs e)
		{
			_rtbWrite.Clear();
		}

		private void _tsbClearRead_Click(object sender, EventArgs e)
		{
			_rtbRead.Clear();
		}

		private void _rtbWrite_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyDown fires before KeyPress for the same key, so the flag set here governs the
			// filtering in the next handler.
			IsHexFormat = HelperClass.CheckKeyDownIsHexFormat(e);
		}

		private void _rtbWrite_KeyPress(object sender, KeyPressEventArgs e)
		{
			HelperClass.AllowKeyPressAsHexFormat(e, IsHexFormat);
		}

		private void _timerLed_Tick(object sender, EventArgs e)
		{
			_tslLed.Enabled = false;
			_timerLed.Stop();
		}

		private void _tabControlWrite_SelectedIndexChanged(object sender, EventArgs e)
		{
			ShowWriteDataOTabSwitch();
		}

		private void timerShowUI_Tick(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(_message))
			{
				// Takes and clears the message in one atomic step, so text stored between the
				// check and this read is neither lost nor shown twice.
				string message = Interlocked.Exchange(ref _message, string.Empty);
				_syncContext.Send(delegate
				{
					SetReceivedDataToUI(message);
				}, null);
			}
		}

		/// <summary>
		/// The write group takes the top 45% of the height and the read group the bottom 55%.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BelteVex.TcpIpSocketMonitor.UI.IOControl));
			this._gbRead = new System.Windows.Forms.GroupBox();
			this._tsRead = new System.Windows.Forms.ToolStrip();
			this._tslLed = new System.Windows.Forms.ToolStripLabel();
			this._tslTimeStamp = new System.Windows.Forms.ToolStripLabel();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this._tsbClearRead = new System.Windows.Forms.ToolStripButton();
			this._tsbReadOverrideLog = new System.Windows.Forms.ToolStripComboBox();
			this._tslStatusRead = new System.Windows.Forms.ToolStripLabel();
			this._rtbRead = new System.Windows.Forms.RichTextBox();
			this._gbWrite = new System.Windows.Forms.GroupBox();
			this._tabControlWrite = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this._tsWrite = new System.Windows.Forms.ToolStrip();
			this._tsbWrite = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this._tsbClearWrite = new System.Windows.Forms.ToolStripButton();
			this._tslStatusWrite = new System.Windows.Forms.ToolStripLabel();
			this._rtbWrite = new System.Windows.Forms.RichTextBox();
			this._tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this._timerLed = new System.Windows.Forms.Timer(this.components);
			this._timerUpdateUI = new System.Windows.Forms.Timer(this.components);
			this._readInputControl = new BelteVex.TcpIpSocketMonitor.UI.ReadInputControl();
			this._writeOutputControl = new BelteVex.TcpIpSocketMonitor.UI.WriteOutputControl();
			this._configureInputControl = new BelteVex.TcpIpSocketMonitor.UI.ConfigureInputControl();
			this._statusControl = new BelteVex.TcpIpSocketMonitor.UI.StatusControl();
			this._gbRead.SuspendLayout();
			this._tsRead.SuspendLayout();
			this._gbWrite.SuspendLayout();
			this._tabControlWrite.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this._tsWrite.SuspendLayout();
			this._tableLayoutPanel.SuspendLayout();
			this.SuspendLayout();

			this._gbRead.Controls.Add(_statusControl);
			this._gbRead.Controls.Add(this._tsRead);
			this._gbRead.Controls.Add(this._rtbRead);
			this._gbRead.Dock = System.Windows.Forms.DockStyle.Fill;
			this._gbRead.Location = new System.Drawing.Point(0, 289);
			this._gbRead.Margin = new System.Windows.Forms.Padding(0);
			this._gbRead.Name = "_gbRead";
			this._gbRead.Padding = new System.Windows.Forms.Padding(5);
			this._gbRead.Size = new System.Drawing.Size(453, 354);
			this._gbRead.TabIndex = 8;
			this._gbRead.TabStop = false;
			this._gbRead.Text = "Read automatic data from device ";

			this._tsRead.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._tsRead.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._tslLed,
            this._tslTimeStamp,
            this.toolStripSeparator2,
            this._tsbClearRead,
            this._tsbReadOverrideLog,
            this._tslStatusRead});
			this._tsRead.Location = new System.Drawing.Point(5, 208);
			this._tsRead.Name = "_tsRead";
			this._tsRead.Size = new System.Drawing.Size(443, 25);
			this._tsRead.TabIndex = 11;
			this._tsRead.Text = "toolStrip1";

			this._tslLed.AutoSize = false;
			this._tslLed.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._tslLed.Enabled = false;
			this._tslLed.Image = global::BelteVex.TcpIpSocketMonitor.Properties.Resources.LedExpandedGreen;
			this._tslLed.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._tslLed.Name = "_tslLed";
			this._tslLed.Size = new System.Drawing.Size(22, 22);
			this._tslLed.Text = "LED";

			this._tslTimeStamp.Name = "_tslTimeStamp";
			this._tslTimeStamp.Size = new System.Drawing.Size(61, 22);
			this._tslTimeStamp.Text = "Time stamp";

			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);

			this._tsbClearRead.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this._tsbClearRead.Image = ((System.Drawing.Image)(resources.GetObject("_tsbClearRead.Image")));
			this._tsbClearRead.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._tsbClearRead.Name = "_tsbClearRead";
			this._tsbClearRead.Size = new System.Drawing.Size(53, 22);
			this._tsbClearRead.Text = "Clear log";
			this._tsbClearRead.Click += new System.EventHandler(this._tsbClearRead_Click);

			this._tsbReadOverrideLog.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this._tsbReadOverrideLog.Name = "_tsbReadOverrideLog";
			this._tsbReadOverrideLog.Size = new System.Drawing.Size(121, 25);

			this._tslStatusRead.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this._tslStatusRead.Name = "_tslStatusRead";
			this._tslStatusRead.Size = new System.Drawing.Size(34, 22);
			this._tslStatusRead.Text = "[HEX]";

			this._rtbRead.BackColor = System.Drawing.SystemColors.Window;
			this._rtbRead.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._rtbRead.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._rtbRead.Location = new System.Drawing.Point(5, 233);
			this._rtbRead.Name = "_rtbRead";
			this._rtbRead.ReadOnly = true;
			this._rtbRead.Size = new System.Drawing.Size(443, 116);
			this._rtbRead.TabIndex = 6;
			this._rtbRead.Text = "";

			this._gbWrite.BackColor = System.Drawing.SystemColors.Control;
			this._gbWrite.Controls.Add(this._tabControlWrite);
			this._gbWrite.Controls.Add(this._tsWrite);
			this._gbWrite.Controls.Add(this._rtbWrite);
			this._gbWrite.Dock = System.Windows.Forms.DockStyle.Fill;
			this._gbWrite.Location = new System.Drawing.Point(0, 0);
			this._gbWrite.Margin = new System.Windows.Forms.Padding(0);
			this._gbWrite.Name = "_gbWrite";
			this._gbWrite.Padding = new System.Windows.Forms.Padding(5);
			this._gbWrite.Size = new System.Drawing.Size(453, 289);
			this._gbWrite.TabIndex = 9;
			this._gbWrite.TabStop = false;
			this._gbWrite.Text = "Write data to device";

			this._tabControlWrite.Controls.Add(this.tabPage1);
			this._tabControlWrite.Controls.Add(this.tabPage2);
			this._tabControlWrite.Controls.Add(this.tabPage3);
			this._tabControlWrite.Dock = System.Windows.Forms.DockStyle.Fill;
			this._tabControlWrite.Location = new System.Drawing.Point(5, 18);
			this._tabControlWrite.Name = "_tabControlWrite";
			this._tabControlWrite.SelectedIndex = 0;
			this._tabControlWrite.Size = new System.Drawing.Size(443, 177);
			this._tabControlWrite.TabIndex = 14;
			this._tabControlWrite.SelectedIndexChanged += new System.EventHandler(this._tabControlWrite_SelectedIndexChanged);

			this.tabPage1.Controls.Add(this._readInputControl);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(435, 151);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Read input data sets";
			this.tabPage1.UseVisualStyleBackColor = true;

			this.tabPage2.Controls.Add(this._writeOutputControl);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(435, 151);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Write output data sets";
			this.tabPage2.UseVisualStyleBackColor = true;

			this.tabPage3.Controls.Add(this._configureInputControl);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(435, 151);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Configure input data sets";
			this.tabPage3.UseVisualStyleBackColor = true;

			this._tsWrite.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._tsWrite.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._tsbWrite,
            this.toolStripSeparator1,
            this._tsbClearWrite,
            this._tslStatusWrite});
			this._tsWrite.Location = new System.Drawing.Point(5, 195);
			this._tsWrite.Name = "_tsWrite";
			this._tsWrite.Size = new System.Drawing.Size(443, 25);
			this._tsWrite.TabIndex = 12;
			this._tsWrite.Text = "toolStrip1";

			this._tsbWrite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this._tsbWrite.Enabled = false;
			this._tsbWrite.Image = ((System.Drawing.Image)(resources.GetObject("_tsbWrite.Image")));
			this._tsbWrite.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._tsbWrite.Name = "_tsbWrite";
			this._tsbWrite.Size = new System.Drawing.Size(37, 22);
			this._tsbWrite.Text = "Write";
			this._tsbWrite.Click += new System.EventHandler(this._tsbWrite_Click);

			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);

			this._tsbClearWrite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this._tsbClearWrite.Image = ((System.Drawing.Image)(resources.GetObject("_tsbClearWrite.Image")));
			this._tsbClearWrite.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._tsbClearWrite.Name = "_tsbClearWrite";
			this._tsbClearWrite.Size = new System.Drawing.Size(53, 22);
			this._tsbClearWrite.Text = "Clear log";
			this._tsbClearWrite.Click += new System.EventHandler(this._tsbClearWrite_Click);

			this._tslStatusWrite.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this._tslStatusWrite.Name = "_tslStatusWrite";
			this._tslStatusWrite.Size = new System.Drawing.Size(34, 22);
			this._tslStatusWrite.Text = "[HEX]";

			this._rtbWrite.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._rtbWrite.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._rtbWrite.Location = new System.Drawing.Point(5, 220);
			this._rtbWrite.Name = "_rtbWrite";
			this._rtbWrite.Size = new System.Drawing.Size(443, 64);
			this._rtbWrite.TabIndex = 13;
			this._rtbWrite.Text = "";
			this._rtbWrite.KeyDown += new System.Windows.Forms.KeyEventHandler(this._rtbWrite_KeyDown);
			this._rtbWrite.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this._rtbWrite_KeyPress);

			this._tableLayoutPanel.ColumnCount = 1;
			this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this._tableLayoutPanel.Controls.Add(this._gbWrite, 0, 0);
			this._tableLayoutPanel.Controls.Add(this._gbRead, 0, 1);
			this._tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this._tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this._tableLayoutPanel.Name = "_tableLayoutPanel";
			this._tableLayoutPanel.RowCount = 2;
			this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 45F));
			this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 55F));
			this._tableLayoutPanel.Size = new System.Drawing.Size(453, 643);
			this._tableLayoutPanel.TabIndex = 10;

			this._timerLed.Tick += new System.EventHandler(this._timerLed_Tick);

            this._timerUpdateUI.Interval = 250;
            this._timerUpdateUI.Tick += new System.EventHandler(this.timerShowUI_Tick);
            // 
            // _readInputControl
            // 
            this._readInputControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._readInputControl.Location = new System.Drawing.Point(3, 3);
			this._readInputControl.Name = "_readInputControl";
			this._readInputControl.Size = new System.Drawing.Size(429, 145);
			this._readInputControl.TabIndex = 0;
			// 
			// _writeOutputControl
			// 
			this._writeOutputControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._writeOutputControl.Location = new System.Drawing.Point(3, 3);
			this._writeOutputControl.Name = "_writeOutputControl";
			this._writeOutputControl.Size = new System.Drawing.Size(429, 145);
			this._writeOutputControl.TabIndex = 0;
			// 
			// _configureInputControl
			// 
			this._configureInputControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._configureInputControl.Location = new System.Drawing.Point(3, 3);
			this._configureInputControl.Name = "_configureInputControl";
			this._configureInputControl.Size = new System.Drawing.Size(429, 145);
			this._configureInputControl.TabIndex = 0;
			// 
			// _statusControl
			// 
			this._statusControl.BackColor = System.Drawing.SystemColors.Control;
			this._statusControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._statusControl.Location = new System.Drawing.Point(5, 18);
			this._statusControl.Name = "_statusControl";
			this._statusControl.Size = new System.Drawing.Size(443, 190);
			this._statusControl.TabIndex = 12;
			// 
			// IOControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this._tableLayoutPanel);
			this.Name = "IOControl";
			this.Size = new System.Drawing.Size(453, 643);
			this._gbRead.ResumeLayout(false);
			this._gbRead.PerformLayout();
			this._tsRead.ResumeLayout(false);
			this._tsRead.PerformLayout();
			this._gbWrite.ResumeLayout(false);
			this._gbWrite.PerformLayout();
			this._tabControlWrite.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this._tsWrite.ResumeLayout(false);
			this._tsWrite.PerformLayout();
			this._tableLayoutPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
