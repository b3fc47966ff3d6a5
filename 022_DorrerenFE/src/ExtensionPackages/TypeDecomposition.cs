namespace Dorreren.FE.ExtensionPackages
{
    using System.Collections.Generic;
    using System.Linq;
    using Dorreren.FE.Types;
    using Interfaces;

    /// <summary>
    /// Man kann damit das binäre Layout einer FE analysieren, und bspw. anfangsbitmuster, endbitmuster, wo die diagspace ist und wie grosss sie ist, usw....
    /// </summary>
    /// <typeparam name="T">Der Typ, für den Typparameter.</typeparam>
    /// <seealso cref="DecompositionEntry" />
    public abstract class TypeDecomposition<T> where T : DecompositionEntry, new()
    {
        /// <summary>
        /// Entries and the running offset are per instance, so one instance must not decompose two
        /// types at once.
        /// </summary>
        private readonly List<T> _entries = new List<T>();
        private readonly Stack<string> _compositionNames = new Stack<string>();
        private int _currentBitOffset;

        /// <summary>
        /// Gets the decomposed FE.
        /// </summary>
        public IFEType DecomposedRootType { get; private set; }

        public IList<T> Decompose(IFEType feType)
        {
            DecomposedRootType = feType;

            // State is reset so the same instance can be reused; offsets always start at bit 0 of
            // the root.
            _currentBitOffset = 0;
            _entries.Clear();
            _compositionNames.Clear();

            DispatchDecompose(feType);

            // Returns a copy, so later calls do not change earlier results.
            return _entries.ToArray();
        }

        /// <summary>
        /// Dispatches for the given type which implementation to use. Because the method can't
        /// dispatch on runtime type, there is a need for using this method.
        /// </summary>
        /// <param name="feType">Type of the fe.</param>
        protected void DispatchDecompose(IFEType feType)
        {
            // Cases are tested in order, so a type matching more than one pattern takes the first
            // case.
            switch (feType)
            {
                case FEStructType structType:
                    DecomposeCore(structType);
                    break;

                case FEArrayType arrayType:
                    DecomposeCore(arrayType);
                    break;

                case FEStringType stringType:
                    DecomposeCore(stringType);
                    break;

                case FEBitFieldType bitFieldType:
                    DecomposeCore(bitFieldType);
                    break;

                case FEReservedType reservedType:
                    DecomposeCore(reservedType);
                    break;

                default:
                    DefaultDecomposeCore(feType);
                    break;
            }
        }

        /// <summary>
        /// Does the default decomposition.
        /// </summary>
        /// <param name="feType">Type of the fe.</param>
        protected abstract void DefaultDecomposeCore(IFEType feType);

        /// <summary>
        /// Does the structure type decomposition.
        /// </summary>
        /// <param name="feType">Type of the fe.</param>
        protected virtual void DecomposeCore(FEStructType feType)
        {
            DefaultDecomposeCore(feType);
        }

        /// <summary>
        /// Does the array type decomposition.
        /// </summary>
        /// <param name="feType">Type of the fe.</param>
        protected virtual void DecomposeCore(FEArrayType feType)
        {
            DefaultDecomposeCore(feType);
        }
        
        /// <summary>
        /// Does the string type decomposition.
        /// </summary>
        /// <param name="feType">Type of the fe.</param>
        protected virtual void DecomposeCore(FEStringType feType)
        {
            DefaultDecomposeCore(feType);
        }

        /// <summary>
        /// Does the bit field type decomposition.
        /// </summary>
        /// <param name="feType">Type of the fe.</param>
        protected virtual void DecomposeCore(FEBitFieldType feType)
        {
            DefaultDecomposeCore(feType);
        }

        /// <summary>
        /// Does the reserved type decomposition.
        /// </summary>
        /// <param name="feType">Type of the fe.</param>
        protected virtual void DecomposeCore(FEReservedType feType)
        {
            DefaultDecomposeCore(feType);
        }

        /// <summary>
        /// Pushes a type name as prefix for all following <see cref="AddEntry"/> calls. These prefixes are used
        /// to build the Name property of the new entry.
        /// </summary>
        /// <param name="prefix">The prefix.</param>
        protected void PushNamePrefix(string prefix)
        {
            _compositionNames.Push(prefix);
        }

        /// <summary>
        /// Removes from stack name, that was pushed previously, so it and all following <see cref="AddEntry"/> calls
        /// are not decorated by this name.
        /// </summary>
        protected void PopNamePrefix()
        {
            // Must match an earlier push; popping an empty stack throws.
            _compositionNames.Pop();
        }

        /// <summary>
        /// Adds a decomposition entry
        /// </summary>
        /// <param name="name">The name of the entry (without previous pushed prefixes).</param>
        /// <param name="totalSizeInBits">Size of the decomposed block in bits.</param>
        /// <param name="increasesBitOffset"><c>true</c> if the this added block shifts the start of all
        /// following types.</param>
        /// <returns>The decomposition entry.</returns>
        protected T AddEntry(string name, int totalSizeInBits, bool increasesBitOffset = true)
        {
            var entry = new T
                           {
                               Name = ResolveToFullName(name),
                               TotalSizeInBits = totalSizeInBits,
                               BitOffset = _currentBitOffset
                           };
            _entries.Add(entry);
            // Entries with false overlap the next entry, which starts at the same offset. Example:
            // an entry of 16 bits at offset 8 moves the offset to 24.
            if (increasesBitOffset)
                _currentBitOffset += totalSizeInBits;
            return entry;
        }

        private string ResolveToFullName(string name)
        {
            // The stack enumerates newest first, so Reverse gives outer names first; empty
            // prefixes are skipped. Example: pushes "a" then "b" with name "c" give "a.b.c".
            var fullPrefixes = string.Join(".", _compositionNames.Where(cn => !string.IsNullOrEmpty(cn)).Reverse().ToArray());
            if (string.IsNullOrEmpty(fullPrefixes))
                return name;
            if (string.IsNullOrEmpty(name))
                return fullPrefixes;
            return $"{fullPrefixes}.{name}";
        }


    }
}
