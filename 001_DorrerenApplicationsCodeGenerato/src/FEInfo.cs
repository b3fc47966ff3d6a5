/*
 * Describes one FE by its name, function id, version and the name, namespace and assembly of its
 * .NET type. It can be built from a registry FEInfo plus a Type, from separate values plus a Type,
 * or from plain strings alone. Equality, hashing and the == and != operators all use the same
 * subset of fields, so instances can serve as value keys.
 */
using System;
using Dorreren.FE.Interfaces;

namespace Dorreren.Applications.CodeGenerator
{
    public sealed class FEInfo : IEquatable<FEInfo>
    {
        public FEInfo(FE.FE.FEInfo feInfo, Type feType)
        {
            Name = feInfo.Name;
            FunctionId = feInfo.FunctionId;
            FEVersion = feInfo.FEVersion;
            FETypeName = feType.Name;
            FENamespace = feType.Namespace;
            // Stores only the assembly's simple name, taken from GetName().Name, not its full
            // display name.
            FEAssemblyName = feType.Assembly.GetName().Name;
        }

        public FEInfo(string name, ushort functionId, FEVersion feVersion, Type feType)
        {
            Name = name;
            FunctionId = functionId;
            FEVersion = feVersion;
            FETypeName = feType.Name;
            FENamespace = feType.Namespace;
            FEAssemblyName = feType.Assembly.GetName().Name;
        }

        public FEInfo(string name, ushort functionId, FEVersion feVersion, string feTypeName, string feNamespace, string feAssemblyName)
        {
            Name = name;
            FunctionId = functionId;
            FEVersion = feVersion;
            FETypeName = feTypeName;
            FENamespace = feNamespace;
            FEAssemblyName = feAssemblyName;
        }

        public string Name { get; set; }

        public ushort FunctionId { get; set; }

        public FEVersion FEVersion { get; set; }

        public string FETypeName { get; set; }

        public string FENamespace { get; set; }

        public string FEAssemblyName { get; set; }

        public string FEHeaderDataProperty
        {
            // Appends "Identifier" to the type name, so a type named FooFE gives
            // "FooFEIdentifier".
            get { return FETypeName + "Identifier"; }
        }

        public FEInfo Clone()
        {
            // Returns a new FEInfo with the same field values through MemberwiseClone.
            return (FEInfo) MemberwiseClone();
        }

        public bool Equals(FEInfo other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // FENamespace is not compared, so two infos that differ only in namespace count as
            // equal.
            return Equals(other.Name, Name) && other.FunctionId == FunctionId && other.FEVersion.Equals(FEVersion) && Equals(other.FETypeName, FETypeName) && Equals(other.FEAssemblyName, FEAssemblyName);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj.GetType() != typeof(FEInfo))
            {
                return false;
            }
            return Equals((FEInfo) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Hashes the same five fields that Equals compares, with null strings counting as
                // 0, so equal instances get equal hashes.
                var result = (Name != null ? Name.GetHashCode() : 0);
                result = (result*397) ^ FunctionId.GetHashCode();
                result = (result*397) ^ FEVersion.GetHashCode();
                result = (result*397) ^ (FETypeName != null ? FETypeName.GetHashCode() : 0);
                result = (result*397) ^ (FEAssemblyName != null ? FEAssemblyName.GetHashCode() : 0);
                return result;
            }
        }

        public static bool operator ==(FEInfo left, FEInfo right)
        {
            // The static object.Equals returns true when both sides are null and false when only
            // one is. Otherwise it calls the Equals override above.
            return Equals(left, right);
        }

        public static bool operator !=(FEInfo left, FEInfo right)
        {
            return !Equals(left, right);
        }

        public override string ToString()
        {
            // Formats as, for example, "Filter (12, v1.0)", using the version's own ToString.
            return $"{Name} ({FunctionId}, v{FEVersion})";
        }
    }
}
