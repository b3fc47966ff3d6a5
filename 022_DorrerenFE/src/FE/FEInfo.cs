/*
 * Describes one FE kind as an immutable value: its name, 16-bit function ID, version, which
 * checksum width it uses and whether its parameter list is variable. Instances compare and hash by
 * all five stored values, so two separately built descriptions of the same FE are equal and can
 * serve as dictionary keys. FEIdentifier reduces the description to function ID plus major
 * version, the same pair FERegistry uses for lookups.
 */
using System;
using System.Diagnostics;
using Dorreren.FE.Interfaces;

namespace Dorreren.FE.FE
{
    [DebuggerDisplay("Type = {GetType().Name}, Name = {Name}, FunctionId = {FunctionId}, FEVersion = {FEVersion}")]
    public sealed class FEInfo : IEquatable<FEInfo>
    {
        public FEInfo(string name, ushort functionId, FEVersion feVersion, bool isCrc16, bool hasVariableParams)
        {
            FunctionId = functionId;
            Name = name;
            FEVersion = feVersion;
            IsCrc16 = isCrc16;
            HasVariableParams = hasVariableParams;
        }

        public ushort FunctionId { get; private set; }

        public string Name { get; private set; }

        public FEVersion FEVersion { get; private set; }

        public bool HasVariableParams { get; private set; }

        public bool IsCrc16 { get; private set; }

        /// <summary>
        /// Derived only from IsCrc16, so exactly one of IsCrc16 and IsCrc32 is true for every
        /// instance.
        /// </summary>
        public bool IsCrc32 => !IsCrc16;

        /// <summary>
        /// A new FEHeaderData is built on every read, and the minor version is dropped: two FEInfos
        /// differing only in minor version yield equal-looking identifiers.
        /// </summary>
        public FEHeaderData FEIdentifier => new FEHeaderData(FunctionId, FEVersion.Major);

        #region Equality members

        public bool Equals(FEInfo other)
        {
            if (other == null) { return false; }
            if (ReferenceEquals(this, other)) { return true; }

            return other.FunctionId == FunctionId
                && Equals(other.Name, Name)
                && other.FEVersion.Equals(FEVersion)
                && other.HasVariableParams.Equals(HasVariableParams)
                && other.IsCrc16.Equals(IsCrc16);
        }

        public override bool Equals(object obj)
        {
            if (obj == null) { return false; }
            if (ReferenceEquals(this, obj)) { return true; }
            // FEInfo is sealed, so this exact-type test rejects only unrelated types before the
            // cast.
            if (obj.GetType() != typeof(FEInfo)) { return false; }

            return Equals((FEInfo)obj);
        }

        public override int GetHashCode()
        {
            var hashCode = FunctionId.GetHashCode();
            // Multiply-by-397-then-XOR mixes each field in turn, so the field order here affects
            // the result.
            hashCode = hashCode * 397 ^ Name.GetHashCode();
            hashCode = hashCode * 397 ^ FEVersion.GetHashCode();
            hashCode = hashCode * 397 ^ HasVariableParams.GetHashCode();
            hashCode = hashCode * 397 ^ IsCrc16.GetHashCode();
            return hashCode;
        }

        public static bool operator ==(FEInfo left, FEInfo right)
        {
            // The static object.Equals returns true for two nulls and false for one null before
            // calling the virtual Equals, so neither operator recurses into itself.
            return Equals(left, right);
        }

        public static bool operator !=(FEInfo left, FEInfo right)
        {
            return !Equals(left, right);
        }

        #endregion

        public override string ToString()
        {
            return $"{Name} ({FunctionId}, v{FEVersion})";
        }
    }
}
