/*
 * Splits an assembly full name on commas and compares wrappers by the simple name, version and
 * public key token strings. The culture segment is ignored, so names that differ only in culture
 * compare equal. StripXmlSerializerPart changes the name after construction, and with it the
 * equality and hash code, so strip before using a wrapper as a hash key.
 */
using System.Reflection;

namespace Norvatec.Nessy.Misc.Utils
{
    internal sealed class AssemblyNameWrapper
    {
        private readonly string _publicKeyToken;
        private readonly string _assemblyVersion;
        private string _searchedAssemblyName;

        public AssemblyNameWrapper(AssemblyName assemblyName)
            : this(assemblyName.FullName)
        {
        }

        public AssemblyNameWrapper(string assemblyName)
        {
            string[] parts = assemblyName.Split(',');
            _searchedAssemblyName = parts[0];
            _assemblyVersion = parts[1];
            _publicKeyToken = parts[3];
        }

        public bool IsSearchingForXmlSerializerAssembly
        {
            get { return _searchedAssemblyName.EndsWith(".XmlSerializers", System.StringComparison.OrdinalIgnoreCase); }
        }

        public void StripXmlSerializerPart()
        {
            int stripLen = ".XmlSerializers".Length;
            System.Diagnostics.Debug.Assert(((_searchedAssemblyName.Length - stripLen) >= 0));
            // Cuts the suffix length without checking the suffix, so call it only when
            // IsSearchingForXmlSerializerAssembly is true: "Foo.XmlSerializers" becomes "Foo".
            _searchedAssemblyName = _searchedAssemblyName.Substring(0, _searchedAssemblyName.Length - stripLen);
        }

        #region Equals and Hashing

        public bool Equals(AssemblyNameWrapper other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            return Equals(other._searchedAssemblyName, _searchedAssemblyName)
                    && Equals(other._assemblyVersion, _assemblyVersion)
                    && Equals(other._publicKeyToken, _publicKeyToken);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(obj, null))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != typeof(AssemblyNameWrapper))
            {
                return false;
            }

            return Equals((AssemblyNameWrapper)obj);
        }

        public override int GetHashCode()
        {
            int result = _searchedAssemblyName.GetHashCode();
            result = (result * 397) ^ _assemblyVersion.GetHashCode();
            result = (result * 397) ^ _publicKeyToken.GetHashCode();
            return result;
        }

        public static bool operator ==(AssemblyNameWrapper left, AssemblyNameWrapper right)
        {
            // Calls the static object.Equals, which handles nulls first and then uses the
            // Equals(object) override.
            return Equals(left, right);
        }

        public static bool operator !=(AssemblyNameWrapper left, AssemblyNameWrapper right)
        {
            return !Equals(left, right);
        }

        #endregion Equals and Hashing
    }
}
