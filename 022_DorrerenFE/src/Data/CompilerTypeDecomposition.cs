/*
 * Computes how many bits a type occupies in compiled form by breaking it into leaf entries, each
 * with a size, and summing them. Structs recurse member by member, while each array element is
 * measured by its own nested decomposition and recorded as a single entry. Strings, reserved
 * blocks and variable-length prefixes get fixed per-unit sizes, and the bool width chosen by the
 * caller is carried into every nested measurement.
 */
using System;
using System.Linq;
using Dorreren.FE.ExtensionPackages;
using Dorreren.FE.Helper;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;

namespace Dorreren.FE.Data
{
    /// <summary>
    /// A decomposition for calculating the actual compiler size.
    /// </summary>
    internal sealed class CompilerTypeDecomposition : TypeDecomposition<DecompositionEntry>
    {
        /// <summary>
        /// Bits counted for each bool; passed on to the nested decompositions used for array
        /// elements so that they agree with this one.
        /// </summary>
        private readonly int _boolTotalSizeInBits;

        public CompilerTypeDecomposition(int boolTotalSizeInBits)
        {
            _boolTotalSizeInBits = boolTotalSizeInBits;
        }

        internal int GetTotalSizeInBits(IFEType feType)
        {
            return GetTotalSizeInBits(feType, _boolTotalSizeInBits);
        }

        /// <summary>
        /// Decomposes the type on a new instance with the same bool width and adds up the entry
        /// sizes; for example a struct of a 16-bit numeric and a bool, with a bool width of 8,
        /// yields 16 + 8 = 24.
        /// </summary>
        private static int GetTotalSizeInBits(IFEType feType, int boolTotalSizeInBits)
        {
            var decomposition = new CompilerTypeDecomposition(boolTotalSizeInBits);
            var entries = decomposition.Decompose(feType);

            return entries.Sum(e => e.TotalSizeInBits);
        }

        protected override void DecomposeCore(FEStructType feType)
        {
            // Ignore the struct size in data, as we have to calculate it element by element anyway
            foreach (var member in feType.Members)
            {
                DispatchDecompose(member);
            }
        }

        protected override void DecomposeCore(FEArrayType feType)
        {
            // Variable arrays carry a 32-bit length in front of the elements, so a variable array
            // of three 16-bit numerics totals 32 + 3 × 16 = 80 bits.
            if (feType.IsVariable)
                AddEntry("<Array Length>", 32);

            var elemNo = 0;
            foreach (var elem in feType.UntypedElements)
            {
                var sizeInBits = GetTotalSizeInBits(elem);
                // Can be known at compile time:
                var leafIndex = string.Format("<Array Elem #{0} ({1}>", elemNo, elem.GetType().Name);
                AddEntry(leafIndex, sizeInBits);
                elemNo++;
            }
        }

        protected override void DecomposeCore(FEStringType feType)
        {
            if (feType.IsVariable)
                AddEntry("<String Length>", 32);

            // Can be known at compile time:
            var charSize = feType.IsWideString ? 16 : 8;

            // One entry per character of the current value, so a non-wide fixed string "abc"
            // counts 3 × 8 = 24 bits and a wide variable one counts 32 + 3 × 16 = 80.
            for (int i = 0; i < feType.ConfigStreamValue.Length; i++)
            {
                var leafIndex = string.Format("<String Char #{0}>", i);
                AddEntry(leafIndex, charSize);
            }
        }

        protected override void DecomposeCore(FEReservedType feType)
        {
            for (int i = 0; i < feType.Length; i++)
            {
                var leafIndex = string.Format("<Reserved Byte #{0}>", i);
                AddEntry(leafIndex, 8);
            }
        }

        /// <summary>
        /// Leaf types: numerics use their bit width, bools the configured width, enums 16 bits and
        /// bit fields their total size; any other type is rejected with an ArgumentException.
        /// </summary>
        protected override void DefaultDecomposeCore(IFEType feType)
        {
            var feNum = feType as FENumericType;
            if (feNum != null)
            {
                AddEntry(feType.GetType().Name, feNum.BitWidth);
            }
            else if (feType is FEBoolType)
            {
                AddEntry(feType.GetType().Name, _boolTotalSizeInBits);
            }
            else if (feType is FEEnumType)
            {
                AddEntry(feType.GetType().Name, 16);
            }
            else
            {
                var bf = feType as FEBitFieldType;
                if (bf != null)
                {
                    AddEntry(feType.GetType().Name, bf.TotalSizeInBits);
                }
                else
                    throw ErrorHandler.PreThrow(new ArgumentException("Unsupported type.", nameof(feType)));
            }
        }
    }
}
