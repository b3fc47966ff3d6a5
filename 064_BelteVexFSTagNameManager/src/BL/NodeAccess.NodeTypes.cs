/*
 * Three tree items adapt FlexiLoop objects to the tag-name tree and to import/export: a node as a
 * byte, a node pin as a bit, and a loop string as a group. Each item holds its object weakly and
 * falls back to null, ImageAccess.Null or false once that object is gone. IDs tie exported records
 * back to items on import. A bit's ID joins its loop string's position with the pin position, a
 * byte's ID reuses its first bit child's ID, and a group's ID joins the module address with the
 * string position. Import copies the tag name from the first record whose ID matches and reports
 * one progress step.
 */
using BelteVex.FSTagNameManager.Interfaces;
using BelteVex.FSTagNameManager.ImportExport.Core;

using FSInterfaces.PrivateInterfaces.Module.TagNameManager;
using FSInterfaces.V1.Misc;
using FSInterfaces.V1.PI;
	using PositionInfo = FSInterfaces.V1.PI.BitLocation;

using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;

using Norvatec.Nessy.Misc.Utils;

using System;
using System.Collections.Generic;
using System.Diagnostics;



namespace BelteVex.FSTagNameManager.BL
{
	using System.Globalization;
	using Norvatec.Nessy.Misc.Utils.Misc;

	#region TnmFlexiLoopByteItem

	[DebuggerDisplay("Type = {GetType().Name}, ID = {ID}, TagName = {TagName}, Title = {Title}")]
	internal sealed class TnmFlexiLoopByteItem : TnmTreeItem, ITnmByteItem, ITnmImportExportItem
	{
		public TnmFlexiLoopByteItem(GenericNode node, ITnmFlexiLoopNode loopNode)
			: base(node)
		{
			// The tree node is held strongly so the item's position can be read from it, while the
			// loop node itself is held weakly.
			_node = node;
			_loopNode = new WeakReference<ITnmFlexiLoopNode>(loopNode);
		}



		// TnmTreeItem -->
		public override IImageAccess Image
		{
			get
			{
				var loopNode = _loopNode.Target;
				if (loopNode != null)
				{
					return loopNode.Image;
				}
				return ImageAccess.Null;
			}
		}



		public override string Title
		{
			get
			{
				var loopNode = _loopNode.Target;
				if (loopNode != null)
				{
					// Line breaks in the fixed name become "|" so the title stays on one line.
					return RemoveLineBreaks(loopNode.FixedName);
				}
				return null;
			}
		}
		// TnmTreeItem <--



		// ITnmByteItem -->
		public bool IsTagNameVisible
		{
			get
			{
				// The byte's tag name is shown whether or not it can be edited.
				return true;
			}
		}



		public bool IsTagNameEditable
		{
			get
			{
				var loopNode = _loopNode.Target;
				return loopNode != null && loopNode.CanEditTagName;
			}
		}



		public string TagName
		{
			get
			{
				var loopNode = _loopNode.Target;
				if (loopNode != null)
				{
					return loopNode.TagName;
				}
				return null;
			}
			set
			{
				var loopNode = _loopNode.Target;
				if (loopNode != null)
				{
					loopNode.TagName = value;
				}
			}
		}
		// ITnmByteItem <--



		// ITnmImportExportItem -->
		public IEnumerable<ImportExportRecord> Export()
		{
			// A byte with no bit child has no ID, so it is left out of the export.
			var idOfFirstBit = GetIdOfFirstBit();
			if (idOfFirstBit == null)
			{
				return null;
			}
			var record = new ImportExportRecord();
			// The category is left null here; ImportExportHandler.Export sets it for each segment.
			record.Category = null;
			// For example, if the first bit ID is "A1-2", the record ID is "Byte-A1-2".
			record.Id = "Byte-" + idOfFirstBit;
			record.Position = GetPosition();
			record.FixedName = Title;
			record.TagName = TagName;
			return new[] { record };
		}



		private string RemoveLineBreaks(string text)
		{
			// The two-character pairs are replaced first so that each pair becomes a single "|"
			// rather than "||".
			return text
				.Replace("\r\n", "|")
				.Replace("\n\r", "|")
				.Replace("\n", "|")
				.Replace("\r", "|");
		}



		private static string TrimLeadingText(string target, string trimString)
		{
			// Only one leading occurrence is removed, so a record ID given with or without the
			// prefix compares the same.
			if (target.StartsWith(trimString))
			{
				return target.Substring(trimString.Length);
			}
			return target;
		}



		private string GetPosition()
		{
			// The node's own PIObject is the loop node, so its position is used. The title is the
			// fallback for a root node or for another kind of object.
			if (_node.Parent == null)
			{
				return Title;
			}
			var loopNode = _node.PIObject as ITnmFlexiLoopNode;
			if (loopNode == null)
			{
				return Title;
			}

			return loopNode.Position;
		}



