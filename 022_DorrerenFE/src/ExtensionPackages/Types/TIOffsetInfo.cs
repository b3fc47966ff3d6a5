/*
 * Immutable record of a named type, the byte range it occupies relative to a root object, and that
 * root. Equality compares all four values, and the hash combines the same four so that equal
 * instances hash alike.
 */
using System;
using Dorreren.FE.Helper;
using Dorreren.FE.Interfaces;

namespace Dorreren.FE.ExtensionPackages.Types
{
    internal sealed class TIOffsetInfo : IEquatable<TIOffsetInfo>
    {
        public TIOffsetInfo(string name, IFEType ti, ByteRange rangeRelativeToRoot, IFETypedObject root)
        {
            Name = name;
            TI = ti;
            RangeRelativeToRoot = rangeRelativeToRoot;
            Root = root;
        }

        /// <summary>
        /// Same as the other constructor, except that the range is built from a start offset and a
        /// length.
        /// </summary>
        public TIOffsetInfo(string name, IFEType ti, int offsetRelativeToRoot, int length, IFETypedObject root)
        {
            Name = name;
            TI = ti;
            RangeRelativeToRoot = ByteRange.FromStartAndLength(offsetRelativeToRoot, length);
            Root = root;
        }

        public string Name { get; private set; }
        public IFEType TI { get; private set; }
        public ByteRange RangeRelativeToRoot { get; private set; }
        public IFETypedObject Root { get; private set; }

        public override string ToString()
        {
            // Shows the start offset padded to four digits, e.g. offset 12 and name Speed print
            // "+0012: Speed".
            return string.Format("+{0:0000}: {1}", RangeRelativeToRoot.StartOffset, Name);
        }

        public bool Equals(TIOffsetInfo other)
        {
            if (other == null)
                return false;
            if (ReferenceEquals(this, other))
                return true;
            return Equals(other.Name, Name) &&
                Equals(other.TI, TI) &&
                other.RangeRelativeToRoot.Equals(RangeRelativeToRoot) &&
                Equals(other.Root, Root);
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            // An exact type match is required before delegating to the typed Equals.
            if (obj.GetType() != typeof(TIOffsetInfo))
                return false;
            return Equals((TIOffsetInfo)obj);
        }

        public override int GetHashCode()
        {
            // Combines the fields with the multiply-by-397-and-XOR pattern, using the same four
            // fields as Equals.
            var hash = Name.GetHashCode();
            hash = (hash * 397) ^ TI.GetHashCode();
            hash = (hash * 397) ^ RangeRelativeToRoot.GetHashCode();
            hash = (hash * 397) ^ Root.GetHashCode();
            return hash;
        }

        public static bool operator ==(TIOffsetInfo left, TIOffsetInfo right)
        {
            // Static object.Equals handles nulls: two nulls are equal, one null is not, and
            // otherwise the overridden Equals decides.
            return Equals(left, right);
        }

        public static bool operator !=(TIOffsetInfo left, TIOffsetInfo right)
        {
            return !Equals(left, right);
        }
    }
}
