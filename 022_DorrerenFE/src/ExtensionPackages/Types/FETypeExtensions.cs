/*
 * Extension helpers for element types: serializing to and from byte arrays under a chosen
 * alignment, copying one type's data into another through an in-memory compacted stream,
 * converting char arrays to and from strings, and locating a child's leaf index by a depth-first
 * walk. GetAbsoluteIndexOfChild and GetIndexOfChild share GetIndexOfChildCore, which threads a
 * running leaf counter through bit fields, struct-like members and arrays. The remaining helpers
 * build "no change" event arguments and read array elements or members with null-tolerant
 * defaults.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Dorreren.FE.Data;
using Dorreren.FE.Helper;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;

namespace Dorreren.FE.ExtensionPackages.Types
{
    /// <summary>
    /// Contains extension methods for <see cref="IFEType"/>.
    /// </summary>
    public static class FETypeExtensions
    {
        /// <summary>
        /// Writes the type through a NessyStreamWriter using the given alignment and returns
        /// everything written to the memory stream.
        /// </summary>
        public static byte[] WriteToByteArray(this IFEType ti, Alignment emulator)
        {
            if (ti == null)
                throw new ArgumentNullException(nameof(ti));

            using (var ms = new MemoryStream())
            {
                var writer = new NessyStreamWriter(emulator, ms);
                ti.WriteTo(writer);
                return ms.ToArray();
            }
        }

        public static void ReadFromByteArray(this IFEType ti, Alignment emulator, byte[] data)
        {
            if (ti == null)
                throw new ArgumentNullException(nameof(ti));

            // A null data array makes the MemoryStream constructor throw ArgumentNullException;
            // otherwise the type reads from the start of the array.
            using (var ms = new MemoryStream(data))
            {
                var reader = new NessyStreamReader(emulator, ms);
                ti.ReadFrom(reader);
            }
        }

        public static string GetString(this FEArrayType<FECharType> ti)
        {
            if (ti == null)
                throw new ArgumentNullException(nameof(ti));

            // Capacity is sized from the array length; each element's Value is appended in element
            // order.
            var sb = new StringBuilder((int)ti.Length);

            foreach (var elem in ti.Elements)
                sb.Append(elem.Value);

            return sb.ToString();
        }

        public static void SetString(this FEArrayType<FECharType> ti, string assemblyName)
        {
            if (ti == null)
                throw new ArgumentNullException(nameof(ti));

            assemblyName = assemblyName ?? string.Empty;

            // Length is set before writing so the indexer below has one element per character; a
            // null or empty string leaves a zero-length array.
            ti.Length = (uint)assemblyName.Length;

            int i = 0;
            foreach (char c in assemblyName)
            {
                ti[i++].Value = c;
            }
        }

        /// <summary>
        /// Copies by writing the source with NessyCompacted alignment and reading that same buffer
        /// into the destination, so the destination must accept the source's serialized layout.
        /// </summary>
        public static void CopyTo(this IFEType ti, IFEType destination)
        {
            if (ti == null)
                throw new ArgumentNullException(nameof(ti));

            using (var ms = new MemoryStream())
            {
                var alignment = Alignment.NessyCompacted;
                var writer = new NessyStreamWriter(alignment, ms);

                ti.WriteTo(writer);

                ms.Flush();
                // Rewinds to the start; without this the reader would begin at the end of what was
                // just written.
                ms.Position = 0;

                var reader = new NessyStreamReader(alignment, ms);
                destination.ReadFrom(reader);
            }
        }

        /// <summary>
        /// Counts leaves across all listed types with one running index, so the result is the
        /// child's position in the flattened list; e.g. for leaves X, Y, Z and child Z, X and Y
        /// raise the count to 2 and Z returns 2. Throws ArgumentException when no item contains the
        /// child.
        /// </summary>
        public static int GetAbsoluteIndexOfChild<T>(this IEnumerable<T> tis, IFEType childType) where T : IFEType
        {
            if (tis == null)
                throw new ArgumentNullException(nameof(tis));
            if (childType == null)
                throw new ArgumentNullException(nameof(childType));

            int absoluteIndex = 0;
            foreach (var ti in tis)
            {
                var indexOfCurrentChild = GetIndexOfChildCore(ti, childType, ref absoluteIndex);
                if (indexOfCurrentChild != null)
                    return indexOfCurrentChild.Value;
            }

            var message = string.Format("The passed type is not a child of any types in the passed list.");
            throw ErrorHandler.PreThrow(new ArgumentException(message));
        }

        public static int GetIndexOfChild(this IFEType ti, IFEType childType)
        {
            if (ti == null)
                throw new ArgumentNullException(nameof(ti));
            if (childType == null)
                throw new ArgumentNullException(nameof(childType));

            // The root itself is index 0; the core walk would give the same result, and this just
            // returns early.
            if (ti == childType)
                return 0;

            var currentIndex = 0;
            var indexOfChild = GetIndexOfChildCore(ti, childType, ref currentIndex);

            if (indexOfChild == null)
            {
                var message = string.Format("The passed type is not a child of '{0}'.", ti.Name);
                throw ErrorHandler.PreThrow(new ArgumentException(message));
            }

            return indexOfChild.Value;
        }

        /// <summary>
        /// Depth-first search by reference: a matching node returns the number of leaves passed so
        /// far, containers recurse into members or AllUntypedElements and return null if the child
        /// is not inside, and every non-matching leaf advances the shared counter by one.
        /// </summary>
        private static int? GetIndexOfChildCore(IFEType ti, IFEType childType, ref int currentIndex)
        {
            if (ti == childType)
                return currentIndex;

            var bitField = ti as FEBaseStructBitFieldType;

            if (bitField != null)
            {
                foreach (var member in bitField.Members)
                {
                    var result = GetIndexOfChildCore(member, childType, ref currentIndex);
                    if (result != null)
                        return result.Value;
                }

                return null;
            }

            var array = ti as FEArrayType;
            if (array != null)
            {
                foreach (var elem in array.AllUntypedElements)
                {
                    var result = GetIndexOfChildCore(elem, childType, ref currentIndex);
                    if (result != null)
                        return result.Value;
                }

                return null;
            }

            currentIndex++;

            return null;
        }

        /// <summary>
        /// Builds event arguments whose old and new values are equal, picking the value by the
        /// first matching type: Value for numerics, bools, enums, bit fields and strings, Length
        /// for arrays and reserved blocks, and the object itself for structs and anything else.
        /// </summary>
        internal static ValueChangedEventArgs CreateValueChanged(this IFEUIParameter uiParam)
        {
            var numeric = uiParam as FENumericType;
            if (numeric != null)
                return new ValueChangedEventArgs(numeric, numeric.Value, numeric.Value, string.Format("Numeric '{0}' (no change).", numeric.Name));

            var b = uiParam as FEBoolType;
            if (b != null)
                return new ValueChangedEventArgs(b, b.Value, b.Value, string.Format("Bool '{0}' (no change).", b.Name));

            var e = uiParam as FEEnumType;
            if (e != null)
                return new ValueChangedEventArgs(e, e.Value, e.Value, string.Format("Enum '{0}' (no change).", e.Name));

            var ar = uiParam as FEArrayType;
            if (ar != null)
                return new ValueChangedEventArgs(ar, ar.Length, ar.Length, string.Format("Array '{0}' (no change).", ar.Name));

            var st = uiParam as FEStructType;
            if (st != null)
                return new ValueChangedEventArgs(st, st, st, string.Format("Struct '{0}' (no change).", st.Name));

            var bf = uiParam as FEBitFieldType;
            if (bf != null)
                return new ValueChangedEventArgs(bf, bf.Value, bf.Value, string.Format("BitField '{0}' (no change).", bf.Name));

            var str = uiParam as FEStringType;
            if (str != null)
                return new ValueChangedEventArgs(str, str.Value, str.Value, string.Format("String '{0}' (no change).", str.Name));

            var res = uiParam as FEReservedType;
            if (res != null)
                return new ValueChangedEventArgs(res, res.Length, res.Length, string.Format("Reserved '{0}' (no change).", res.Name));

            return new ValueChangedEventArgs(uiParam, uiParam, uiParam, string.Format("FEType '{0}' (no change).", uiParam.Name));
        }

        /// <summary>
        /// Returns the element at the provided index if the array isn't <c>null</c> and the index exists;
        /// otherwise returns the default value.
        /// </summary>
        public static T TryGetElem<T>(this FEArrayType<T> feArray, int index) where T : IFEType
        {
            if (feArray == null)
                return default(T);

            // A negative or too-large index returns the default rather than reaching the indexer.
            if (index >= 0 && index < feArray.Length)
                return feArray[index];

            return default(T);
        }

        /// <summary>
        /// Returns the member selected by <paramref name="getMember"/> if the bit field isn't <c>null</c>;
        /// otherwise returns the default value.
        /// </summary>
        public static TMember TryGetMember<TStructBitField, TMember>(this TStructBitField feStructBitField, Func<TStructBitField, TMember> getMember)
            where TStructBitField : FEBaseStructBitFieldType
            where TMember : IFEType
        {
            if (feStructBitField == null)
                return default(TMember);

            // getMember is invoked only when the bit field is non-null.
            return getMember(feStructBitField);
        }
    }
}