		public void Import(IEnumerable<ImportExportRecord> records, Action incrementProgress)
		{
			// Non-editable bytes are skipped entirely, so matching records leave them unchanged.
			if (!IsTagNameEditable) return;

			var idOfFirstBit = GetIdOfFirstBit();
			if (idOfFirstBit == null)
			{
				return;
			}

			foreach (var record in records)
			{
				string idToCompare = TrimLeadingText(record.Id, "Byte-");
				if (idOfFirstBit.ToString(CultureInfo.InvariantCulture) == idToCompare)
				{
					this.TagName = record.TagName;
					incrementProgress();
					// The loop stops at the first matching record, so later records with the same
					// ID are ignored.
					return;
				}
			}
		}
		// ITnmImportExportItem <--



		private string GetIdOfFirstBit()
		{
			// The first child item that is a bit item supplies the ID; non-bit children are passed
			// over.
			foreach (var bit in this.Items)
			{
				var bitItem = bit as ITnmBitItem;
				if (bitItem != null)
				{
					return bitItem.Id;
				}
			}
			return null;
		}



		private readonly GenericNode _node;

		private readonly WeakReference<ITnmFlexiLoopNode> _loopNode;
	}
	#endregion



	#region TnmFlexiLoopBitItem

	[DebuggerDisplay("Type = {GetType().Name}, ID = {Id}, UserTagName = {UserTagName}, Title = {Title}, Location = {Location}, Pin = {_pin}")]
	internal sealed class TnmFlexiLoopBitItem : TnmTreeItem, ITnmBitItem, ITnmImportExportItem
	{
		public TnmFlexiLoopBitItem(GenericNode node, ITnmFlexiLoopNodePin pin)
			: base(node)
		{
			// The tree node is kept so the loop string two levels up can be reached for the ID.
			_node = node;
			_pin = new WeakReference<ITnmFlexiLoopNodePin>(pin);
		}



		// TnmTreeItem -->
		public override IImageAccess Image
		{
			get
			{
				var pin = _pin.Target;
				if (pin != null)
				{
					return pin.Image;
				}
				return ImageAccess.Null;
			}
		}



		public override string Title
		{
			get
			{
				var pin = _pin.Target;
				if (pin != null)
				{
					return pin.FixedName;
				}
				return null;
			}
		}
		// TnmTreeItem <--



		// ITnmBitItem -->
		public string Id
		{
			get
			{
				if (_pin.Target != null)
				{
					// Spaces are removed from the whole ID. For example, loop string position "A
					// 1" and pin position 2 give "A1-2".
					return string.Format("{0}-{1}", GetLoopStringPosition(), _pin.Target.Position).Replace(" ", "");
				}
				return null;
			}
		}



		public PositionInfo Location
		{
			get
			{
				// Bit items report the default location and no real bit position.
				return default(PositionInfo);
			}
		}



		private string GetLoopStringPosition()
		{
			// The loop string is expected two levels up, as the parent of the pin's node. The
			// title is used when those levels are missing or hold another object.
			if (_node.Parent == null || _node.Parent.Parent == null)
			{
				return Title;
			}
			var loopString = _node.Parent.Parent.PIObject as ITnmFlexiLoopString;
			if (loopString == null)
			{
				return Title;
			}

			return loopString.Position;
		}



		public string UserTagName
		{
			get
			{
				var pin = _pin.Target;
				if (pin != null)
				{
					return pin.TagName;
				}
				return null;
			}
			set
			{
				var pin = _pin.Target;
				if (pin != null)
				{
					pin.TagName = value;
				}
			}
		}



		public bool IsUserTagNameEditable
		{
			get
			{
				var pin = _pin.Target;
				return pin != null && pin.CanEditTagName;
			}
		}



		public string Clamp
		{
			get
			{
				var pin = _pin.Target;
				if (pin != null)
				{
					return pin.Clamp;
				}

				return null;
			}
		}



		public bool IsInput
		{
			get
			{
				var pin = _pin.Target;
				// Safety pins count as inputs, as do data input pins.
				return pin != null && (
					pin.Type == FSInterfaces.V1_6_1.Module.FlexiLoop.FlexiLoopPinType.DataInputPin ||
					pin.Type == FSInterfaces.V1_6_1.Module.FlexiLoop.FlexiLoopPinType.SafetyPin);
			}
		}



		public bool IsOutput
		{
			get
			{
				var pin = _pin.Target;
				return pin != null && pin.Type == FSInterfaces.V1_6_1.Module.FlexiLoop.FlexiLoopPinType.DataOutputPin;
			}
		}

		// ITnmBitItem <--



