/*
 * Writes each DataTable row as one line of cell texts joined by the delimiter, with null cells
 * written as empty text. The whole text is built in memory and then written to path in one go.
 */
using System;
using System.Data;
using System.IO;

namespace Dorreren.AppEditor.LogicEditor.TestPattern.CsvProvider
{
	internal static class CsvWriter
	{
		public static void WriteToCsv(this DataTable dataTable, string path, string delimiter)
		{
			var strWriter = new StringWriter();

			foreach (DataRow row in dataTable.Rows)
			{
				var line = "";
				foreach (var cell in row.ItemArray)
				{
					if (cell == null)
					{
						line += String.Empty + delimiter;
					}
					else
					{
						line += (cell != null ? cell.ToString() : null) + delimiter;
					}
				}
				// Removes one trailing character, the delimiter added after the last cell when the
				// delimiter is a single character.
				strWriter.WriteLine(line.Remove(line.Length - 1, 1));
			}

			using (var stream = new StreamWriter(path))
			{
				stream.Write(strWriter.ToString());
				stream.Close();
			}
		}
	}
}
