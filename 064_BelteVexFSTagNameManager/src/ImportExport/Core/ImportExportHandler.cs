/*
 * Moves tag names between item trees and an IImportExportFile by walking each tree depth-first and
 * calling every import/export item. Export orders segments in a fixed sequence, labels each record
 * with a readable category derived from the segment ID, and saves once at the end. Import loads
 * the file, applies the records within one change transaction while reporting progress for each
 * match, then logs a warning for every record whose ID no item exports.
 */
using BelteVex.FSTagNameManager.Interfaces;

using Norvatec.Nessy.Misc.ProgressWindow;

using FSInterfaces.V1.PI;

using System;
using System.Collections.Generic;
using System.Linq;

using log4net;



namespace BelteVex.FSTagNameManager.ImportExport.Core
{
	internal static class ImportExportHandler
	{
		public static void Export(IImportExportFile file, IEnumerable<ITnmSegmentItem> tnmSegments)
		{
			var sortedSegments = new List<ITnmSegmentItem>(tnmSegments);
			// Segments not in the requested list compare equal to each other, and List.Sort is not
			// stable, so their relative order is not fixed.
			sortedSegments.Sort(SortSegments);
			foreach (var tnmSegment in sortedSegments)
			{
				string id = tnmSegment.Id;
				string category = FormatCategory(id);
				WalkBitsAndBytes(tnmSegment.Items, delegate(ITnmImportExportItem tnmImportExportItem)
				{
					var records = tnmImportExportItem.Export();
					if (records == null)
					{
						return;
					}
					foreach (var record in records)
					{
						record.Category = category;
						file.AddRecord(record);
					}
				});
			}
			file.Save();
		}



		private static int SortSegments(ITnmSegmentItem tnmSegment1, ITnmSegmentItem tnmSegment2)
		{
			// Equal IDs return 0 before the list is checked; otherwise two segments with the same
			// listed ID would each report as first.
			if (tnmSegment1.Id == tnmSegment2.Id)
			{
				return 0;
			}

			string[] requestedOrder = new[]
			{
				"LocalIO",
				"Gateway1",
				"Gateway2",
				"EfiA",
				"EfiB",
				"Marker",
				"RS232",
			};
			// The first listed ID that matches either side decides the order. For example, LocalIO
			// against Marker finds LocalIO first and returns -1.
			foreach (string requestedId in requestedOrder)
			{
				if (tnmSegment1.Id == requestedId)
				{
					return -1;
				}
				if (tnmSegment2.Id == requestedId)
				{
					return 1;
				}
			}

			return 0;
		}



		private static string FormatCategory(string segmentId)
		{
			switch (segmentId)
			{
				case "EfiA":
					return "EFI 1";
				case "EfiB":
					return "EFI 2";
				case "Gateway1":
					return "Gateway at address 13";
				case "Gateway2":
					return "Gateway at address 14";
				case "LocalIO":
					return "Local I/O";
				case "Marker":
					return "Logic Results and Markers";
				case "RS232":
					return "RS232 HMI";
				default:
					return "Unknown";
			}
		}



		public static void Import(IImportExportFile file, IEnumerable<ITnmItem> tnmItems, IProcessImageEvents piEvents, IProgress progress)
		{
			file.Load();
			// The total counts every record, so progress stays short of it when some records match
			// nothing.
			int maxItems = file.Records.Count();
			int currentItems = 0;
			// The IDs this process image exports; a row with any other ID is reported below.
			var knownIds = new HashSet<string>();
			using (piEvents.BeginChangeTransaction())
			{
				WalkBitsAndBytes(tnmItems, delegate(ITnmImportExportItem tnmImportExportItem)
				{
					var exported = tnmImportExportItem.Export();
					if (exported != null)
					{
						// Known IDs come from each item's Export, in the same form as the IDs an
						// export would write.
						knownIds.UnionWith(exported.Select(record => record.Id));
					}
					tnmImportExportItem.Import(file.Records, delegate
					{
						// Post-increment means the first match reports 0 of maxItems.
						progress.SetProgress(currentItems++, maxItems);
					});
				});
			}

			// Unmatched records are reported after the transaction has closed, once for each
			// record.
			foreach (var record in file.Records.Where(record => !knownIds.Contains(record.Id)))
			{
				string message = string.Format("Row {0} ('{1}') was not imported: no bit, byte or module has this ID.", record.Id, record.FixedName);
				_log.Warn(message);
				progress.AddMessage(message, MessageType.Warning);
			}
		}



		private static void WalkBitsAndBytes(IEnumerable<ITnmItem> tnmItems, Action<ITnmImportExportItem> importExportAction)
		{
			foreach (var tnmItem in tnmItems)
			{
				// A parent is handled before its children, and items that are not import/export
				// items are still descended into.
				var importExportItem = tnmItem as ITnmImportExportItem;
				if (importExportItem != null)
				{
					importExportAction(importExportItem);
				}
				WalkBitsAndBytes(tnmItem.Items, importExportAction);
			}
		}



		private static readonly ILog _log = LogManager.GetLogger(typeof(ImportExportHandler));
	}
}
