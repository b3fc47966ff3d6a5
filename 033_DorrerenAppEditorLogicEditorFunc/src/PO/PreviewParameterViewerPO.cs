/*
 * Shows a name/value collection as a read-only, two-column grid. Each assignment to Parameter
 * clears the rows and refills them from the collection, shortening long keys and values. If
 * filling fails, the grid is left empty. Disposal tears down the grid only once and skips work
 * when the control is already disposed.
 */
namespace Dorreren.AppEditor.LogicEditor.FunctionBlockPreview.PO
{
  using System;
  using System.Collections.Specialized;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;
  using Norvatec.Nessy.Misc.Utils;

  public class PreviewParameterViewerPO : UserControl
  {
    private NameValueCollection _parameter;
    private IContainer components;
    private DataGridView _dataGridView;

    /// <summary>
    /// InitializeComponent must run first because it creates _dataGridView. The constructor then
    /// replaces its columns with two fill-width, wrapping text columns.
    /// </summary>
    public PreviewParameterViewerPO()
    {
      this.InitializeComponent();
      _dataGridView.Columns.Clear();
      _dataGridView.RowHeadersVisible = false;
      _dataGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
      DataGridViewColumn firstColumn = new DataGridViewColumn();
      firstColumn.Name = "Parameter";
      firstColumn.HeaderText = "";
      firstColumn.ReadOnly = true;
      firstColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      firstColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
      firstColumn.CellTemplate = new DataGridViewTextBoxCell();
      _dataGridView.Columns.Add(firstColumn);

      DataGridViewColumn secondColumn = new DataGridViewColumn();
      secondColumn.Name = "Value";
      secondColumn.HeaderText = "Value";
      secondColumn.ReadOnly = true;
      secondColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      secondColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
      secondColumn.CellTemplate = new DataGridViewTextBoxCell();
      _dataGridView.Columns.Add(secondColumn);

      this.SetStyle(ControlStyles.UserPaint, true);
      this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
      this.SetStyle(ControlStyles.DoubleBuffer, true);
    }

    public NameValueCollection Parameter
    {
      get
      {
        return _parameter;
      }
      set
      {
        // Assigning null stores null and leaves the grid empty, because reading Count throws and
        // the catch clears the rows.
        _parameter = value;
        _dataGridView.Rows.Clear();
        try
        {
          for (int i = 0; i < _parameter.Count; i++)
          {
            // A null key or value is shown as empty text.
            string key = string.Empty;
            if (_parameter.Keys[i] != null)
            {
              key = _parameter.Keys[i];
            }
            string paramValue = string.Empty;
            if (_parameter[i] != null)
            {
              paramValue = _parameter[i];
            }
            //limit the number of chars per line
            if (key.Length > 50)
            {
              // A 60-character key keeps its first 50 characters plus "...", which is 53
              // characters in total. A key of exactly 50 characters is left unchanged. Values are
              // cut the same way at 80 characters.
              key = key.Remove(50) + "...";
            }
            if (paramValue.Length > 80)
            {
              paramValue = paramValue.Remove(80) + "...";
            }
            _dataGridView.Rows.Add(key, paramValue);
          }
        }
        catch (Exception)
        {
          // Removes any rows added before the failure, so no partial list is shown.
          _dataGridView.Rows.Clear();
        }
      }
    }

    protected override void Dispose(bool disposing)
    {
      // Stops a repeated Dispose from clearing a grid that has already been released.
      if (this.IsDisposed)
      {
        return;
      }
      if (disposing)
      {
        MemberDisposer.Dispose(ref components);
        _dataGridView.Columns.Clear();
        _dataGridView.Rows.Clear();
        MemberDisposer.Dispose(ref _dataGridView);
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
      this._dataGridView = new DataGridView();
      ((System.ComponentModel.ISupportInitialize)(this._dataGridView)).BeginInit();
      this.SuspendLayout();
      // 
      // _dataGridView
      // 
      this._dataGridView.AllowUserToAddRows = false;
      this._dataGridView.AllowUserToDeleteRows = false;
      this._dataGridView.AllowUserToResizeColumns = false;
      this._dataGridView.AllowUserToResizeRows = false;
      this._dataGridView.BackgroundColor = SystemColors.Window;
      this._dataGridView.BorderStyle = BorderStyle.None;
      this._dataGridView.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
      this._dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this._dataGridView.ColumnHeadersVisible = false;
      cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
      cellStyle.BackColor = SystemColors.Window;
      cellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      cellStyle.ForeColor = SystemColors.ControlText;
      cellStyle.SelectionBackColor = SystemColors.Window;
      cellStyle.SelectionForeColor = SystemColors.ControlText;
      cellStyle.WrapMode = DataGridViewTriState.False;
      this._dataGridView.DefaultCellStyle = cellStyle;
      this._dataGridView.Dock = DockStyle.Fill;
      this._dataGridView.GridColor = SystemColors.Window;
      this._dataGridView.Location = new Point(0, 0);
      this._dataGridView.MinimumSize = new Size(0, 200);
      this._dataGridView.MultiSelect = false;
      this._dataGridView.Name = "_dataGridView";
      this._dataGridView.ReadOnly = true;
      this._dataGridView.RowHeadersVisible = false;
      this._dataGridView.RowTemplate.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this._dataGridView.ScrollBars = ScrollBars.Vertical;
      this._dataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      this._dataGridView.Size = new Size(219, 260);
      this._dataGridView.TabIndex = 0;
      // 
      // PreviewParameterViewerPO
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.AutoSize = true;
      this.BackColor = SystemColors.Window;
      this.Controls.Add(this._dataGridView);
      this.Name = "PreviewParameterViewerPO";
      this.Size = new Size(219, 260);
      ((System.ComponentModel.ISupportInitialize)(this._dataGridView)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
