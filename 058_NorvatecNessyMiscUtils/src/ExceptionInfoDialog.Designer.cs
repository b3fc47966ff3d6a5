namespace Norvatec.Nessy.Misc.Utils
{
    partial class ExceptionInfoDialog
    {
        private System.Exception _exception;
        private System.Windows.Forms.Button _btnClose;
        private System.Windows.Forms.TreeView _treeExceptions;
        private System.Windows.Forms.TextBox _txtHierarchicalView;
        private System.Windows.Forms.SplitContainer _splitContainer;
        private System.Windows.Forms.TableLayoutPanel _pnlInfoControls;
        private System.Windows.Forms.TabControl _tab;
        private System.Windows.Forms.TabPage _tabPageHierarchicalView;
        private System.Windows.Forms.TabPage _tabPageFlatView;
        private System.Windows.Forms.TextBox _txtFlatView;
        private System.Windows.Forms.Button _btnCopyToClipboard;
        private System.Windows.Forms.SplitContainer _innerSplitContainer;
        private System.Windows.Forms.PropertyGrid _propertyGrid;
        private System.Windows.Forms.Button _btnDebug;
        private System.Windows.Forms.ToolTip _toolTip;

        /// <summary>
        /// 	Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 	Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"> true if managed resources should be
        /// 	disposed; otherwise, false. </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// 	Required method for Designer support - do not modify 
        /// 	the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._btnClose = new System.Windows.Forms.Button();
            this._treeExceptions = new System.Windows.Forms.TreeView();
            this._txtHierarchicalView = new System.Windows.Forms.TextBox();
            this._splitContainer = new System.Windows.Forms.SplitContainer();
            this._pnlInfoControls = new System.Windows.Forms.TableLayoutPanel();
            this._innerSplitContainer = new System.Windows.Forms.SplitContainer();
            this._propertyGrid = new System.Windows.Forms.PropertyGrid();
            this._tab = new System.Windows.Forms.TabControl();
            this._tabPageHierarchicalView = new System.Windows.Forms.TabPage();
            this._tabPageFlatView = new System.Windows.Forms.TabPage();
            this._txtFlatView = new System.Windows.Forms.TextBox();
            this._btnCopyToClipboard = new System.Windows.Forms.Button();
            this._btnDebug = new System.Windows.Forms.Button();
            this._toolTip = new System.Windows.Forms.ToolTip(this.components);
            this._splitContainer.Panel1.SuspendLayout();
            this._splitContainer.Panel2.SuspendLayout();
            this._splitContainer.SuspendLayout();
            this._pnlInfoControls.SuspendLayout();
            this._innerSplitContainer.Panel1.SuspendLayout();
            this._innerSplitContainer.Panel2.SuspendLayout();
            this._innerSplitContainer.SuspendLayout();
            this._tab.SuspendLayout();
            this._tabPageHierarchicalView.SuspendLayout();
            this._tabPageFlatView.SuspendLayout();
            this.SuspendLayout();
            // 
            // _btnClose
            // 
            this._btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._btnClose.Location = new System.Drawing.Point(693, 711);
            this._btnClose.Name = "_btnClose";
            this._btnClose.Size = new System.Drawing.Size(81, 23);
            this._btnClose.TabIndex = 1;
            this._btnClose.Text = "Close";
            this._toolTip.SetToolTip(this._btnClose, "Closes the dialog.");
            this._btnClose.UseVisualStyleBackColor = true;
            // 
            // _treeExceptions
            // 
            this._treeExceptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this._treeExceptions.HideSelection = false;
            this._treeExceptions.Location = new System.Drawing.Point(0, 0);
            this._treeExceptions.Name = "_treeExceptions";
            this._treeExceptions.Size = new System.Drawing.Size(257, 660);
            this._treeExceptions.TabIndex = 0;
            this._treeExceptions.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeExceptions_AfterSelect);
            // 
            // _txtHierarchicalView
            // 
            this._txtHierarchicalView.Dock = System.Windows.Forms.DockStyle.Fill;
            this._txtHierarchicalView.Location = new System.Drawing.Point(0, 0);
            this._txtHierarchicalView.Multiline = true;
            this._txtHierarchicalView.Name = "_txtHierarchicalView";
            this._txtHierarchicalView.ReadOnly = true;
            this._txtHierarchicalView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this._txtHierarchicalView.Size = new System.Drawing.Size(687, 417);
            this._txtHierarchicalView.TabIndex = 0;
            // 
            // _splitContainer
            // 
            this._splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this._splitContainer.Location = new System.Drawing.Point(3, 3);
            this._splitContainer.Name = "_splitContainer";
            // 
            // _splitContainer.Panel1
            // 
            this._splitContainer.Panel1.Controls.Add(this._treeExceptions);
            // 
            // _splitContainer.Panel2
            // 
            this._splitContainer.Panel2.Controls.Add(this._pnlInfoControls);
            this._splitContainer.Size = new System.Drawing.Size(954, 660);
            this._splitContainer.SplitterDistance = 257;
            this._splitContainer.TabIndex = 5;
            // 
            // _pnlInfoControls
            // 
            this._pnlInfoControls.ColumnCount = 1;
            this._pnlInfoControls.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._pnlInfoControls.Controls.Add(this._innerSplitContainer, 0, 0);
            this._pnlInfoControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlInfoControls.Location = new System.Drawing.Point(0, 0);
            this._pnlInfoControls.Name = "_pnlInfoControls";
            this._pnlInfoControls.RowCount = 1;
            this._pnlInfoControls.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._pnlInfoControls.Size = new System.Drawing.Size(693, 660);
            this._pnlInfoControls.TabIndex = 0;
            // 
            // _innerSplitContainer
            // 
            this._innerSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this._innerSplitContainer.Location = new System.Drawing.Point(3, 3);
            this._innerSplitContainer.Name = "_innerSplitContainer";
            this._innerSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // _innerSplitContainer.Panel1
            // 
            this._innerSplitContainer.Panel1.Controls.Add(this._txtHierarchicalView);
            // 
            // _innerSplitContainer.Panel2
            // 
            this._innerSplitContainer.Panel2.Controls.Add(this._propertyGrid);
            this._innerSplitContainer.Size = new System.Drawing.Size(687, 654);
            this._innerSplitContainer.SplitterDistance = 417;
            this._innerSplitContainer.TabIndex = 0;
            // 
            // _propertyGrid
            // 
            this._propertyGrid.CommandsVisibleIfAvailable = false;
            this._propertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._propertyGrid.HelpVisible = false;
            this._propertyGrid.Location = new System.Drawing.Point(0, 0);
            this._propertyGrid.Name = "_propertyGrid";
            this._propertyGrid.PropertySort = System.Windows.Forms.PropertySort.Alphabetical;
            this._propertyGrid.Size = new System.Drawing.Size(687, 233);
            this._propertyGrid.TabIndex = 0;
            this._propertyGrid.ToolbarVisible = false;
            // 
            // _tab
            // 
            this._tab.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this._tab.Controls.Add(this._tabPageHierarchicalView);
            this._tab.Controls.Add(this._tabPageFlatView);
            this._tab.Location = new System.Drawing.Point(13, 13);
            this._tab.Name = "_tab";
            this._tab.SelectedIndex = 0;
            this._tab.Size = new System.Drawing.Size(968, 692);
            this._tab.TabIndex = 0;
            // 
            // _tabPageHierarchicalView
            // 
            this._tabPageHierarchicalView.Controls.Add(this._splitContainer);
            this._tabPageHierarchicalView.Location = new System.Drawing.Point(4, 22);
            this._tabPageHierarchicalView.Name = "_tabPageHierarchicalView";
            this._tabPageHierarchicalView.Padding = new System.Windows.Forms.Padding(3);
            this._tabPageHierarchicalView.Size = new System.Drawing.Size(960, 666);
            this._tabPageHierarchicalView.TabIndex = 0;
            this._tabPageHierarchicalView.Text = "Hierarchical View";
            this._tabPageHierarchicalView.UseVisualStyleBackColor = true;
            // 
            // _tabPageFlatView
            // 
            this._tabPageFlatView.Controls.Add(this._txtFlatView);
            this._tabPageFlatView.Location = new System.Drawing.Point(4, 22);
            this._tabPageFlatView.Name = "_tabPageFlatView";
            this._tabPageFlatView.Padding = new System.Windows.Forms.Padding(3);
            this._tabPageFlatView.Size = new System.Drawing.Size(960, 666);
            this._tabPageFlatView.TabIndex = 1;
            this._tabPageFlatView.Text = "Text View";
            this._tabPageFlatView.UseVisualStyleBackColor = true;
            // 
            // _txtFlatView
            // 
            this._txtFlatView.Dock = System.Windows.Forms.DockStyle.Fill;
            this._txtFlatView.Location = new System.Drawing.Point(3, 3);
            this._txtFlatView.Multiline = true;
            this._txtFlatView.Name = "_txtFlatView";
            this._txtFlatView.ReadOnly = true;
            this._txtFlatView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this._txtFlatView.Size = new System.Drawing.Size(954, 660);
            this._txtFlatView.TabIndex = 0;
            // 
            // _btnCopyToClipboard
            // 
            this._btnCopyToClipboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btnCopyToClipboard.Location = new System.Drawing.Point(867, 711);
            this._btnCopyToClipboard.Name = "_btnCopyToClipboard";
            this._btnCopyToClipboard.Size = new System.Drawing.Size(117, 23);
            this._btnCopyToClipboard.TabIndex = 3;
            this._btnCopyToClipboard.Text = "Copy to Clipboard";
            this._toolTip.SetToolTip(this._btnCopyToClipboard, "Copies all exception information to the clipboard.");
            this._btnCopyToClipboard.UseVisualStyleBackColor = true;
            this._btnCopyToClipboard.Click += new System.EventHandler(this.BtnCopyToClipboard_Click);
            // 
            // _btnDebug
            // 
            this._btnDebug.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btnDebug.Location = new System.Drawing.Point(780, 711);
            this._btnDebug.Name = "_btnDebug";
            this._btnDebug.Size = new System.Drawing.Size(81, 23);
            this._btnDebug.TabIndex = 2;
            this._btnDebug.Text = "Debug";
            this._toolTip.SetToolTip(this._btnDebug, "Launches a debugger and breaks into the code.");
            this._btnDebug.UseVisualStyleBackColor = true;
            this._btnDebug.Click += new System.EventHandler(this.BtnDebug_Click);
            // 
            // ExceptionInfoDialog
            // 
            this.AcceptButton = this._btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(994, 742);
            this.Controls.Add(this._btnDebug);
            this.Controls.Add(this._btnCopyToClipboard);
            this.Controls.Add(this._tab);
            this.Controls.Add(this._btnClose);
            this.KeyPreview = true;
            this.Name = "ExceptionInfoDialog";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Exception occured";
            this._splitContainer.Panel1.ResumeLayout(false);
            this._splitContainer.Panel2.ResumeLayout(false);
            this._splitContainer.ResumeLayout(false);
            this._pnlInfoControls.ResumeLayout(false);
            this._innerSplitContainer.Panel1.ResumeLayout(false);
            this._innerSplitContainer.Panel1.PerformLayout();
            this._innerSplitContainer.Panel2.ResumeLayout(false);
            this._innerSplitContainer.ResumeLayout(false);
            this._tab.ResumeLayout(false);
            this._tabPageHierarchicalView.ResumeLayout(false);
            this._tabPageFlatView.ResumeLayout(false);
            this._tabPageFlatView.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
