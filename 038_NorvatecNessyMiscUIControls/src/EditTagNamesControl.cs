/*
 * Shows a list of TagNameData items in a grid with three columns: a custom-drawn modules/elements
 * column, a read-only prefix column and the editable tag name column. Whenever the bound list
 * changes, UpdateRows pushes each item into its row and applies per-item colors and read-only
 * state. Ctrl+C writes the grid to the clipboard as CSV, and Ctrl+V reads CSV back into the
 * selected tag name cells; ExportToCsv and ImportFromCsv use the same format. The CSV record type
 * is built at runtime with FileHelpers and cached in static fields, and every CSV method calls
 * CreateCsvRecordType before using it.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Wintellect.PowerCollections;

#pragma warning disable 1591 // missing XML comment

#endregion

namespace Norvatec.Nessy.Misc.UIControls
{
	public sealed partial class EditTagNamesControl : UserControl
	{
		#region Private Fields

		private const string ElementsProperty = "Elements";
		private const string TagNamePrefixProperty = "TagNamePrefix";
		private const string TagNameProperty = "TagName";

		/// <summary>
		/// The runtime CSV record type and reflection handles to its three fields; they are null
		/// until CreateCsvRecordType first runs, then shared by every instance.
		/// </summary>
		private static Type _csvRecordType;
		private static FieldInfo _fieldElements;
		private static FieldInfo _fieldTagNamePrefix;
		private static FieldInfo _fieldTagName;

		#endregion Private Fields

		#region Public Properties

		[Description("The list of TagNameData-objects that are bound to this control.")]
		[Category("Data")]
		public IList<TagNameData> DataSource
		{
			// Null when the binding source holds anything other than an IList<TagNameData>, such
			// as the item type the designer assigns.
			get
			{
				return _tagNamesBindingSource.DataSource as IList<TagNameData>;
			}
			set
			{
				// Pending edits are committed to the current list before it is replaced, so a
				// half-typed tag name is not lost.
				_grid.EndEdit();
				_tagNamesBindingSource.EndEdit();

				_tagNamesBindingSource.DataSource = value;
			}
		}

		[Description("Returns the modules / elements column.")]
		[Category("Appearance")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public DataGridViewTagNameDataColumn ModulesElementsColumn
		{
			get
			{
				return _modulesElementsColumn;
			}
		}

		[Description("Returns the tagname column.")]
		[Category("Appearance")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public DataGridViewTextBoxColumn TagNameColumn
		{
			get
			{
				return _tagNameColumn;
			}
		}

		[Description("Returns the tagname prefix column.")]
		[Category("Appearance")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public DataGridViewTextBoxColumn TagNamePrefixColumn
		{
			get
			{
				return _tagNamePrefixColumn;
			}
		}

		#endregion Public Properties

		#region Construction, Destruction

		public EditTagNamesControl()
		{
			InitializeComponent();

			// Set some default properties.
			_modulesElementsColumn.DefaultCellStyle.DataSourceNullValue = string.Empty;
			// Clearing one of these cells writes an empty string back to the bound item instead of
			// null.
			_tagNamePrefixColumn.DefaultCellStyle.DataSourceNullValue = string.Empty;
			_tagNameColumn.DefaultCellStyle.DataSourceNullValue = string.Empty;
		}

		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing)
				{
					Norvatec.Nessy.Misc.Utils.MemberDisposer.Dispose(ref components);

					// Unbind the binding source from the data source. This will also reset
					// the binding source.
					_tagNamesBindingSource.DataSource = null;
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		#endregion Construction, Destruction

		#region Public Methods

		/// <summary>
		/// Row heights and column widths come from each cell's preferred size, which for the
		/// modules/elements column includes the image, the indent and both title lines.
		/// </summary>
		public void AutoResizeRowsAndColumns()
		{
			_grid.AutoResizeRows();
			_grid.AutoResizeColumns();
		}

		/// <summary>
		/// Runs after every list change and assumes grid row i shows binding source item i. The
		/// modules/elements cell receives the item itself as its value, so
		/// DataGridViewTagNameDataCell can draw it, and its tooltip shows the title.
		/// </summary>
		private void UpdateRows()
		{
			for (var i = 0; i < _grid.RowCount; i++)
			{
				var data = (TagNameData)_tagNamesBindingSource[i];

				var cellModulesElements = _grid[_modulesElementsColumn.Index, i];
				var cellPositions = _grid[_tagNamePrefixColumn.Index, i];
				var cellTagNames = _grid[_tagNameColumn.Index, i];

				cellModulesElements.ReadOnly = true;
				cellModulesElements.ToolTipText = data.Title;
				cellModulesElements.Value = data;

				// Non-editable tag name cells take the modules/elements column's background (ivory
				// by default) so they look locked; an item's own BackgroundColor, applied next,
				// overrides that.
				if (data.IsEditable)
				{
					cellTagNames.ReadOnly = false;
				}
				else
				{
					cellTagNames.ReadOnly = true;
					cellTagNames.Style.BackColor = _modulesElementsColumn.DefaultCellStyle.BackColor;
				}

				if (data.BackgroundColor != null)
				{
					cellModulesElements.Style.BackColor = data.BackgroundColor.Value;
					cellPositions.Style.BackColor = data.BackgroundColor.Value;
					cellTagNames.Style.BackColor = data.BackgroundColor.Value;
				}

				if (data.TextColor != null)
				{
					cellModulesElements.Style.ForeColor = data.TextColor.Value;
					cellPositions.Style.ForeColor = data.TextColor.Value;
					cellTagNames.Style.ForeColor = data.TextColor.Value;
				}
			}
		}

		/// <summary>
		/// ResetItem raises ListChanged, which runs UpdateRows again and refreshes the row from the
		/// item.
		/// </summary>
		public void ResetTagName(int index)
		{
			_tagNamesBindingSource.ResetItem(index);
		}

		/// <summary>
		/// Pasted text goes into the selected tag name cells rather than filling from the first row
		/// downwards.
		/// </summary>
		private void PasteFromClipboard()
		{
			try
			{
				if (Clipboard.ContainsText())
				{
					var csv = Clipboard.GetText();
					Debug.Assert(csv != null);

					ImportFromCsv(csv, true);
				}
			}
			catch (System.Runtime.InteropServices.ExternalException)
			{
				// Clipboard.GetText() somehow threw this exception in Windows 7 systems in last try catch block.
				// Swallow it because it isn't critical and won't cause other behaviours to not work.
			}
			catch (FileHelpers.FileHelpersException)
			{
				// Thrown if the csv string doesn't match our csv format.
				// Swallow it because it isn't critical and won't cause other behaviours to not work.
			}
		}

		private void CopyToClipboard()
		{
			try
			{
				var csv = ExportToCsv();

				if (csv != null)
					Clipboard.SetText(csv);
			}
			catch (System.Runtime.InteropServices.ExternalException)
			{
				// Clipboard access may throw this exception on some systems.
				// Swallow it because it isn't critical and won't cause other behaviours to not work.
			}
			catch (FileHelpers.FileHelpersException)
			{
				// Thrown if the csv records can't be written.
				// Swallow it because it isn't critical and won't cause other behaviours to not work.
			}
		}

		/// <summary>
		/// Creates an instance of the runtime CSV type through reflection and fills its three
		/// string fields; the type must already exist.
		/// </summary>
		private static object CreateCsvRecord(string elements, string tagNamePrefix, string tagName)
		{
			Debug.Assert(_csvRecordType != null, "CreateCsvRecordType() must be called before.");
			Debug.Assert(_fieldElements != null, "CreateCsvRecordType() must be called before.");
			Debug.Assert(_fieldTagNamePrefix != null, "CreateCsvRecordType() must be called before.");
			Debug.Assert(_fieldTagName != null, "CreateCsvRecordType() must be called before.");

			var csvRecord = Activator.CreateInstance(_csvRecordType);

			_fieldElements.SetValue(csvRecord, elements);
			_fieldTagNamePrefix.SetValue(csvRecord, tagNamePrefix);
			_fieldTagName.SetValue(csvRecord, tagName);

			return csvRecord;
		}

		/// <summary>
		/// Builds the record type only on the first call, and later calls reuse the cached type.
		/// The separator is the installed UI culture's list separator, for example ',' for en-US or
		/// ';' for German. All three fields are always quoted with '"' and are optional, so a line
		/// with fewer fields still parses.
		/// </summary>
		private static void CreateCsvRecordType()
		{
			if (_csvRecordType == null)
			{
				// ATTENTION: Don't make it static, as
				// System.Globalization.CultureInfo.InstalledUICulture may change.
				var csvSeparator = System.Globalization.CultureInfo.InstalledUICulture.TextInfo.ListSeparator;
				var cb = new FileHelpers.Dynamic.DelimitedClassBuilder("CsvRecord", csvSeparator);

				var elementsField = cb.AddField(ElementsProperty, typeof(string));
				elementsField.FieldQuoted = true;
				elementsField.QuoteChar = '"';
				elementsField.QuoteMode = FileHelpers.QuoteMode.AlwaysQuoted;
				elementsField.FieldOptional = true;

				var tagNamePrefixField = cb.AddField(TagNamePrefixProperty, typeof(string));
				tagNamePrefixField.FieldQuoted = true;
				tagNamePrefixField.QuoteChar = '"';
				tagNamePrefixField.QuoteMode = FileHelpers.QuoteMode.AlwaysQuoted;
				tagNamePrefixField.FieldOptional = true;

				var tagNameField = cb.AddField(TagNameProperty, typeof(string));
				tagNameField.FieldQuoted = true;
				tagNameField.QuoteChar = '"';
				tagNameField.QuoteMode = FileHelpers.QuoteMode.AlwaysQuoted;
				tagNameField.FieldOptional = true;

				_csvRecordType = cb.CreateRecordClass();
				_fieldElements = _csvRecordType.GetField(ElementsProperty);
				_fieldTagNamePrefix = _csvRecordType.GetField(TagNamePrefixProperty);
				_fieldTagName = _csvRecordType.GetField(TagNameProperty);
			}
		}

		/// <summary>
		/// The first record is a header line, which ImportFromCsv skips. It is followed by one
		/// record per grid row in display order. Cell values that are not strings are passed as
		/// null.
		/// </summary>
		public string ExportToCsv()
		{
			CreateCsvRecordType();

			var records = new List<object>();

			var headerRow = CreateCsvRecord(ElementsProperty,
											"Tag name prefix",
											"Tag name");
			records.Add(headerRow);

			foreach (DataGridViewRow row in _grid.Rows)
			{
				var elements = row.Cells[ModulesElementsColumn.Index].Value as string;
				var tagNamePrefix = row.Cells[TagNamePrefixColumn.Index].Value as string;
				var tagName = row.Cells[TagNameColumn.Index].Value as string;

				var record = CreateCsvRecord(elements, tagNamePrefix, tagName);
				records.Add(record);
			}

			var engine = new FileHelpers.FileHelperEngine(_csvRecordType);

			return engine.WriteString(records);
		}

		public void ImportFromCsv(string csv)
		{
			ImportFromCsv(csv, false);
		}

		/// <summary>
		/// Reads the CSV into a DataTable, skipping the header line, then either fills the selected
		/// tag name cells or overwrites the tag name column from the top.
		/// </summary>
		private void ImportFromCsv(string csv, bool copyToSelectedCells)
		{
			CreateCsvRecordType();

			var engine = new FileHelpers.FileHelperEngine(_csvRecordType);
			engine.Options.IgnoreFirstLines = 1;

			var table = engine.ReadStringAsDT(csv);

			if (copyToSelectedCells)
			{
				CopyCsvRecordsToSelectedCells(table.Rows);
			}
			else
			{
				CopyCsvRecords(table.Rows);
			}
		}

		/// <summary>
		/// Record i goes to row i, and surplus records or rows are ignored. A three-line import
		/// into a ten-row grid changes only rows 0 to 2.
		/// </summary>
		private void CopyCsvRecords(DataRowCollection records)
		{
			for (var i = 0; i < _grid.Rows.Count && i < records.Count; i++)
			{
				DataRow record = records[i];
				DataGridViewRow row = _grid.Rows[i];

				row.Cells[_tagNameColumn.Index].Value = GetTagName(record);
			}
		}

		/// <summary>
		/// Records are matched to cells in row order, not selection order. Example: selected
		/// editable tag name cells in rows 5, 2 and 7 with two records give record 0 to row 2 and
		/// record 1 to row 5, and row 7 stays unchanged.
		/// </summary>
		private void CopyCsvRecordsToSelectedCells(DataRowCollection records)
		{
			// Only use those cells that are selected and are within the tag name column.
			var cells = new List<DataGridViewCell>(Algorithms.TypedAs<DataGridViewCell>(_grid.SelectedCells));
			Algorithms.RemoveWhere(cells, cell => cell.ReadOnly || cell.ColumnIndex != _tagNameColumn.Index);
			Algorithms.SortInPlace(cells, (cell1, cell2) => cell1.RowIndex.CompareTo(cell2.RowIndex));

			for (var i = 0; i < cells.Count && i < records.Count; i++)
			{
				DataRow record = records[i];

				cells[i].Value = GetTagName(record);
			}
		}

		private string GetTagName(DataRow record)
		{
			// Don't use null for empty strings.

			if (record[TagNameProperty] == null)
				return null;

			var tagName = record[TagNameProperty].ToString();

			return Norvatec.Nessy.Misc.Utils.StringHelper.Left(tagName, _tagNameColumn.MaxInputLength);
		}

		#endregion Public Methods

		#region Event Handler

		private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			// Always use backgroundcolor defined in tagnamedata-object. So even if cells are read-only
			// or selected we have the right backgroundcolor.

			var row = _grid.Rows[e.RowIndex];
			// Rows bound to something other than TagNameData keep the style's default colors.
			var data = row.DataBoundItem as TagNameData;

			if (data != null && data.BackgroundColor.HasValue)
			{
				e.CellStyle.BackColor = data.BackgroundColor.Value;
			}

			if (data != null && data.TextColor.HasValue)
			{
				e.CellStyle.ForeColor = data.TextColor.Value;
			}
		}

		/// <summary>
		/// Handled on key release; Ctrl+V is checked first, so only one of the two actions runs per
		/// event.
		/// </summary>
		private void Grid_KeyUp(object sender, KeyEventArgs e)
		{
			// Ctrl+V
			// Insert tagnames from clipboard in current selected cells (or all cells).
			if (e.Control &&
				e.KeyCode == Keys.V)
			{
				PasteFromClipboard();
			}
			// Ctrl+C
			// Copy tagnames to clipboard.
			else if (e.Control &&
					 e.KeyCode == Keys.C)
			{
				CopyToClipboard();
			}
		}

		/// <summary>
		/// Any list change, including a new DataSource or a ResetItem call, reapplies per-row
		/// values and styles.
		/// </summary>
		private void TagNamesBindingSource_ListChanged(object sender, ListChangedEventArgs e)
		{
			UpdateRows();
		}

		#endregion Event Handler
	}
}
