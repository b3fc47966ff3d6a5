using System.Collections.Generic;
using System.Linq;
using Dorreren.FE.ConfigStream;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;

namespace Dorreren.FE.ExtensionPackages.Types
{
    /// <summary>
    /// Flattens a type tree into entries in pre-order: each container appears before its children.
    /// </summary>
    internal static class RecursiveTIFinder
    {
        /// <summary>
        /// Returns the specified TI and all its children (recursively from top to bottom).
        /// </summary>
        /// <param name="feType">The root TI from which to start the search.</param>
        /// <returns>A sequence of TIs specified by <paramref name="feType"/> and all its children found.</returns>
        public static IEnumerable<IFEType> GetTIs(IFEType feType)
        {
            // Passing true walks into bit field members, so members appear as separate entries.
            var decomposition = new InnerTypeDecomposition(true);
            var entries = decomposition.Decompose(feType);

            return entries.Select(r => r.TI);
        }

        /// <summary>
        /// Returns the specified TI and all its children (recursively from top to bottom), but without walking into individual bit field members.
        /// </summary>
        /// <param name="feType">The root TI from which to start the search.</param>
        /// <returns>A sequence of TIs specified by <paramref name="feType"/> and all its children found.</returns>
        public static IEnumerable<IFEType> GetTIsWithoutBitFieldMembers(IFEType feType)
        {
            var decomposition = new InnerTypeDecomposition(false);
            var entries = decomposition.Decompose(feType);

            return entries.Select(r => r.TI);
        }

        /// <summary>
        /// Returns the specified TI and all its children (recursively from top to bottom), but without walking into individual bit field members.
        /// </summary>
        /// <param name="feTypedObject">The root TI from which to start the search.</param>
        /// <returns>A sequence of TIs specified by <paramref name="feTypedObject"/> and all its children found.</returns>
        public static IEnumerable<TIOffsetInfo> GetTIOffsetInfos(IFETypedObject feTypedObject)
        {
            var decomposition = new InnerTypeDecomposition(false);
            var entries = decomposition.Decompose(feTypedObject);

            return entries.Select(r => new TIOffsetInfo(r.Name, r.TI, r.ByteRange, feTypedObject));
        }

        public static IEnumerable<TIOffsetInfo> GetTIBitOffsetInfos(IFETypedObject feTypedObject)
        {
            var decomposition = new InnerTypeDecomposition(true);
            var entries = decomposition.Decompose(feTypedObject);

            // Uses the bit range instead of the byte range, so offsets of bit field members are
            // kept exact.
            return entries.Select(r => new TIOffsetInfo(r.Name, r.TI, r.BitRange, feTypedObject));
        }


        private sealed class InnerDecompositionEntry : DecompositionEntry
        {
            public IFEType TI { get; set; }
        }


        private sealed class InnerTypeDecomposition : TypeDecomposition<InnerDecompositionEntry>
        {
            private readonly bool _walkBitFields;

            public InnerTypeDecomposition(bool walkBitFields)
            {
                _walkBitFields = walkBitFields;
            }

            /// <summary>
            /// With walking disabled, a bit field is added as a single leaf entry, so its members
            /// never show up.
            /// </summary>
            protected override void DecomposeCore(FEBitFieldType feType)
            {
                if (_walkBitFields)
                {
                    var e = AddEntry(feType.Name, ConfigStreamHelper.GetConfigStreamBitSize(feType), increasesBitOffset: false);
                    e.TI = feType;

                    foreach (var member in feType.Members)
                    {
                        DispatchDecompose(member);
                    }
                }
                else
                {
                    DefaultDecomposeCore(feType);
                }
            }

            protected override void DecomposeCore(FEStructType feType)
            {
                var e = AddEntry(feType.Name, ConfigStreamHelper.GetConfigStreamBitSize(feType), increasesBitOffset: false);
                e.TI = feType;

                foreach (var member in feType.Members)
                {
                    DispatchDecompose(member);
                }
            }

            protected override void DecomposeCore(FEArrayType feType)
            {
                var e = AddEntry(feType.Name, ConfigStreamHelper.GetConfigStreamBitSize(feType), increasesBitOffset: false);
                e.TI = feType;

                foreach (var elem in feType.UntypedElements)
                {
                    DispatchDecompose(elem);
                }
            }

            protected override void DefaultDecomposeCore(IFEType feType)
            {
                var e = AddEntry(feType.Name, ConfigStreamHelper.GetConfigStreamBitSize(feType), increasesBitOffset: true);
                e.TI = feType;
            }
        }
    }
}
