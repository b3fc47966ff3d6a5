/*
 * Stores a four-part file version as an immutable value, filled from an assembly's
 * AssemblyFileVersionAttribute, a System.Version, a string or another instance. Components missing
 * from the source are kept as System.Version reports them, -1 for an absent build or revision, and
 * ToVersion and ToString use those markers to decide how many parts to emit. Equality and hashing
 * compare all four stored integers, so a two-part and a four-part version with the same leading
 * numbers differ.
 */
namespace FSInterfaces.V1.Module.Versions
{
    using System;
    using System.Reflection;

    [Serializable]
    public struct AssemblyFileVersion : IEquatable<AssemblyFileVersion>
    {
        private readonly int _build;
        private readonly int _major;
        private readonly int _minor;
        private readonly int _revision;

        public int Build
        {
            get
            {
                return _build;
            }
        }

        public int Major
        {
            get
            {
                return _major;
            }
        }

        public int Minor
        {
            get
            {
                return _minor;
            }
        }

        public int Revision
        {
            get
            {
                return _revision;
            }
        }

        /// <summary>
        /// Reads only the first AssemblyFileVersionAttribute declared directly on the assembly;
        /// with none, new Version() yields 0.0 with build and revision -1, so ToString gives "0.0".
        /// The attribute text goes through Version parsing, which throws on text it cannot parse.
        /// </summary>
        public AssemblyFileVersion(Assembly assembly)
        {
            AssemblyFileVersionAttribute fileVersion = null;
            object[] attributes = assembly.GetCustomAttributes(typeof(AssemblyFileVersionAttribute), false);
            if (attributes != null && attributes.Length > 0)
            {
                fileVersion = attributes[0] as AssemblyFileVersionAttribute;
            }

            Version version;
            if (fileVersion != null)
            {
                version = new Version(fileVersion.Version);
            }
            else
            {
                version = new Version();
            }

            _build = version.Build;
            _major = version.Major;
            _minor = version.Minor;
            _revision = version.Revision;
        }

        public AssemblyFileVersion(Version version)
        {
            if (version != null)
            {
                _build = version.Build;
                _major = version.Major;
                _minor = version.Minor;
                _revision = version.Revision;
            }
            else
            {
                _build = 0;
                _major = 0;
                _minor = 0;
                _revision = 0;
            }
        }

        public AssemblyFileVersion(AssemblyFileVersion fileVersion)
        {
            _build = fileVersion.Build;
            _major = fileVersion.Major;
            _minor = fileVersion.Minor;
            _revision = fileVersion.Revision;
        }

        /// <summary>
        /// Parses with System.Version, which throws on null or malformed text; "1.2" stores build
        /// and revision as -1.
        /// </summary>
        public AssemblyFileVersion(string fileVersion)
        {
            Version version = new Version(fileVersion);
            _build = version.Build;
            _major = version.Major;
            _minor = version.Minor;
            _revision = version.Revision;
        }

        /// <summary>
        /// Emits as many parts as are set: 1.2.3 with revision -1 becomes Version(1, 2, 3), and 1.2
        /// with both -1 becomes Version(1, 2). A revision without a build is dropped, because the
        /// build test decides first.
        /// </summary>
        public Version ToVersion()
        {
            if (_build >= 0 && _revision >= 0)
            {
                return new Version(_major, _minor, _build, _revision);
            }

            if (_build >= 0)
            {
                return new Version(_major, _minor, _build);
            }

            return new Version(_major, _minor);
        }

        public override string ToString()
        {
            Version version = ToVersion();
            return version.ToString();
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (obj.GetType() != typeof(AssemblyFileVersion))
            {
                return false;
            }

            return Equals((AssemblyFileVersion)obj);
        }

        public override int GetHashCode()
        {
            return ((_build * 397 ^ _major) * 397 ^ _minor) * 397 ^ _revision;
        }

        public static bool operator ==(AssemblyFileVersion left, AssemblyFileVersion right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(AssemblyFileVersion left, AssemblyFileVersion right)
        {
            return !left.Equals(right);
        }

        /// <summary>
        /// Compares raw fields, so AssemblyFileVersion("1.2") and one built from new Version(1, 2,
        /// 0, 0) differ: build and revision are -1 in one and 0 in the other.
        /// </summary>
        public bool Equals(AssemblyFileVersion other)
        {
            return other.Build == Build && other.Major == Major && other.Minor == Minor && other.Revision == Revision;
        }
    }
}
