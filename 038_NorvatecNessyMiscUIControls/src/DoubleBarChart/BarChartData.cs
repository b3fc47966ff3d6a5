// Typed data set of the bar chart. Its .xsd source is lost; this is written from its callers (ucBarChart, 033's
// FunctionBlockPreviewPO): one table "Data" with one row per bar item (Caption, CaptionValue, Value).
using System;
using System.Data;

namespace Norvatec.Nessy.Misc.UIControls.DoubleBarChart
{
	/// <summary>
	/// Data of an <see cref="IBarChart"/>: the first row is the maximum, the following rows the stacked values.
	/// </summary>
	public class BarChartData : DataSet
	{
		private readonly DataDataTable _tableData;

		public BarChartData()
		{
			DataSetName = "BarChartData";
			_tableData = new DataDataTable();
			Tables.Add(_tableData);
		}

		/// <summary>
		/// The bar items, in the order they were added.
		/// </summary>
		public DataDataTable Data
		{
			get { return _tableData; }
		}

		public class DataDataTable : DataTable
		{
			private readonly DataColumn _columnCaption;
			private readonly DataColumn _columnCaptionValue;
			private readonly DataColumn _columnValue;

			public DataDataTable()
			{
				TableName = "Data";
				_columnCaption = Columns.Add("Caption", typeof(string));
				_columnCaptionValue = Columns.Add("CaptionValue", typeof(string));
				_columnValue = Columns.Add("Value", typeof(decimal));
			}

			public DataColumn CaptionColumn { get { return _columnCaption; } }

			public DataColumn CaptionValueColumn { get { return _columnCaptionValue; } }

			public DataColumn ValueColumn { get { return _columnValue; } }

			public int Count
			{
				get { return Rows.Count; }
			}

			public DataRow this[int index]
			{
				get { return (DataRow)Rows[index]; }
			}

			public DataRow NewDataRow()
			{
				return (DataRow)NewRow();
			}

			public void AddDataRow(DataRow row)
			{
				Rows.Add(row);
			}

			protected override global::System.Data.DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new DataRow(builder);
			}

			protected override Type GetRowType()
			{
				return typeof(DataRow);
			}

			protected override DataTable CreateInstance()
			{
				return new DataDataTable();
			}
		}

		public class DataRow : global::System.Data.DataRow
		{
			private readonly DataDataTable _tableData;

			internal DataRow(DataRowBuilder builder) : base(builder)
			{
				_tableData = (DataDataTable)Table;
			}

			public string Caption
			{
				get { return (string)this[_tableData.CaptionColumn]; }
				set { this[_tableData.CaptionColumn] = value; }
			}

			public string CaptionValue
			{
				get { return (string)this[_tableData.CaptionValueColumn]; }
				set { this[_tableData.CaptionValueColumn] = value; }
			}

			public decimal Value
			{
				get { return (decimal)this[_tableData.ValueColumn]; }
				set { this[_tableData.ValueColumn] = value; }
			}
		}
	}
}
