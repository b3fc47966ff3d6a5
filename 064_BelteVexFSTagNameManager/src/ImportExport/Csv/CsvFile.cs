using BelteVex.FSTagNameManager.ImportExport.Core;

using FileHelpers;

using Norvatec.Nessy.Misc.Utils;

using System;
using System.Collections.Generic;
using System.Diagnostics;



namespace BelteVex.FSTagNameManager.ImportExport.Csv
{
	[DebuggerDisplay("Type = {GetType().Name}, Records = {_records.Count}, FilePath = {_filePath}")]
	internal sealed class CsvFile : IImportExportFile
	{
		public CsvFile(string filePath)
		{
			_filePath = filePath;
		}



		public IEnumerable<ImportExportRecord> Records
		{
			get
			{
				return _records;
			}
		}



		// IImportExportFile -->
		public void Load()
		{
			var engine = new FileHelperEngine<CsvRecord>();
			engine.Options.IgnoreFirstLines = 3;
			var csvRecords = engine.ReadFile(_filePath);

			_records.Clear();
			foreach (var csvRecord in csvRecords)
			{
				_records.Add(csvRecord.ToRecord());
			}
		}



		public void AddRecord(ImportExportRecord record)
		{
			_records.Add(record);
		}



		public void Save()
		{
			var engine = new FileHelperEngine<CsvRecord>();
			engine.HeaderText = "Please do not edit the content of column [Category], [ID] or [DefaultTagname]! Otherwise the bits can't be properly imported later.\n" +
				"Only the texts of column [UserTagname] will be imported.";
			var header = new CsvRecord
			{
				Category = "[Category]",
				Id = "[ID]",
				Position = "[Position]",
				FixedName = "[DefaultTagName]",
				TagName = "[UserTagName]",
			};
			var csvRecords = new List<CsvRecord> { header };
			foreach (var record in _records)
			{
				csvRecords.Add(new CsvRecord(record));
			}

			engine.WriteFile(_filePath, csvRecords);
		}
		// IImportExportFile <--



		public override string ToString()
		{
			return StringHelper.Format("{0} records", _records.Count);
		}



		private readonly string _filePath;

		private readonly List<ImportExportRecord> _records = new List<ImportExportRecord>();
	}
}
