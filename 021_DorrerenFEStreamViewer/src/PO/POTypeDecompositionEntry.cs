/*
 * Entry that keeps the FE type it describes and an ordered list of children, each placed right
 * after the previous one by byte offset.
 */
using Dorreren.FE.ExtensionPackages;
using Dorreren.FE.Interfaces;
using System.Linq;
using System.Collections.Generic;

namespace Dorreren.FE.StreamViewer.PO
{
	sealed class POTypeDecompositionEntry : DecompositionEntry
	{
		public POTypeDecompositionEntry()
		{
			Children = new List<POTypeDecompositionEntry>();
		}

		public IList<POTypeDecompositionEntry> Children { get; private set; }

		public IFEType TI { get; set; }

		public POTypeDecompositionEntry AddChild(string name, int totalSizeInBits)
		{
			// The first child starts at the parent's start byte, and later ones start one byte
			// past the last child's end. For example, if the last child ends at byte 5, the new
			// child gets BitOffset 48.
			int startByteOffset = ByteRange.StartOffset;

			var lastChild = Children.LastOrDefault();

			if(lastChild != null)
			{
				startByteOffset = lastChild.ByteRange.EndOffset + 1;
			}

			var entry = new POTypeDecompositionEntry()
			{
				Name = name,
				TotalSizeInBits = totalSizeInBits,
				BitOffset = startByteOffset * 8
			};

			Children.Add(entry);

			return entry;
		}
	}

}
