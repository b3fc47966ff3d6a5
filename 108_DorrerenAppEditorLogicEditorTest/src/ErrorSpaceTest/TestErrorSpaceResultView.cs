/*
 * Shows a merged error space test table read-only in a WinForms grid, with the rows given in
 * notCorrectRows (such as the indexes GetNotCorrectRows returns) painted light coral, and hosts it
 * in a dialog.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Dorreren.AppEditor.LogicEditor.TestPattern.ErrorSpaceTest
{
    /// <summary>
    /// The merged error space test table, its rows with wrong actual values marked red.
    /// </summary>
    internal sealed class TestErrorSpaceResultView : UserControl
    {
        private readonly DataGridView _grid;
        private readonly ICollection<int> _notCorrectRows;

        public TestErrorSpaceResultView(DataTable table, ICollection<int> notCorrectRows)
        {
            _notCorrectRows = notCorrectRows;
            // Column headers are hidden because the file's header rows appear as the first data
            // rows; AllowUserToAddRows is off so the grid's rows line up one to one with the
            // table's.
            _grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                ColumnHeadersVisible = false,
                RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells,
                DataSource = table
            };
            // Runs before each row is drawn, so marked rows get their colour whenever they are
            // painted; e.g. notCorrectRows {2, 5} colours grid rows 2 and 5.
            _grid.RowPrePaint += (sender, e) =>
            {
                if (_notCorrectRows.Contains(e.RowIndex))
                    _grid.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightCoral;
            };
            Controls.Add(_grid);
        }
    }

    /// <summary>
    /// Dialog window showing a TestErrorSpaceResultView.
    /// </summary>
    internal sealed class TestErrorSpaceResultViewHost : Form
    {
        public TestErrorSpaceResultViewHost(TestErrorSpaceResultView view)
        {
            Text = "Error space test result";
            // The client area starts at 900 by 500 pixels.
            ClientSize = new Size(900, 500);
            // Docking makes the grid resize with the dialog.
            view.Dock = DockStyle.Fill;
            Controls.Add(view);
        }
    }
}
