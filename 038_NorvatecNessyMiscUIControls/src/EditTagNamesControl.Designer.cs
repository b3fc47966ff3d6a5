namespace Norvatec.Nessy.Misc.UIControls
{
	partial class EditTagNamesControl
	{
		private System.ComponentModel.IContainer components = null;

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			this._grid = new DoubleBufferedDataGridView();
			this._modulesElementsColumn = new DataGridViewTagNameDataColumn();
			this._tagNamePrefixColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this._tagNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this._tagNamesBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.dataGridViewTagNameDataColumn1 = new DataGridViewTagNameDataColumn();
			this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this._grid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._tagNamesBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// _grid
			// 
			this._grid.AllowUserToAddRows = false;
			this._grid.AllowUserToDeleteRows = false;
			this._grid.AllowUserToResizeRows = false;
			this._grid.AutoGenerateColumns = false;
			this._grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this._grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this._modulesElementsColumn,
			this._tagNamePrefixColumn,
			this._tagNameColumn});
			this._grid.DataSource = this._tagNamesBindingSource;
			this._grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this._grid.Location = new System.Drawing.Point(0, 0);
			this._grid.Name = "_grid";
			this._grid.RowHeadersVisible = false;
			this._grid.Size = new System.Drawing.Size(502, 294);
			this._grid.TabIndex = 1;
			this._grid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.Grid_CellFormatting);
			this._grid.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Grid_KeyUp);
			// 
			// _modulesElementsColumn
			// 
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.Ivory;
			dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
			this._modulesElementsColumn.DefaultCellStyle = dataGridViewCellStyle1;
			this._modulesElementsColumn.HeaderText = "cl0Station_ModulesElementsColumn";
			this._modulesElementsColumn.MinimumWidth = 50;
			this._modulesElementsColumn.Name = "_modulesElementsColumn";
			this._modulesElementsColumn.ReadOnly = true;
			this._modulesElementsColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this._modulesElementsColumn.Width = 200;
			// 
			// _tagNamePrefixColumn
			// 
			this._tagNamePrefixColumn.DataPropertyName = "TagNamePrefix";
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.Ivory;
			dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
			this._tagNamePrefixColumn.DefaultCellStyle = dataGridViewCellStyle2;
			this._tagNamePrefixColumn.HeaderText = "cl0Station_PositionColumn";
			this._tagNamePrefixColumn.MinimumWidth = 50;
			this._tagNamePrefixColumn.Name = "_tagNamePrefixColumn";
			this._tagNamePrefixColumn.ReadOnly = true;
			this._tagNamePrefixColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// _tagNameColumn
			// 
			this._tagNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this._tagNameColumn.DataPropertyName = "TagName";
			this._tagNameColumn.HeaderText = "cl0Station_TagNamesColumn";
			this._tagNameColumn.MinimumWidth = 50;
			this._tagNameColumn.Name = "_tagNameColumn";
			this._tagNameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// _tagNamesBindingSource
			// 
			this._tagNamesBindingSource.DataSource = typeof(TagNameData);
			this._tagNamesBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.TagNamesBindingSource_ListChanged);
			// 
			// dataGridViewTagNameDataColumn1
			// 
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.Ivory;
			dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(2);
			this.dataGridViewTagNameDataColumn1.DefaultCellStyle = dataGridViewCellStyle3;
			this.dataGridViewTagNameDataColumn1.HeaderText = "cl0Station_ModulesElementsColumn";
			this.dataGridViewTagNameDataColumn1.MinimumWidth = 100;
			this.dataGridViewTagNameDataColumn1.Name = "dataGridViewTagNameDataColumn1";
			this.dataGridViewTagNameDataColumn1.ReadOnly = true;
			this.dataGridViewTagNameDataColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewTagNameDataColumn1.Width = 200;
			// 
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.DataPropertyName = "TagNamePrefix";
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.Ivory;
			dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(2);
			this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle4;
			this.dataGridViewTextBoxColumn1.HeaderText = "cl0Station_PositionColumn";
			this.dataGridViewTextBoxColumn1.MinimumWidth = 50;
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.ReadOnly = true;
			this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// EditTagNamesControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this._grid);
			this.Name = "EditTagNamesControl";
			this.Size = new System.Drawing.Size(502, 294);
			((System.ComponentModel.ISupportInitialize)(this._grid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._tagNamesBindingSource)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private DoubleBufferedDataGridView _grid;
		private System.Windows.Forms.BindingSource _tagNamesBindingSource;
		private DataGridViewTagNameDataColumn dataGridViewTagNameDataColumn1;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private DataGridViewTagNameDataColumn _modulesElementsColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn _tagNamePrefixColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn _tagNameColumn;
	}
}
