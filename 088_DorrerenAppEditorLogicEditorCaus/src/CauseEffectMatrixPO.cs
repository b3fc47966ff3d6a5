/*
 * A WinForms user control that shows a cause/effect table as a read-only, virtual-mode grid whose
 * every cell is painted by hand. CreateMatrix pulls the table from the cause/effect provider,
 * turns its first row into columns and its first column into rows, and keeps each process image
 * bit in the Tag of its column or row, with each cell's enabled flag in the cell Tag. The
 * CellPainting handler reads those Tags and the bits' live monitor values on every repaint, so the
 * online-data event and scrolling only invalidate the grid. A click on a row header stores that
 * row's bit, which the force menu handlers then use. A new force state is written to the bit only
 * after the configured bit provider accepts it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Dorreren.AppEditor.LogicEditor.Common.CauseEffect;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.PO;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.AppEditor.LogicEditor.CauseEffectMatrix
{

	[SmartPart]
	public partial class CauseEffectMatrixPO : UserControl
	{
		LogicEditorWorkItem _workItem;
		ICauseEffectProvider _causeEffectProvider;
        IOnlineMonitorProvider _onlineMonitorProvider;
        ContextMenuStripForce _contextMenuStripForce;
        /// <summary>
        /// Bit of the last clicked row header, set by RowHeaderMouseClick and read by the three
        /// force menu handlers, which do nothing while it is null.
        /// </summary>
        IProcessImageBit _lastClickImageBitOnline;
        IConfiguredProcessImageBitListProvider _configuredImageBitProvider;

		/// <summary>
		/// All three dependencies are injected; the OnlineDataReadIn subscription made here is
		/// removed again in Dispose.
		/// </summary>
		public CauseEffectMatrixPO([ServiceDependency] LogicEditorWorkItem workItem, [ServiceDependency] IOnlineMonitorProvider onlineMonitorProvider, [ServiceDependency] IConfiguredProcessImageBitListProvider configuredImageBitProvider)
		{
			_workItem = workItem;
            _configuredImageBitProvider = configuredImageBitProvider;

            // OnlineMonitoring
            _onlineMonitorProvider = onlineMonitorProvider;
            _onlineMonitorProvider.OnlineDataReadIn += new OnlineDataReadInHandler(_onlineMonitorProvider_OnlineDataReadIn);
            // CreateMatrix does nothing but return empty lists while this provider is null.
            _causeEffectProvider = _workItem.CreateNew<CauseEffectProvider>();
			InitializeComponent();
            this.BackColor = EditorAreaSettings.EditorViewBackgroundColorOffline;
            _dataGridView_CauseEffectMatrix.BackgroundColor = EditorAreaSettings.EditorViewBackgroundColorOffline;
            _contextMenuStripForce = new ContextMenuStripForce();
            _contextMenuStripForce.ToolStripMenuItemForcedHigh.Click += new EventHandler(_toolStripMenuItemForcedHigh_Click);
            _contextMenuStripForce.ToolStripMenuItemForcedLow.Click += new EventHandler(_toolStripMenuItemForcedLow_Click);
            _contextMenuStripForce.ToolStripMenuItemNotForced.Click += new EventHandler(_toolStripMenuItemNotForced_Click);
            _lastClickImageBitOnline = null;
            // User painting plus double buffering lets the hand-drawn grid repaint without flicker
            // on each monitoring update.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);            
        }

        /// <summary>
        /// Monitor values are read from the bits while painting, so a repaint is all that is needed
        /// to show new data; hidden controls skip it.
        /// </summary>
        void _onlineMonitorProvider_OnlineDataReadIn()
        {
            if (this.Visible)
            {
                _dataGridView_CauseEffectMatrix.Invalidate(true);
            }
        }

        /// <summary>
        /// Picks one of three paths by index: row -1 is a column header, column -1 is a row header,
        /// and both non-negative is a matrix cell. The top-left corner (-1, -1) matches none and
        /// keeps default painting.
        /// </summary>
        private void _dataGridView_CauseEffectMatrix_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            //Format Column Headers
            if (e.RowIndex == -1 && e.ColumnIndex >= 0)
            {
                // CreateMatrix stored the column's process image bit in its Tag.
                IProcessImageBit bit = (IProcessImageBit)_dataGridView_CauseEffectMatrix.Columns[e.ColumnIndex].Tag;

                // Columns must have the same with as their icon
                _dataGridView_CauseEffectMatrix.Columns[e.ColumnIndex].Width = 28;
                // Paint the background
                e.PaintBackground(e.ClipBounds, false);

                //Highlight last high value cell
                if (_onlineMonitorProvider.IsMonitoring && bit.MonitorValueHigh)
                {
                    // During monitoring a high bit fills its header, leaving one pixel free at the
                    // top and bottom so the grid lines stay visible.
                    using (SolidBrush brush = new SolidBrush(EditorAreaSettings.MonitoringHighValueColor))
                    {
                        e.Graphics.FillRectangle(brush, new Rectangle(e.CellBounds.Left, e.CellBounds.Top + 1, e.CellBounds.Width - 1, e.CellBounds.Height - 2));
                    }
                }

                // Paint the content
                Rectangle rect = _dataGridView_CauseEffectMatrix.GetColumnDisplayRectangle(e.ColumnIndex, true);
                // Header height must hold the text length plus a 24-pixel icon plus 6 pixels of
                // padding; e.g. text 70 pixels wide needs 100. The height only ever grows here, so
                // the longest tag name decides it.
                Size textSize = TextRenderer.MeasureText(e.Value.ToString(), e.CellStyle.Font);
                if (_dataGridView_CauseEffectMatrix.ColumnHeadersHeight < textSize.Width + 24 + 6) _dataGridView_CauseEffectMatrix.ColumnHeadersHeight = textSize.Width + 24 + 6; // Ensure column headers big enough to show complete text
                // Rotate the drawing
                e.Graphics.TranslateTransform(0, textSize.Width + 24 + 6);
                // After moving the origin to the header's bottom edge and turning by -90 degrees,
                // x runs upward and y runs right, so rect.Y serves as the x position and rect.X as
                // the y position. (28 - text height) / 2 centers the line across the 28-pixel
                // column; e.g. height 13 gives an offset of 7.
                e.Graphics.RotateTransform(-90);
                // Draw the text
                e.Graphics.DrawString(e.Value.ToString(), Font, Brushes.Black, new PointF(rect.Y + 1, rect.X + (28 - textSize.Height) / 2));
                // Draw the picture
                if (bit.Image.Width >= 24)
                {
                    // The icon sits 4 pixels past the end of the text along the turned axis, so on
                    // screen it appears above the text.
                    e.Graphics.DrawImage(bit.Image, new RectangleF(rect.Y + textSize.Width + 4, rect.X + 2, 24, 24));
                }
                else
                {
                    // Icons narrower than 24 are drawn as a square of their own width, centered in
                    // the 24-pixel slot; e.g. width 16 is shifted by 4.
                    e.Graphics.DrawImage(bit.Image, new RectangleF(rect.Y + textSize.Width + 4, rect.X + 2 + (24 - bit.Image.Width) / 2, bit.Image.Width, bit.Image.Width));
                }
                // Restore the state
                e.Graphics.RotateTransform(90);
                // Undoing both transforms leaves the shared Graphics unchanged for the cells
                // painted after this one.
                e.Graphics.TranslateTransform(0, -textSize.Width - 24 - 6);
                // Mark as handled
                e.Handled = true;
            }

            //Format Row Headers
            else if (e.RowIndex >= 0 && e.ColumnIndex == -1)
            {
                // CreateMatrix stored the row's process image bit in its Tag.
                IProcessImageBit bit = (IProcessImageBit)_dataGridView_CauseEffectMatrix.Rows[e.RowIndex].Tag;
                Rectangle rect = _dataGridView_CauseEffectMatrix.GetRowDisplayRectangle(e.RowIndex, true);
                // A row that is not displayed yields an empty rectangle with Y 0; such a row is
                // not marked handled and gets default painting.
                if (rect.Y != 0)
                {
                    // Paint the background
                    e.PaintBackground(e.ClipBounds, false);

                    //Highlight last high value row
                    if (_onlineMonitorProvider.IsMonitoring && bit.MonitorValueHigh)
                    {
                        using (SolidBrush brush = new SolidBrush(EditorAreaSettings.MonitoringHighValueColor))
                        {
                            e.Graphics.FillRectangle(brush, new Rectangle(e.CellBounds.Left + 1, e.CellBounds.Top, e.CellBounds.Width - 2, e.CellBounds.Height - 1));
                        }
                    }
                   // Paint the content
                    SizeF textSize = e.Graphics.MeasureString((string)e.Value, _dataGridView_CauseEffectMatrix.Font, _dataGridView_CauseEffectMatrix.RowHeadersWidth - 6 - 24);
                    // Row height is the larger of the 24-pixel icon and the wrapped text, plus 4;
                    // e.g. text measuring 13 gives 28, text measuring 26 gives 30. The text is
                    // wrapped to the header width minus 30, which is 230 for the 260-pixel header
                    // width.
                    int rowHeight = (Math.Max(24, (int)textSize.Height) + 4);
                    // Setting the height inside the paint handler lets each row fit its own text
                    // once it is painted.
                    _dataGridView_CauseEffectMatrix.Rows[e.RowIndex].Height = rowHeight; // Ensure row ist big enough to show complete text
                    // Draw the picture
                    if (bit.Image.Width >= 24)
                    {
                        // Icon goes 3 pixels from the left edge and is centered vertically in the
                        // computed row height; e.g. height 30 puts it 3 pixels down.
                        e.Graphics.DrawImage(bit.Image, rect.X + 3, rect.Y + (rowHeight - 24) / 2, 24, 24);
                    }
                    else
                    {
                        e.Graphics.DrawImage(bit.Image, rect.X + 3, rect.Y + (rowHeight - 24) / 2 + (24 - bit.Image.Width) / 2, bit.Image.Width, bit.Image.Width);
                    }
                    // Draw the text
                    using (StringFormat stringFormat = new StringFormat())
                    {
                        stringFormat.LineAlignment = StringAlignment.Center;
                        // Text starts at 30 pixels, right of the 3-pixel margin and 24-pixel icon,
                        // and is centered vertically within the row height.
                        e.Graphics.DrawString((string)e.Value, _dataGridView_CauseEffectMatrix.Font, Brushes.Black, new RectangleF(rect.X + 30, rect.Y, _dataGridView_CauseEffectMatrix.RowHeadersWidth - 6 - 24, rowHeight), stringFormat);
                    }
                    // Mark as handled
                    e.Handled = true;
                }
            }

            //Format Matrix Cells
            else if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                // Both bits are needed because a cell is highlighted when either its row bit or
                // its column bit is high.
                IProcessImageBit columnBit = (IProcessImageBit)_dataGridView_CauseEffectMatrix.Columns[e.ColumnIndex].Tag;
                IProcessImageBit rowBit = (IProcessImageBit)_dataGridView_CauseEffectMatrix.Rows[e.RowIndex].Tag;
                // Cell Tag holds the boolean from the table; any non-boolean Tag leaves this null
                // and the cell counts as disabled.
                bool? isMatrixCellEnabled = _dataGridView_CauseEffectMatrix.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag as bool?;
                bool cellEnabled = false; 
                if (isMatrixCellEnabled.HasValue) 
                {
                    cellEnabled = isMatrixCellEnabled.Value;
                }
                // Disabled cells stay white in normal and selected state, so a selection never
                // shows on them and monitoring never colors them.
                if (!cellEnabled)
                {
                    // Don't color disabled cells
                    e.CellStyle.BackColor = Color.White;
                    // Setting the selection color as well keeps a selected disabled cell looking
                    // unselected.
                    e.CellStyle.SelectionBackColor = Color.White;
                    e.PaintBackground(e.ClipBounds, false);
                }
                else if (_onlineMonitorProvider.IsMonitoring)
                {
                    // Paint the background
                    e.PaintBackground(e.ClipBounds, false);                    
                    // Fill the cell
                    e.Graphics.FillRectangle(SystemBrushes.AppWorkspace, new Rectangle(e.CellBounds.Left, e.CellBounds.Top, e.CellBounds.Width - 1, e.CellBounds.Height - 1));

                    // Highlight last high value in a row, column or a cross
                    if (columnBit.MonitorValueHigh || rowBit.MonitorValueHigh)
                    {
                        // Cell rectangle is one pixel smaller on the right and bottom so the fill
                        // leaves the grid lines visible.
                        Rectangle cellRect = new Rectangle(e.CellBounds.Location, new Size(e.CellBounds.Width - 1, e.CellBounds.Height - 1));
                        Point dividingStart, dividingEnd;
                        // The diagonal splits the cell into a row half and a column half, so each
                        // bit can be highlighted separately.
                        if (cellRect.Width == cellRect.Height) // exact square cell, no diff required
                        {
                            dividingStart = new Point(cellRect.Location.X, cellRect.Location.Y);
                            dividingEnd = new Point(cellRect.Right, cellRect.Bottom);
                        }
                        else //rectangular cell needs diff
                        {
                            //dividing line of square vs. rectangular cell dimensions
                            int diff = Math.Abs(cellRect.Width - cellRect.Height);
                            int diffHalf = diff / 2;
                            int diffRemaining = diff % 2;
                            if (cellRect.Height > cellRect.Width)
                            {
                                dividingStart = new Point(cellRect.Location.X, cellRect.Location.Y + diffHalf);
                                dividingEnd = new Point(cellRect.Right, cellRect.Bottom - diffHalf - diffRemaining);
                            }
                            else //cellRect.Width > cellRect.Height
                            {
                                dividingStart = new Point(cellRect.Location.X + diffHalf, cellRect.Location.Y);
                                dividingEnd = new Point(cellRect.Right - diffHalf - diffRemaining, cellRect.Bottom);
                            }
                        }

                        //Fill Row if required
                        if (rowBit.MonitorValueHigh)
                        {
                            // Polygon built from the diagonal and the cell's left and bottom
                            // edges; the top-left corner is added when the diagonal starts right
                            // of it (wide cell) and the bottom-right corner when it ends above the
                            // bottom (tall cell).
                            List<Point> rowPointList = new List<Point>();
                            if (dividingStart.X > cellRect.Left)
                            {
                                rowPointList.Add(new Point(cellRect.Left, cellRect.Top));
                            }
                            rowPointList.Add(dividingStart);
                            rowPointList.Add(new Point(cellRect.Left, cellRect.Bottom));
                            if (dividingEnd.Y < cellRect.Bottom)
                            {
                                rowPointList.Add(new Point(cellRect.Right, cellRect.Bottom));
                            }
                            rowPointList.Add(dividingEnd);
                            using (SolidBrush brush = new SolidBrush(EditorAreaSettings.MonitoringHighValueColor))
                            {
                                e.Graphics.FillPolygon(brush, rowPointList.ToArray());
                            }
                        }

                        //Fill Column if required
                        if (columnBit.MonitorValueHigh)
                        {
                            // Polygon built from the diagonal and the cell's top and right edges;
                            // the top-left corner is added when the diagonal starts below it and
                            // the bottom-right corner when it ends left of it.
                            List<Point> columnPointList = new List<Point>();
                            if (dividingStart.Y > cellRect.Top)
                            {
                                columnPointList.Add(new Point(cellRect.Left, cellRect.Top));
                            }
                            columnPointList.Add(dividingStart);
                            columnPointList.Add(dividingEnd);
                            if (dividingEnd.X < cellRect.Right)
                            {
                                columnPointList.Add(new Point(cellRect.Right, cellRect.Bottom));
                            }
                            columnPointList.Add(new Point(cellRect.Right, cellRect.Top));
                            using (SolidBrush brush = new SolidBrush(EditorAreaSettings.MonitoringHighValueColor))
                            {
                                e.Graphics.FillPolygon(brush, columnPointList.ToArray());
                            }
                        }

                        // The white diagonal keeps the two halves apart, which shows where row and
                        // column meet when both are high.
                        e.Graphics.DrawLine(Pens.White, dividingStart.X, dividingStart.Y, dividingEnd.X, dividingEnd.Y);
                    }
                }
                else if (!_onlineMonitorProvider.IsMonitoring)
                {
                    // Offline color the caused cells
                    e.CellStyle.BackColor = Color.Green;
                    // Offline, enabled cells simply show green in both normal and selected state.
                    e.CellStyle.SelectionBackColor = Color.Green;
                    e.PaintBackground(e.ClipBounds, false);
                }
                // Mark as handled
                e.Handled = true;
            }
        }

		/// <summary>
		/// Expects the provider's table to hold column bits in row 0 from index 1, row bits in
		/// column 0 from index 1, and a boolean enabled flag at each other position; entry (0,0) is
		/// not read. The table must have at least row 0. Fills the grid and returns the columns and
		/// rows it added.
		/// </summary>
		public void CreateMatrix(out List<DataGridViewColumn> columnList, out List<DataGridViewRow> lineList)
		{
            columnList = new List<DataGridViewColumn>();
            lineList = new List<DataGridViewRow>();
            if (_causeEffectProvider != null)
			{
				// Layout is suspended while columns and rows are rebuilt and resumed once at the
				// end.
				_dataGridView_CauseEffectMatrix.SuspendLayout();

				// load data-list from model
				IList<IList<object>> ceMatrixTable = _causeEffectProvider.GetCauseEffectMatrixTable();

				// Old rows and columns must go first, or the new ones would be appended after
				// them.
				ResetDataGridView();

                //Set up Columns and Header
                for (int i = 1; i < ceMatrixTable[0].Count; i++) // for eatch element in first line ( (0,0) is Null )
                {
                    // Columns whose header entry is not a bit or has an empty TagName are skipped;
                    // the row loop applies the same TagName test so each row has one cell per
                    // added column.
                    if (ceMatrixTable[0][i] is IProcessImageBit && !string.IsNullOrEmpty(((IProcessImageBit)ceMatrixTable[0][i]).TagName))
                    {                        
                        DataGridViewColumn column = new DataGridViewColumn();
                        column.HeaderText = ((IProcessImageBit)ceMatrixTable[0][i]).TagName;
                        column.Tag = ceMatrixTable[0][i];
                        // This width is only a start; CellPainting sets each column to 28 when its
                        // header is painted.
                        column.Width = 25;
                        column.MinimumWidth = 25;
                        _dataGridView_CauseEffectMatrix.Columns.Add(column);
                        columnList.Add(column);
                    }
                }

                //Set up Rows and Data
				for (int i = 1; i < ceMatrixTable.Count; i++) // for each line
				{
                    DataGridViewRow row = new DataGridViewRow();

                    // Rows whose bit has an empty TagName are left out entirely, so fewer grid
                    // rows than table rows can result.
                    if (!string.IsNullOrEmpty(((IProcessImageBit)ceMatrixTable[i][0]).TagName))
                    {
                        row.HeaderCell.Value = ((IProcessImageBit)ceMatrixTable[i][0]).TagName;                                           
                        row.Tag = ceMatrixTable[i][0];

                        for (int k = 1; k < ceMatrixTable[i].Count; k++)
                        {
                            if (!string.IsNullOrEmpty(((IProcessImageBit)ceMatrixTable[0][k]).TagName))
                            {
                                DataGridViewTextBoxCell cell = new DataGridViewTextBoxCell();
                                //Workaround for virtual DataGridViews
                                cell.Style.BackColor = Color.White;                                
                                // Cells start white and unselected; enabled cells are switched to
                                // green below. CellPainting, however, recolors every cell from its
                                // Tag.
                                cell.Selected = false; 
                                cell.Style.SelectionBackColor = Color.White;
                                // CellPainting reads this boolean to decide whether the cell is
                                // enabled.
                                cell.Tag = ceMatrixTable[i][k];

                                // Equals(true) is true only for a boxed boolean true, so any other
                                // value leaves the cell white.
                                if (ceMatrixTable[i][k].Equals(true))
                                {
                                    //Workaround for virtual DataGridViews
                                    cell.Style.BackColor = Color.Green;
                                    cell.Style.SelectionBackColor = Color.Green;
                                }
                                row.Cells.Add(cell);
                            }
                        }

                        // Rows are sized to their headers only while this row is added, then
                        // automatic sizing is switched off again.
                        _dataGridView_CauseEffectMatrix.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllHeaders;
                        int index = _dataGridView_CauseEffectMatrix.Rows.Add(row); // add row at the end of the matrix
                        // The list receives the grid's row at the returned index, obtained through
                        // SharedRow, and not the local row object.
                        lineList.Add(_dataGridView_CauseEffectMatrix.Rows.SharedRow(index));
                        _dataGridView_CauseEffectMatrix.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
				    }
                }
                _dataGridView_CauseEffectMatrix.ResumeLayout(true);
			}
		}

        /// <summary>
        /// Header drawing depends on display rectangles and custom transforms, so the whole grid is
        /// repainted on every scroll.
        /// </summary>
        private void _dataGridView_CauseEffectMatrix_Scroll(object sender, ScrollEventArgs e)
        {
            _dataGridView_CauseEffectMatrix.Invalidate(true);
        }

        /// <summary>
        /// Bit references are cleared from the Tags before the rows are removed, then all rows and
        /// columns are dropped.
        /// </summary>
        private void ResetDataGridView()
        {
            foreach (DataGridViewRow row in _dataGridView_CauseEffectMatrix.Rows)
            {
                row.Tag = null;
            }
            _dataGridView_CauseEffectMatrix.Rows.Clear();
            _dataGridView_CauseEffectMatrix.Columns.Clear();
        }

        /// <summary>
        /// The clicked row's bit is saved first so the force menu handlers can act on it after the
        /// menu closes.
        /// </summary>
        private void _dataGridView_CauseEffectMatrix_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            _lastClickImageBitOnline = _dataGridView_CauseEffectMatrix.Rows[e.RowIndex].Tag as IProcessImageBit;
            DeviceOnlineStates.OperationMode currentDeviceState = _onlineMonitorProvider.DeviceOperationState;
            if (currentDeviceState == DeviceOnlineStates.OperationMode.Force)
            {
                // Menu appears at the click position, offset down by the row's displayed top so it
                // lines up with the clicked header.
                _contextMenuStripForce.Show(this, new Point(e.X, e.Y + _dataGridView_CauseEffectMatrix.GetRowDisplayRectangle(e.RowIndex, true).Location.Y));
            }
            else if (currentDeviceState == DeviceOnlineStates.OperationMode.Simulation)
            {
                // In simulation a click toggles: any state other than ForcedHigh becomes
                // ForcedHigh, and ForcedHigh becomes ForcedLow; NotForced is never chosen here.
                ForceModeStates.ForceState newForceState;
                if (_lastClickImageBitOnline.ForceState != ForceModeStates.ForceState.ForcedHigh)
                {
                    newForceState = ForceModeStates.ForceState.ForcedHigh;
                }
                else
                {
                    newForceState = ForceModeStates.ForceState.ForcedLow;
                }
                // Bit's force mode and state change only when the provider reports success, so a
                // rejected request leaves the bit as it was.
                if (_configuredImageBitProvider.ForceInputsOutputs(_lastClickImageBitOnline.SourceType, _lastClickImageBitOnline.Offset, newForceState))
                {
                    _lastClickImageBitOnline.ForceMode = currentDeviceState;
                    _lastClickImageBitOnline.ForceState = newForceState;
                }
            }
        }

        void _toolStripMenuItemNotForced_Click(object sender, EventArgs e)
        {
            // Without a clicked row, or outside Force mode, the menu choice is ignored.
            if (_lastClickImageBitOnline == null) return;
            if (_onlineMonitorProvider.DeviceOperationState != DeviceOnlineStates.OperationMode.Force) return;
            if (_onlineMonitorProvider.DeviceOperationState == DeviceOnlineStates.OperationMode.Force)
            {
                if (_configuredImageBitProvider.ForceInputsOutputs(_lastClickImageBitOnline.SourceType, _lastClickImageBitOnline.Offset, ForceModeStates.ForceState.NotForced))
                {
                    _lastClickImageBitOnline.ForceMode = _onlineMonitorProvider.DeviceOperationState;
                    _lastClickImageBitOnline.ForceState = ForceModeStates.ForceState.NotForced;
                }
            }
        }

        /// <summary>
        /// Same steps as the other menu handlers, asking for ForcedLow.
        /// </summary>
        void _toolStripMenuItemForcedLow_Click(object sender, EventArgs e)
        {
            if (_lastClickImageBitOnline == null) return;
            if (_onlineMonitorProvider.DeviceOperationState != DeviceOnlineStates.OperationMode.Force) return;
            if (_configuredImageBitProvider.ForceInputsOutputs(_lastClickImageBitOnline.SourceType, _lastClickImageBitOnline.Offset, ForceModeStates.ForceState.ForcedLow))
            {
                _lastClickImageBitOnline.ForceMode = _onlineMonitorProvider.DeviceOperationState;
                _lastClickImageBitOnline.ForceState = ForceModeStates.ForceState.ForcedLow;
            }
        }

        /// <summary>
        /// Same steps as the other menu handlers, asking for ForcedHigh.
        /// </summary>
        void _toolStripMenuItemForcedHigh_Click(object sender, EventArgs e)
        {
            if (_lastClickImageBitOnline == null) return;
            if (_onlineMonitorProvider.DeviceOperationState != DeviceOnlineStates.OperationMode.Force) return;
            if (_configuredImageBitProvider.ForceInputsOutputs(_lastClickImageBitOnline.SourceType, _lastClickImageBitOnline.Offset, ForceModeStates.ForceState.ForcedHigh))
            {
                _lastClickImageBitOnline.ForceMode = _onlineMonitorProvider.DeviceOperationState;
                _lastClickImageBitOnline.ForceState = ForceModeStates.ForceState.ForcedHigh;
            }
        }
        #region IDisposable Members

        /// <summary>
        /// A second call returns at once; managed cleanup runs only when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (IsDisposed)
            {
                return;
            }
            if (disposing)
            {
                MemberDisposer.Dispose(ref components);
                // Unsubscribing stops the monitor provider from calling back into a disposed
                // control and keeping it referenced.
                _onlineMonitorProvider.OnlineDataReadIn -= new OnlineDataReadInHandler(_onlineMonitorProvider_OnlineDataReadIn);
                _workItem = null;
                _onlineMonitorProvider = null;
                MemberDisposer.Dispose(ref _contextMenuStripForce);
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
