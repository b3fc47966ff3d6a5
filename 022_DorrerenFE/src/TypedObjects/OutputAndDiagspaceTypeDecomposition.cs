/*
 * Flattens an output or diagnostic type into leaf entries, each pairing a name and bit width with
 * the value object, and turns them into name/value pairs for display. Structs recurse into their
 * members, bit fields emit one entry per member, and every other type becomes a single entry.
 */
using System.Collections.Generic;
using Dorreren.FE.ConfigStream;
using Dorreren.FE.ExtensionPackages;
using Dorreren.FE.ExtensionPackages.Types;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;

namespace Dorreren.FE.TypedObjects
{
    public sealed class OutputAndDiagspaceDecompositionEntry : DecompositionEntry
    {
        public IFEType Value { get; set; }
    }


    public sealed class OutputAndDiagspaceTypeDecomposition : TypeDecomposition<OutputAndDiagspaceDecompositionEntry>
    {
        public static IList<FEOnlineValue> GetValues(IFEType feType)
        {
            IList<OutputAndDiagspaceDecompositionEntry> entries = GetEntries(feType);
            // Example: a struct with members A and B yields two FEOnlineValue items, each carrying
            // its member's FormattedValue.
            var onlineValues = new List<FEOnlineValue>(entries.Count);
            foreach (OutputAndDiagspaceDecompositionEntry entry in entries)
                onlineValues.Add(new FEOnlineValue(entry.Name, entry.Value.FormattedValue));
            return onlineValues;
        }


        public static IList<OutputAndDiagspaceDecompositionEntry> GetEntries(IFEType feType)
        {
            var parameters = new OutputAndDiagspaceTypeDecomposition();
            return parameters.Decompose(feType);
        }


        protected override void DecomposeCore(FEStructType feType)
        {
            // The root struct adds no name prefix; nested structs push their name around their
            // members and pop it afterwards so sibling names aren't affected.
            bool pushName = feType != DecomposedRootType;
            if (pushName)
                PushNamePrefix(feType.Name);

            foreach (IFEType member in feType.Members)
                DispatchDecompose(member);

            if (pushName)
                PopNamePrefix();
        }


        protected override void DecomposeCore(FEBitFieldType feType)
        {
            foreach (IFEType member in feType.Members)
            {
                // Bit-field members get their own bit width rather than a byte-based size.
                int bitWidth = feType.GetBitWidthOfMember(member);
                OutputAndDiagspaceDecompositionEntry entry = AddEntry(member.Name, bitWidth, true);
                entry.Value = member;
            }
        }


        protected override void DefaultDecomposeCore(IFEType feType)
        {
            // The config stream size is in bytes; example: 2 bytes give 16 bits.
            OutputAndDiagspaceDecompositionEntry entry = AddEntry(feType.Name, 8*ConfigStreamHelper.GetConfigStreamSize(feType), true);
            entry.Value = feType;
        }
    }
}
