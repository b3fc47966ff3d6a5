/*
 * Builds a tree of decomposition entries from an FE type, with each entry's size taken as its
 * config-stream byte size times eight. Structs and arrays become parent entries, and their members
 * or elements are nested beneath them through the _ancestors stack. Strings and all other types
 * become leaf entries. An entry is added at top level only when no ancestor is open.
 */
using Dorreren.FE.ConfigStream;
using Dorreren.FE.ExtensionPackages;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using System.Collections.Generic;

namespace Dorreren.FE.StreamViewer.PO
{
	sealed class POTypeDecomposition : TypeDecomposition<POTypeDecompositionEntry>
	{
		protected override void DecomposeCore(FEStructType feType)
		{
			int structSizeInBits = ConfigStreamHelper.GetConfigStreamSize(feType) * 8;

			var entry = AddCore(feType, structSizeInBits, false);

			// Pushing before visiting members makes each member's AddCore attach to this entry.
			// The matching pop restores the previous parent, so pushes and pops must stay paired.
			_ancestors.Push(entry);

			foreach (var member in feType.Members)
			{
				DispatchDecompose(member);
			}

			_ancestors.Pop();
		}

		protected override void DecomposeCore(FEArrayType feType)
		{
			int totalSizeInBits = ConfigStreamHelper.GetConfigStreamSize(feType) * 8;

			POTypeDecompositionEntry arrayEntry;
			// A variable array's length field gets its own entry ahead of the array entry, and its
			// bits are taken out of the array's total. For example, an 80-bit total with a 16-bit
			// length gives a 16-bit length entry and a 64-bit array entry.
			if (feType.IsVariable)
			{
				int  variableArrayLengthEntrySize = ConfigStreamHelper.GetConfigStreamSize(feType.LengthTI) * 8;
				AddCore(feType.LengthTI, variableArrayLengthEntrySize, true);
				totalSizeInBits -= variableArrayLengthEntrySize;
			}

			arrayEntry = AddCore(feType, totalSizeInBits, false);

			_ancestors.Push(arrayEntry);

			foreach (var element in feType.UntypedElements)
			{
				DispatchDecompose(element);
			}

			_ancestors.Pop();
		}

		protected override void DecomposeCore(FEStringType feType)
		{
			int totalSizeInBits = ConfigStreamHelper.GetConfigStreamSize(feType) * 8;

			if (feType.IsVariable)
			{
				int  variableArrayLengthEntrySize = ConfigStreamHelper.GetConfigStreamSize(feType.LengthTI) * 8;
				AddCore(feType.LengthTI, variableArrayLengthEntrySize, true);
				totalSizeInBits -= variableArrayLengthEntrySize;
			}

			// Unlike arrays, strings get no children, so their content stays one entry after any
			// length entry.
			AddCore(feType, totalSizeInBits, true);
		}

		protected override void DefaultDecomposeCore(IFEType feType)
		{
			int totalSizeInBits = ConfigStreamHelper.GetConfigStreamSize(feType) * 8;
			AddCore(feType, totalSizeInBits, true);
		}

		POTypeDecompositionEntry AddCore(IFEType feType, int totalSizeInBits, bool increasesBitOffset)
		{
			// The top of _ancestors is the parent. increasesBitOffset reaches only top-level
			// entries, because AddChild takes no such flag.
			POTypeDecompositionEntry parentEntry = _ancestors.Count > 0 ? _ancestors.Peek() : null;

			if (parentEntry != null)
			{
				POTypeDecompositionEntry entry = parentEntry.AddChild(feType.Name, totalSizeInBits);
				entry.TI = feType;
				return entry;
			}
			else
			{
				POTypeDecompositionEntry entry = AddEntry(feType.Name, totalSizeInBits, increasesBitOffset);
				entry.TI = feType;
				return entry;
			}
		}

		/// <summary>
		/// Holds the struct and array entries currently being filled, with the innermost on top.
		/// </summary>
		private readonly Stack<POTypeDecompositionEntry> _ancestors = new Stack<POTypeDecompositionEntry>();
	}
}
