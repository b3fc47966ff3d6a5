/*
 * Shows the items of a function element in a five-column read-only grid and marks the bytes of the
 * selected row in the stream view. UpdateParamView starts a new thread for each call after
 * aborting any previous one. That thread walks the items, decomposes parameters into nested
 * entries and posts every grid change to the UI thread through IUiSyncronizer, since WinForms
 * controls may only be touched there. Parameters become indented rows that grow greyer per nesting
 * level; inputs and outputs become one white row each. Selecting a row parses its offset and
 * length cells and sends them to the stream view provider.
 */
namespace Dorreren.FE.StreamViewer.PO
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    using Microsoft.Practices.CompositeUI;
    using Microsoft.Practices.CompositeUI.SmartParts;

    using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
    using Dorreren.FE.ConfigStream;
    using Dorreren.FE.ExtensionPackages.ProtectionAreas;
    using Dorreren.FE.Helper;
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.StreamViewer.Provider;
    using Norvatec.Nessy.Misc.Utils;



    /// <summary>
    /// class that represents the function element parameter viwer, where a user can view the parameters of 
    /// a function element in a data buffer which are inputs, outputs or a parameter (not visualisation)
    /// </summary>
    [SmartPart]
    public sealed class FunctionElementParameterViewerPo : UserControl
    {
        /// <summary>
        /// Source of the IUiSyncronizer and stream view provider services.
        /// </summary>
        private readonly WorkItem _workItem;
        /// <summary>
        /// Fill thread of the latest UpdateParamView call; replaced on each call and aborted on
        /// dispose.
        /// </summary>
        private Thread _backgroundWorker;
        private DataGridView _dataGridView;
        /// <summary>
        /// The columns are in the order the row arrays fill them: name, value, offset, length,
        /// protected.
        /// </summary>
        private DataGridViewTextBoxColumn ColumnParamName;
        private DataGridViewTextBoxColumn ColumnValue;
        private DataGridViewTextBoxColumn ColumnOffset;
        private DataGridViewTextBoxColumn ColumnLength;
        private DataGridViewTextBoxColumn ColumnProtected;

        private IContainer components;

        /// <summary>
        /// creates a new instance of the function element parameter viewer
        /// </summary>
        /// <param name="workItem">the workitem</param>
        public FunctionElementParameterViewerPo([ServiceDependency] WorkItem workItem)
        {
            _workItem = workItem;
            InitializeComponent();
            // Fills the hosting area whatever the designer size was.
            Dock = DockStyle.Fill;
        }

        /// <summary>
        /// A null list leaves the grid as it is; otherwise any running fill is aborted before a new
        /// thread is started with this list.
        /// </summary>
        public void UpdateParamView(List<ConfigStreamItem> configStreamItems)
        {
            if (configStreamItems == null)
            {
                return;
            }

            //stop any drawing which is currently running
            if (_backgroundWorker != null)
            {
                _backgroundWorker.Abort();
            }

            //set up backround thread
            var bwStart = new ThreadStart(() => UpdateParamViewCore(configStreamItems));

            //use a new background thread to update the parameter view
            _backgroundWorker = new Thread(bwStart);
            _backgroundWorker.Start();
        }

        /// <summary>
        /// Runs on the worker thread; it reads the items here but touches no control itself,
        /// posting each grid change as a separate UI call.
        /// </summary>
        private void UpdateParamViewCore(List<ConfigStreamItem> configStreamItems)
        {
            // The finally clause posts ResumeLayout, pairing the SuspendLayout posted below even
            // when the loop stops early.
            try
            {
            //clear data grid view
            _workItem.Services.Get<IUiSyncronizer>().Post(new MethodInvoker(() =>
            {
                // Layout stays suspended while the rows arrive and is resumed once by the post in
                // the finally clause.
                _dataGridView.SuspendLayout();
                _dataGridView.Rows.Clear();
            }));

            foreach (var feConfigStreamItem in configStreamItems)
            {
                //if paramter get type information of parameter
                if (feConfigStreamItem.Parameter != null)
                {
                    var fe = feConfigStreamItem.Parameter.FE;
                    // The entries' byte ranges are added to the item's start offset in AddEntry,
                    // which yields the absolute offsets shown in the grid.
                    var potypeDecomposition = new POTypeDecomposition().Decompose(feConfigStreamItem.Parameter);
                    var offset = feConfigStreamItem.Range.StartOffset;
                    //add entries
                    potypeDecomposition.ForEach(entry => AddEntry(offset, fe, entry, 0));
                }
                else
                {
                    //if inputs or outputs

                    //check if pa area is enabled
                    var paProtected = feConfigStreamItem.PAs.Count == 1 && feConfigStreamItem.PAs[0].Enabled ? @"X" : string.Empty;

                    // Values follow the column order; offset and length are written as decimal
                    // text, which DataGridViewSelectionChanged later parses back.
                    var firstRow = new[]
                    {
                        feConfigStreamItem.Name,
                        feConfigStreamItem.FormattedValue,
                        feConfigStreamItem.Range.StartOffset.ToString(),
                        feConfigStreamItem.Range.Length.ToString(),
                        paProtected
                    };

                    //add row for function element input or output
                    _workItem.Services.Get<IUiSyncronizer>().Post(new MethodInvoker(() => AddRowCore(firstRow, Color.White)));
                }
            }

            }
            finally
            {
            //refresh view
            _workItem.Services.Get<IUiSyncronizer>().Post(new MethodInvoker(_dataGridView.ResumeLayout));
            }
        }

        /// <summary>
        /// recursivly adds function elemnts parameter to the view
        /// </summary>
        /// <param name="offset"></param>
        /// <param name="fe"></param>
        /// <param name="entry"></param>
        /// <param name="level"></param>
        private void AddEntry(int offset, IFEBase fe, POTypeDecompositionEntry entry, int level)
        {
            //add entry if size is valid
            if (entry.TotalSizeInBits != 0)
            {
                // Entries of zero bits get no row, but the recursion below still visits their
                // children; a row is marked X only when a protection area is found for the entry's
                // TI and is enabled.
                var pa = fe.FindProtectionArea(entry.TI);
                var paProtected = pa != null && pa.Enabled ? @"X" : string.Empty;

                // Each nesting level indents the name by five spaces, so level 2 gets ten; the
                // offset is absolute, e.g. item start 12 plus entry start 4 shows 16.
                var row = new[]
                {
                    new string(' ', level*5) + entry.Name,
                    entry.TI.FormattedValue,
                    (offset + entry.ByteRange.StartOffset).ToString(),
                    entry.ByteRange.Length.ToString(),
                    paProtected
                };

                // Top-level entries get white rows; deeper ones get a grey of 255 - level*10 per
                // channel, so level 1 is 245 and level 3 is 225.
                if (level == 0)
                {
                    //add row with white background
                    _workItem.Services.Get<IUiSyncronizer>().Post(new MethodInvoker(() => AddRowCore(row, Color.White)));
                }
                else
                {
                    //add row with grey background
                    _workItem.Services.Get<IUiSyncronizer>().Post(new MethodInvoker(() => AddRowCore(row, Color.FromArgb(255 - level*10, 255 - level*10, 255 - level*10))));
                }
            }

            //recursivly add entries
            entry.Children.ForEach(child => AddEntry(offset, fe, child, level + 1));
        }

        /// <summary>
        /// Runs on the UI thread through the posts; it adds nothing when the grid is null or has no
        /// columns.
        /// </summary>
        private void AddRowCore(string[] row, Color color)
        {
            if (_dataGridView == null || _dataGridView.ColumnCount <= 0)
            {
                return;
            }
            // The row gets its values before it joins the grid: Mono selects an added first row (and
            // raises SelectionChanged) before it fills the values passed to Rows.Add.
            var gridRow = new DataGridViewRow();
            // CreateCells fills the cells in column order from the five strings.
            gridRow.CreateCells(_dataGridView, row);
            var index = _dataGridView.Rows.Add(gridRow);
            // The colour is applied to the row at the index the grid returns.
            _dataGridView.Rows[index].DefaultCellStyle.BackColor = color;
        }

        /// <summary>
        /// With full-row, single selection, a selected row gives exactly five cells; any other
        /// count, such as none while rows are cleared, marks nothing.
        /// </summary>
        private void DataGridViewSelectionChanged(object sender, EventArgs e)
        {
            var cells = _dataGridView.SelectedCells;
            // Gets one MarkByte built from the third and fourth selected cells, read as offset and
            // length: "16" and "4" give MarkByte(16, 4).
            var markBytes = new List<MarkByte>();
            if (cells.Count != 5)
            {
                return;
            }

            //mark selected range
            markBytes.Add(new MarkByte(int.Parse(cells[2].Value.ToString()), int.Parse(cells[3].Value.ToString())));

            //get fe stream view provider
            var fbStreamViewProvider = _workItem.Services.Get<IFunctionElementStreamViewProvider>();

            //mark next bytes
            if (fbStreamViewProvider != null)
            {
                // Skipped when no stream view provider is registered.
                fbStreamViewProvider.MarkBytes(markBytes);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Returns at once on a repeated call, so the thread abort and component disposal run
            // only once.
            if (IsDisposed)
            {
                return;
            }

            if (disposing)
            {
                //stop background working if one is running
                if (_backgroundWorker != null)
                {
                    // Stops a fill that is still running, so that it posts no more rows to this
                    // control.
                    _backgroundWorker.Abort();
                }
                _backgroundWorker = null;
                MemberDisposer.Dispose(ref components);
            }
            //dispose controls
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the columns are added in the order the row arrays fill them, the grid
        /// is read-only, and full-row single selection is what lets DataGridViewSelectionChanged
        /// expect five cells.
        /// </summary>
        private void InitializeComponent()
        {
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this._dataGridView = new DataGridView();
            this.ColumnParamName = new DataGridViewTextBoxColumn();
            this.ColumnValue = new DataGridViewTextBoxColumn();
            this.ColumnOffset = new DataGridViewTextBoxColumn();
            this.ColumnLength = new DataGridViewTextBoxColumn();
            this.ColumnProtected = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this._dataGridView)).BeginInit();
            this.SuspendLayout();
            this._dataGridView.AllowUserToAddRows = false;
            this._dataGridView.AllowUserToDeleteRows = false;
            this._dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this._dataGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this._dataGridView.BackgroundColor = Color.White;
            this._dataGridView.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            this._dataGridView.Columns.AddRange(new DataGridViewColumn[] { this.ColumnParamName, this.ColumnValue, this.ColumnOffset, this.ColumnLength, this.ColumnProtected});
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this._dataGridView.DefaultCellStyle = dataGridViewCellStyle1;
            this._dataGridView.Dock = DockStyle.Fill;
            this._dataGridView.Location = new Point(0, 0);
            this._dataGridView.MultiSelect = false;
            this._dataGridView.Name = "_dataGridView";
            this._dataGridView.ReadOnly = true;
            this._dataGridView.RowHeadersVisible = false;
            this._dataGridView.RowHeadersWidth = 50;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this._dataGridView.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this._dataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this._dataGridView.ShowCellErrors = false;
            this._dataGridView.ShowCellToolTips = false;
            this._dataGridView.ShowEditingIcon = false;
            this._dataGridView.ShowRowErrors = false;
            this._dataGridView.Size = new Size(505, 464);
            this._dataGridView.TabIndex = 0;
            this._dataGridView.SelectionChanged += new EventHandler(this.DataGridViewSelectionChanged);
            this.ColumnParamName.HeaderText = @"Name";
            this.ColumnParamName.MinimumWidth = 150;
            this.ColumnParamName.Name = "ColumnParamName";
            this.ColumnParamName.ReadOnly = true;
            this.ColumnParamName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ColumnParamName.Width = 150;
            this.ColumnValue.HeaderText = @"Value";
            this.ColumnValue.MinimumWidth = 100;
            this.ColumnValue.Name = "ColumnValue";
            this.ColumnValue.ReadOnly = true;
            this.ColumnValue.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ColumnOffset.HeaderText = @"Offset";
            this.ColumnOffset.MinimumWidth = 50;
            this.ColumnOffset.Name = "ColumnOffset";
            this.ColumnOffset.ReadOnly = true;
            this.ColumnOffset.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ColumnOffset.Width = 50;
            this.ColumnLength.HeaderText = @"Length";
            this.ColumnLength.MinimumWidth = 50;
            this.ColumnLength.Name = "ColumnLength";
            this.ColumnLength.ReadOnly = true;
            this.ColumnLength.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ColumnLength.Width = 50;
            this.ColumnProtected.HeaderText = @"Protected";
            this.ColumnProtected.Name = "ColumnProtected";
            this.ColumnProtected.ReadOnly = true;
            this.ColumnProtected.Width = 78;

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ActiveCaption;
            this.Controls.Add(this._dataGridView);
            this.Name = @"FunctionElementParameterViewerPo";
            this.Size = new Size(505, 464);
            ((ISupportInitialize)(this._dataGridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
