/*
 * Extension methods that load a delimited text file into a DataTable. The table's old columns and
 * rows are replaced. Columns are named by their index ("0", "1", ...) and each field is stored as
 * its text. Any exception is caught, its message goes to errorText, and the method returns false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using LumenWorks.Framework.IO.Csv;

namespace Dorreren.AppEditor.LogicEditor.TestPattern.CsvProvider
{
	internal static class CsvReader
	{
		public static bool ReadFromCsv(this DataTable dataTable, string path, string delimiter, out string errorText)
		{
			errorText = string.Empty;
			// Only the first character is passed to the reader; an empty delimiter fails at
			// splits[0] inside the try and is reported through errorText.
			var splits = delimiter.ToCharArray();
			try
			{
				// Headers are off, so the file's first line is loaded as a data row.
				using (
					var csv =
						new CachedCsvReader(new StreamReader(path), false, splits[0])
					)
				{
					// Set special parsing options....Multiline set to false.
                    csv.SupportsMultiline = false;
					csv.MoveTo(0);
					dataTable.Rows.Clear();
					dataTable.Columns.Clear();

					// The column count comes from the first record.
					for (var i = 0; i < csv.FieldCount; i++)
						dataTable.Columns.Add(i.ToString());

					// A do-while is used because MoveTo(0) already made the first record current,
					// so its fields are read before ReadNextRecord advances.
					do
					{
						var objects = new List<object>();
						for (var i = 0; i < csv.FieldCount; i++)
						{
							objects.Add(csv[i]);
						}
						dataTable.Rows.Add(objects.ToArray());

					} while (csv.ReadNextRecord());
				}
			}
			catch (Exception e)
			{
				errorText = e.Message;
				return false;
			}
			return true;
		}

		/// <summary>
		/// Overload for callers that need only the success flag.
		/// </summary>
		public static bool ReadFromCsv(this DataTable dataTable, string path, string delimiter)
		{
			string dummy;
			return dataTable.ReadFromCsv(path, delimiter, out dummy);
		}
	}

}