		// ITnmImportExportItem -->
		public IEnumerable<ImportExportRecord> Export()
		{
			var record = new ImportExportRecord();
			record.Category = null;
			// A bit item always yields a record. If the pin is gone, Id is null and the record ID
			// is just "Bit-".
			record.Id = "Bit-" + Id;
			// For bits, the Position column carries the clamp rather than a position.
			record.Position = Clamp;
			record.FixedName = Title;
			record.TagName = UserTagName;
			return new[] { record };
		}



		public void Import(IEnumerable<ImportExportRecord> records, Action incrementProgress)
		{
			if (!IsUserTagNameEditable) return;

			foreach (var record in records)
			{
				// The "Bit-" prefix is stripped, so a record ID of either "Bit-A1-2" or "A1-2"
				// matches this bit.
				var idToCompare = TrimLeadingText(record.Id, "Bit-");
				if (Id.ToString(CultureInfo.InvariantCulture) == idToCompare)
				{
					this.UserTagName = record.TagName;
					incrementProgress();
					return;
				}
			}
		}
		// ITnmImportExportItem <--



		private static string TrimLeadingText(string target, string trimString)
		{
			if (target.StartsWith(trimString))
			{
				return target.Substring(trimString.Length);
			}
			return target;
		}



		private readonly WeakReference<ITnmFlexiLoopNodePin> _pin;

		private readonly GenericNode _node;
	}
	#endregion



	#region TnmFlexiLoopGroupItem

	[DebuggerDisplay("Type = {GetType().Name}, TagName = {TagName}, Title = {Title}, ModuleAddress = {ModuleAddress}")]
	internal class TnmFlexiLoopGroupItem : TnmTreeItem, ITnmGroupItem, ITnmImportExportItem
	{
		public TnmFlexiLoopGroupItem(GenericNode node, ITnmFlexiLoopString loopString)
			: base(node)
		{
			// Unlike byte and bit items, a group keeps no reference to its tree node; everything
			// comes from the loop string.
			_loopString = new WeakReference<ITnmFlexiLoopString>(loopString);
		}



		// TnmTreeItem -->
		public override IImageAccess Image
		{
			get
			{
				var loopString = _loopString.Target;
				if (loopString != null)
				{
					return loopString.Image;
				}

				return ImageAccess.Null;
			}
		}



		public override string Title
		{
			get
			{
				var loopString = _loopString.Target;
				if (loopString != null)
				{
					return loopString.FixedName;
				}
				return null;
			}
		}
		// TnmTreeItem <--



		// ITnmGroupItem -->
		public bool IsTagNameEditable
		{
			get
			{
				var loopString = _loopString.Target;
				return loopString != null && loopString.CanEditTagName;
			}
		}



		public string TagName
		{
			get
			{
				var loopString = _loopString.Target;
				if (loopString != null)
				{
					return loopString.TagName;
				}
				return null;
			}
			set
			{
				if (_loopString.Target != null)
				{
					_loopString.Target.TagName = value;
				}
			}
		}
		// ITnmGroupItem <--



		// ITnmImportExportItem -->
		public IEnumerable<ImportExportRecord> Export()
		{
			// Id is null when the loop string is gone, is not editable, or has no container, so
			// such groups are not exported.
			if (Id == null)
			{
				return null;
			}
			var record = new ImportExportRecord();
			record.Category = null;
			record.Id = this.Id;
			// A group has no separate position, so its title fills both the position and
			// fixed-name columns.
			record.Position = Title;
			record.FixedName = Title;
			record.TagName = TagName;
			return new[] { record };
		}



		public void Import(IEnumerable<ImportExportRecord> records, Action incrementProgress)
		{
			if (!IsTagNameEditable) return;

			if (this.Id == null)
			{
				return;
			}

			foreach (var record in records)
			{
				// Group IDs carry no prefix, so the record ID is compared as-is.
				if (this.Id == record.Id)
				{
					this.TagName = record.TagName;
					incrementProgress();
					return;
				}
			}
		}
		// ITnmImportExportItem <--



		private byte? ModuleAddress
		{
			get
			{
				// This value appears only in the debugger display and shares Id's conditions.
				var loopString = _loopString.Target;
				if (loopString != null && IsTagNameEditable && loopString.Container != null)
				{
					return loopString.Container.ModuleAddress;
				}

				return null;
			}
		}



		private string Id
		{
			get
			{
				var loopString = _loopString.Target;
				if (loopString != null && IsTagNameEditable && loopString.Container != null)
				{
					// For example, module address 3 and string position "S 1" give "Module3-S1".
					return string.Format("Module{0}-{1}", loopString.Container.ModuleAddress, loopString.Position).Replace(" ", "");
				}

				return null;
			}
		}



		private readonly WeakReference<ITnmFlexiLoopString> _loopString;
	}
	#endregion
}
