using System;
using System.Diagnostics;
using FSInterfaces.V1.Module.Versions;

namespace FSInterfaces.V1.Module.ModuleType
{
    /// <summary>
    /// Revision of the module (used as part of a type code).
    /// </summary>
    [DebuggerDisplay("Type = {GetType().Name}, RevisionNumber = {RevisionNumber}, MinFirmwareVersion = {MinFirmwareVersion}, ToString = {ToString()}")]
    public sealed class ModuleRevision : ICloneable, IComparable<ModuleRevision>
    {
        /// <summary>
        /// Undefined revision number.
        /// </summary>
        internal const int UndefinedRevisionNumber = -1;

        /// <summary>
        /// <para>The minimum fw version for the module..</para>
        /// <para>IMPORTANT: This field must not be serialized in <c>ModuleDataList_v4</c> (parent class) to not modify storage class version v4.</para>
        /// </summary>
        private readonly FirmwareVersion _minFirmwareVersion;

        /// <summary>
        /// The revision number. See field <see cref="TypeCode.Version"/>.
        /// </summary>
        private readonly int _revisionNumber = UndefinedRevisionNumber;

        /// <summary>
        /// <para>Initializes a new instance of the <see cref="ModuleRevision" /> class.</para>
        /// <para>Does not initialize any member.</para>
        /// <para><b>Remarks:</b> Required for serialization.</para>
        /// </summary>
        public ModuleRevision()
        {
            // Kept for serialization. It yields an undefined revision (-1) with no firmware
            // version.
            this._revisionNumber = UndefinedRevisionNumber;
            this._minFirmwareVersion = null;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ModuleRevision" /> class.
        /// </summary>
        /// <param name="revisionNumber">The revision number.</param>
        public ModuleRevision(int revisionNumber)
        {
            this._revisionNumber = revisionNumber;
            this._minFirmwareVersion = null;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ModuleRevision"/> class.
        /// </summary>
        /// <param name="revisionNumber">The revision number.</param>
        /// <param name="minFirmwareVersion">The minimum firmware version.</param>
        public ModuleRevision(int revisionNumber, FirmwareVersion minFirmwareVersion)
        {
            this._revisionNumber = revisionNumber;
            // The firmware version only changes ToString. Equality, ordering and hashing use the
            // revision number alone.
            this._minFirmwareVersion = minFirmwareVersion;
        }

        /// <summary>
        /// The revision number.
        /// </summary>
        public int RevisionNumber
        {
            get { return _revisionNumber; }
        }

        /// <summary>
        /// Returns <c>true</c> when the value is undefined, otherwise <c>false</c>..
        /// </summary>
        public bool IsUndefined
        {
            // -1 is reserved as the undefined marker, so a revision explicitly constructed with -1
            // is undefined too.
            get { return _revisionNumber == UndefinedRevisionNumber; }
        }

        /// <summary>
        /// Retrieves an undefined instance.
        /// </summary>
        public static ModuleRevision Undefined
        {
            // Returns a new instance on each call. Test with IsUndefined or ==, not by reference.
            get { return new ModuleRevision(UndefinedRevisionNumber); }
        }

        /// <summary>
        /// The minimum required fw version for this module.
        /// </summary>
        public FirmwareVersion MinFirmwareVersion
        {
            get { return _minFirmwareVersion; }
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        public override string ToString()
        {
            // Order matters: undefined wins over a firmware version, and a firmware version is
            // shown instead of the number. Revision 3 without a firmware version prints "Revision
            // 3".
            if (this.IsUndefined)
                return "-";
            if (this.MinFirmwareVersion != null)
                return this.MinFirmwareVersion.ToRevisionString();
            return string.Format("Revision {0}", this.RevisionNumber);
        }

        /// <summary>
        /// Determines whether the specified <see cref="System.Object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="System.Object" /> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (obj == this)
                return true;

            ModuleRevision other = obj as ModuleRevision;
            if (other == null)
                return false;

            // Only the number counts. Revision 2 with and without a firmware version are equal,
            // and GetHashCode uses the same number.
            return this.RevisionNumber == other.RevisionNumber;
        }

        /// <summary>
        /// Implements the operator ==.
        /// </summary>
        /// <param name="obj1">The 1st object.</param>
        /// <param name="obj2">The 2nd object.</param>
        /// <returns>The result of operator ==.</returns>
        public static bool operator ==(ModuleRevision obj1, ModuleRevision obj2)
        {
            // The casts to object avoid recursing into this operator. Two nulls are equal; one
            // null is not.
            if (obj1 == (object)obj2)
                return true;

            if ((object)obj1 == null)
                return false;

            return obj1.Equals(obj2);
        }

        /// <summary>
        /// Implements the operator != on <paramref name="obj1" /> and <paramref name="obj2" />.
        /// </summary>
        /// <param name="obj1">The 1st object.</param>
        /// <param name="obj2">The 2nd object.</param>
        /// <returns>The result of operator !=.</returns>
        public static bool operator !=(ModuleRevision obj1, int obj2)
        {
            // Resolves to the (ModuleRevision, int) equality below, so a null revision is unequal
            // to every number.
            return !(obj1 == obj2);
        }

        /// <summary>
        /// Implements the operator ==.
        /// </summary>
        /// <param name="obj1">The 1st object.</param>
        /// <param name="obj2">The 2nd object.</param>
        /// <returns>The result of operator ==.</returns>
        public static bool operator ==(ModuleRevision obj1, int obj2)
        {
            // A null revision never equals a number, not even -1.
            return obj1 != null && obj1.RevisionNumber == obj2;
        }

        /// <summary>
        /// Implements the operator != on <paramref name="obj1" /> and <paramref name="obj2" />.
        /// </summary>
        /// <param name="obj1">The 1st object.</param>
        /// <param name="obj2">The 2nd object.</param>
        /// <returns>The result of operator !=.</returns>
        public static bool operator !=(ModuleRevision obj1, ModuleRevision obj2)
        {
            return !(obj1 == obj2);
        }

        /// <summary>
        /// Implements the operator &lt;.
        /// </summary>
        /// <param name="obj1">The 1st object.</param>
        /// <param name="obj2">The 2nd object.</param>
        /// <returns>The result of operator &lt; on <paramref name="obj1" /> and <paramref name="obj2" />.</returns>
        public static bool operator <(ModuleRevision obj1, ModuleRevision obj2)
        {
            // Every ordering operator returns false when an operand is null. A null revision is
            // therefore neither below nor above anything, and !(a < b) does not imply a > b or a
            // == b.
            return obj1 != null && obj2 != null && obj1.RevisionNumber < obj2.RevisionNumber;
        }

        /// <summary>
        /// Implements the operator &lt;.
        /// </summary>
        /// <param name="obj1">The 1st object.</param>
        /// <param name="obj2">The 2nd object.</param>
        /// <returns>The result of operator &lt; on <paramref name="obj1" /> and <paramref name="obj2" />.</returns>
        public static bool operator <(ModuleRevision obj1, int obj2)
        {
            return obj1 != null && obj1.RevisionNumber < obj2;
        }

        /// <summary>
        /// Implements the operator &lt;=.
        /// </summary>
        /// <param name="obj1">The 1st object.</param>
        /// <param name="obj2">The 2nd object.</param>
        /// <returns>The result of operator &lt;= on <paramref name="obj1" /> and <paramref name="obj2" />.</returns>
        public static bool operator <=(ModuleRevision obj1, int obj2)
        {
            return obj1 != null && obj1.RevisionNumber <= obj2;
        }

        /// <summary>
        /// Implements the operator &gt;.
        /// </summary>
        /// <param name="obj1">The 1st object.</param>
        /// <param name="obj2">The 2nd object.</param>
        /// <returns>The result of operator &gt; on <paramref name="obj1" /> and <paramref name="obj2" />.</returns>
        public static bool operator >(ModuleRevision obj1, ModuleRevision obj2)
        {
            return obj1 != null && obj2 != null && obj1.RevisionNumber > obj2.RevisionNumber;
        }

        /// <summary>
        /// Implements the operator &gt;.
        /// </summary>
        /// <param name="obj1">The 1st object.</param>
        /// <param name="obj2">The 2nd object.</param>
        /// <returns>The result of operator &gt; on <paramref name="obj1" /> and <paramref name="obj2" />.</returns>
        public static bool operator >(ModuleRevision obj1, int obj2)
        {
            return obj1 != null && obj1.RevisionNumber > obj2;
        }

        /// <summary>
        /// Implements the operator &gt;=.
        /// </summary>
        /// <param name="obj1">The 1st object.</param>
        /// <param name="obj2">The 2nd object.</param>
        /// <returns>The result of operator &gt;= on <paramref name="obj1" /> and <paramref name="obj2" />.</returns>
        public static bool operator >=(ModuleRevision obj1, int obj2)
        {
            return obj1 != null && obj1.RevisionNumber >= obj2;
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>A hash code for the current <see cref="ModuleRevision"/>.</returns>
        public override int GetHashCode()
        {
            return this.RevisionNumber.GetHashCode();
        }

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>
        /// A new object that is a copy of this instance.
        /// </returns>
        public object Clone()
        {
            // Shallow copy: the firmware version reference is shared. Both fields are readonly, so
            // the copies cannot diverge through this class.
            return this.MemberwiseClone();
        }

        /// <summary>
        /// Compares the current object with another object of the same type.
        /// </summary>
        /// <param name="obj">An object to compare with this object.</param>
        /// <returns>
        /// A value that indicates the relative order of the objects being compared.
        /// </returns>
        public int CompareTo(ModuleRevision obj)
        {
            return obj == null ? 0 : this.RevisionNumber.CompareTo(obj.RevisionNumber);
        }
    }
}
