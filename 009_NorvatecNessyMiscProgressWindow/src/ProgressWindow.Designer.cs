using Norvatec.Nessy.Misc.Resources;
using Norvatec.Nessy.Misc.UIControls;

namespace Norvatec.Nessy.Misc.ProgressWindow
{
  internal sealed partial class ProgressWindow
  {
    /// <summary>
    ///  Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Panel _pnlItem;
    private System.Windows.Forms.Panel _pnlButton;
    private System.Windows.Forms.ProgressBar _pbItem;
    private DoubleBufferedListView _itemListView;
    private System.Windows.Forms.ImageList _itemImageList;
    private System.Windows.Forms.ColumnHeader _columnHeader1;
    private System.Windows.Forms.Panel _pnlTotal;
    private System.Windows.Forms.ProgressBar _pbTotal;
    private DoubleBufferedDataGridView _gridItemMessageList;
    private System.Windows.Forms.SplitContainer _splitArea;
    private System.Windows.Forms.TextBox _textItemMessage;
    private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel1;
    private System.Windows.Forms.Button _buttonA;
    private System.Windows.Forms.Button _buttonB;
    private System.Windows.Forms.Button _buttonC;
    private System.Windows.Forms.Panel _pnlUserDialog;
    private Norvatec.Dorreren.Misc.UIControls.FSWebBrowser _userDialog;
    private Resources.ImageResourceHelper _images;
    private System.Windows.Forms.Timer _inactivityTimer;
    private global::Dorreren.ResourceManagement.GenericLocalizer _genericLocalizer;

    #region Windows Form Designer generated code

    /// <summary>
    ///  Required method for Designer support - do not modify
    ///  the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      this.components = new System.ComponentModel.Container();
      _itemListView = new DoubleBufferedListView();
      _columnHeader1 = new System.Windows.Forms.ColumnHeader();
      _itemImageList = new System.Windows.Forms.ImageList(this.components);
      _pnlItem = new System.Windows.Forms.Panel();
      _pbItem = new System.Windows.Forms.ProgressBar();
      _pnlButton = new System.Windows.Forms.Panel();
      _tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      _buttonA = new System.Windows.Forms.Button();
      _buttonB = new System.Windows.Forms.Button();
      _buttonC = new System.Windows.Forms.Button();
      _pnlTotal = new System.Windows.Forms.Panel();
      _pbTotal = new System.Windows.Forms.ProgressBar();
      _gridItemMessageList = new DoubleBufferedDataGridView();
      _splitArea = new System.Windows.Forms.SplitContainer();
      _pnlUserDialog = new System.Windows.Forms.Panel();
      _userDialog = new Norvatec.Dorreren.Misc.UIControls.FSWebBrowser();
      _textItemMessage = new System.Windows.Forms.TextBox();
      _images = new ImageResourceHelper(this.components);
      _inactivityTimer = new System.Windows.Forms.Timer(this.components);
      _genericLocalizer = new global::Dorreren.ResourceManagement.GenericLocalizer(this.components);
      _pnlItem.SuspendLayout();
      _pnlButton.SuspendLayout();
      _tableLayoutPanel1.SuspendLayout();
      _pnlTotal.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)_gridItemMessageList).BeginInit();
      _splitArea.Panel1.SuspendLayout();
      _splitArea.Panel2.SuspendLayout();
      _splitArea.SuspendLayout();
      _pnlUserDialog.SuspendLayout();
      this.SuspendLayout();
      // 
      // _itemListView
      // 
      _itemListView.BackColor = System.Drawing.SystemColors.Window;
      _itemListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            _columnHeader1});
      _itemListView.Dock = System.Windows.Forms.DockStyle.Left;
      _itemListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
      _itemListView.LabelWrap = false;
      _itemListView.LargeImageList = _itemImageList;
      _itemListView.Location = new System.Drawing.Point(6, 3);
      _itemListView.MultiSelect = false;
      _itemListView.Name = "_itemListView";
      _itemListView.ShowGroups = false;
      _itemListView.Size = new System.Drawing.Size(208, 194);
      _itemListView.SmallImageList = _itemImageList;
      _itemListView.TabIndex = 3;
      _itemListView.TabStop = false;
      _itemListView.UseCompatibleStateImageBehavior = false;
      _itemListView.View = System.Windows.Forms.View.Details;
      _itemListView.SizeChanged += new System.EventHandler(this.ItemListView_SizeChanged);
      // 
      // _columnHeader1
      // 
      _columnHeader1.Width = 410;
      // 
      // _itemImageList
      // 
      _itemImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
      _itemImageList.ImageSize = new System.Drawing.Size(20, 20);
      _itemImageList.TransparentColor = System.Drawing.Color.Transparent;
      // 
      // _pnlItem
      // 
      _pnlItem.Controls.Add(_pbItem);
      _pnlItem.Dock = System.Windows.Forms.DockStyle.Bottom;
      _pnlItem.Location = new System.Drawing.Point(0, 375);
      _pnlItem.Name = "_pnlItem";
      _pnlItem.Padding = new System.Windows.Forms.Padding(6, 3, 6, 3);
      _pnlItem.Size = new System.Drawing.Size(442, 26);
      _pnlItem.TabIndex = 1;
      // 
      // _pbItem
      // 
      _pbItem.Dock = System.Windows.Forms.DockStyle.Fill;
      _pbItem.Location = new System.Drawing.Point(6, 3);
      _pbItem.Name = "_pbItem";
      _pbItem.Size = new System.Drawing.Size(430, 20);
      _pbItem.TabIndex = 1;
      // 
      // _pnlButton
      // 
      _pnlButton.Controls.Add(_tableLayoutPanel1);
      _pnlButton.Dock = System.Windows.Forms.DockStyle.Bottom;
      _pnlButton.Location = new System.Drawing.Point(0, 401);
      _pnlButton.Name = "_pnlButton";
      _pnlButton.Size = new System.Drawing.Size(442, 35);
      _pnlButton.TabIndex = 2;
      _pnlButton.Visible = false;
      // 
      // _tableLayoutPanel1
      // 
      _tableLayoutPanel1.ColumnCount = 3;
      _tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
      _tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
      _tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
      _tableLayoutPanel1.Controls.Add(_buttonA, 0, 0);
      _tableLayoutPanel1.Controls.Add(_buttonB, 1, 0);
      _tableLayoutPanel1.Controls.Add(_buttonC, 2, 0);
      _tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      _tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
      _tableLayoutPanel1.Name = "_tableLayoutPanel1";
      _tableLayoutPanel1.RowCount = 1;
      _tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      _tableLayoutPanel1.Size = new System.Drawing.Size(442, 35);
      _tableLayoutPanel1.TabIndex = 0;
      // 
      // _buttonA
      // 
      _buttonA.Anchor = System.Windows.Forms.AnchorStyles.None;
      _buttonA.Location = new System.Drawing.Point(23, 6);
      _buttonA.Name = "_buttonA";
      _buttonA.Size = new System.Drawing.Size(100, 23);
      _buttonA.TabIndex = 0;
      _buttonA.Text = "ButtonA";
      _buttonA.UseVisualStyleBackColor = true;
      _buttonA.Visible = false;
      _buttonA.Click += new System.EventHandler(BtnInternal_Click);
      // 
      // _buttonB
      // 
      _buttonB.Anchor = System.Windows.Forms.AnchorStyles.None;
      _buttonB.Location = new System.Drawing.Point(170, 6);
      _buttonB.Name = "_buttonB";
      _buttonB.Size = new System.Drawing.Size(100, 23);
      _buttonB.TabIndex = 1;
      _buttonB.Text = "ButtonB";
      _buttonB.UseVisualStyleBackColor = true;
      _buttonB.Visible = false;
      _buttonB.Click += new System.EventHandler(BtnInternal_Click);
      // 
      // _buttonC
      // 
      _buttonC.Anchor = System.Windows.Forms.AnchorStyles.None;
      _buttonC.Location = new System.Drawing.Point(318, 6);
      _buttonC.Name = "_buttonC";
      _buttonC.Size = new System.Drawing.Size(100, 23);
      _buttonC.TabIndex = 2;
      _buttonC.Text = "ButtonC";
      _buttonC.UseVisualStyleBackColor = true;
      _buttonC.Visible = false;
      _buttonC.Click += new System.EventHandler(BtnInternal_Click);
      // 
      // _pnlTotal
      // 
      _pnlTotal.Controls.Add(_pbTotal);
      _pnlTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
      _pnlTotal.Location = new System.Drawing.Point(0, 349);
      _pnlTotal.Name = "_pnlTotal";
      _pnlTotal.Padding = new System.Windows.Forms.Padding(6, 3, 6, 3);
      _pnlTotal.Size = new System.Drawing.Size(442, 26);
      _pnlTotal.TabIndex = 3;
      _pnlTotal.Visible = false;
      // 
      // _pbTotal
      // 
      _pbTotal.Dock = System.Windows.Forms.DockStyle.Fill;
      _pbTotal.Location = new System.Drawing.Point(6, 3);
      _pbTotal.Name = "_pbTotal";
      _pbTotal.Size = new System.Drawing.Size(430, 20);
      _pbTotal.TabIndex = 1;
      // 
      // _gridItemMessageList
      // 
      _gridItemMessageList.AllowUserToAddRows = false;
      _gridItemMessageList.AllowUserToDeleteRows = false;
      _gridItemMessageList.BackgroundColor = System.Drawing.SystemColors.Window;
      _gridItemMessageList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      _gridItemMessageList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
      _gridItemMessageList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      _gridItemMessageList.Dock = System.Windows.Forms.DockStyle.Left;
      _gridItemMessageList.Location = new System.Drawing.Point(6, 3);
      _gridItemMessageList.Name = "_gridItemMessageList";
      _gridItemMessageList.ReadOnly = true;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      _gridItemMessageList.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
      _gridItemMessageList.RowsDefaultCellStyle = dataGridViewCellStyle2;
      _gridItemMessageList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      _gridItemMessageList.Size = new System.Drawing.Size(208, 139);
      _gridItemMessageList.TabIndex = 1;
      _gridItemMessageList.TabStop = false;
      // 
      // _splitArea
      // 
      _splitArea.Dock = System.Windows.Forms.DockStyle.Fill;
      _splitArea.Location = new System.Drawing.Point(0, 0);
      _splitArea.Name = "_splitArea";
      _splitArea.Orientation = System.Windows.Forms.Orientation.Horizontal;
      // 
      // _splitArea.Panel1
      // 
      _splitArea.Panel1.Controls.Add(_pnlUserDialog);
      _splitArea.Panel1.Controls.Add(_itemListView);
      _splitArea.Panel1.Padding = new System.Windows.Forms.Padding(6, 3, 6, 3);
      // 
      // _splitArea.Panel2
      // 
      _splitArea.Panel2.Controls.Add(_textItemMessage);
      _splitArea.Panel2.Controls.Add(_gridItemMessageList);
      _splitArea.Panel2.Padding = new System.Windows.Forms.Padding(6, 3, 6, 3);
      _splitArea.Panel2MinSize = 50;
      _splitArea.Size = new System.Drawing.Size(442, 349);
      _splitArea.SplitterDistance = 200;
      _splitArea.TabIndex = 5;
      _splitArea.TabStop = false;
      _splitArea.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(SplitArea_SplitterMoved);
      // 
      // _pnlUserDialog
      // 
      _pnlUserDialog.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      _pnlUserDialog.Controls.Add(_userDialog);
      _pnlUserDialog.Dock = System.Windows.Forms.DockStyle.Right;
      _pnlUserDialog.Location = new System.Drawing.Point(232, 3);
      _pnlUserDialog.Name = "_pnlUserDialog";
      _pnlUserDialog.Size = new System.Drawing.Size(204, 194);
      _pnlUserDialog.TabIndex = 5;
      _pnlUserDialog.Visible = false;
      // 
      // _userDialog
      // 
      _userDialog.AllowWebBrowserDrop = false;
      _userDialog.Dock = System.Windows.Forms.DockStyle.Fill;
      _userDialog.IsWebBrowserContextMenuEnabled = false;
      _userDialog.Location = new System.Drawing.Point(0, 0);
      _userDialog.MinimumSize = new System.Drawing.Size(20, 20);
      _userDialog.Name = "_userDialog";
      _userDialog.Size = new System.Drawing.Size(200, 190);
      _userDialog.TabIndex = 5;
      _userDialog.TabStop = false;
      _userDialog.WebBrowserShortcutsEnabled = false;
      // 
      // _textItemMessage
      // 
      _textItemMessage.BackColor = System.Drawing.SystemColors.Window;
      _textItemMessage.Dock = System.Windows.Forms.DockStyle.Right;
      _textItemMessage.Location = new System.Drawing.Point(232, 3);
      _textItemMessage.Multiline = true;
      _textItemMessage.Name = "_textItemMessage";
      _textItemMessage.ReadOnly = true;
      _textItemMessage.Size = new System.Drawing.Size(204, 139);
      _textItemMessage.TabIndex = 2;
      _textItemMessage.TabStop = false;
      // 
      // _inactivityTimer
      // 
      _inactivityTimer.Interval = 3500;
      _inactivityTimer.Tick += new System.EventHandler(CloseTimer_Tick);
      // 
      // ProgressWindow
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(442, 436);
      this.ControlBox = false;
      this.Controls.Add(_splitArea);
      this.Controls.Add(_pnlTotal);
      this.Controls.Add(_pnlItem);
      this.Controls.Add(_pnlButton);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this._genericLocalizer.SetProperty(this, "Text");
      this._genericLocalizer.SetResourceId(this, "cl0ProgressTitel");
      this.MinimumSize = new System.Drawing.Size(450, 400);
      this.Name = "ProgressWindow";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Progress";
      _pnlItem.ResumeLayout(false);
      _pnlButton.ResumeLayout(false);
      _tableLayoutPanel1.ResumeLayout(false);
      _pnlTotal.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)_gridItemMessageList).EndInit();
      _splitArea.Panel1.ResumeLayout(false);
      _splitArea.Panel2.ResumeLayout(false);
      _splitArea.Panel2.PerformLayout();
      _splitArea.ResumeLayout(false);
      _pnlUserDialog.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion
  }
}
