/*
 * Stores an immutable four-part tool version, built from explicit numbers, an assembly's own
 * version, a System.Version, a string or another instance. As in System.Version, build and
 * revision may hold -1 when absent, and ToVersion uses that to choose between two, three and four
 * parts. Equality and hashing use all four fields.
 */
namespace FSInterfaces.V1.Module.Versions
{
    using System;
    using System.Diagnostics;
    using System.Reflection;

    [Serializable]
    [DebuggerDisplay("Type = {GetType().Name}, " +
                     "Version = {ToVersion()}")]
    public struct ToolVersion : IEquatable<ToolVersion>
    {
        private readonly int _build;
        private readonly int _major;
        private readonly int _minor;
        private readonly int _revision;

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

        public int Build
        {
            get
            {
                return _build;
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
        /// Takes the values as given; ToVersion and ToString throw if major or minor is negative,
        /// since System.Version rejects negative components.
        /// </summary>
        public ToolVersion(int major, int minor, int build, int revision)
        {
            _build = build;
            _major = major;
            _minor = minor;
            _revision = revision;
        }

        /// <summary>
        /// Uses the assembly's identity version from GetName, not a file version attribute; a null
        /// assembly gives new Version(), stored as 0.0 with build and revision -1.
        /// </summary>
        public ToolVersion(Assembly assembly)
        {
            Version version;
            if (assembly != null)
            {
                version = assembly.GetName().Version;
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

        public ToolVersion(Version version)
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

        public ToolVersion(ToolVersion toolVersion)
        {
            _build = toolVersion.Build;
            _major = toolVersion.Major;
            _minor = toolVersion.Minor;
            _revision = toolVersion.Revision;
        }

        /// <summary>
        /// System.Version parsing throws on null or malformed text; "3.1" leaves build and revision
        /// at -1 and prints back as "3.1".
        /// </summary>
        public ToolVersion(string toolVersion)
        {
            Version version = new Version(toolVersion);
            _build = version.Build;
            _major = version.Major;
            _minor = version.Minor;
            _revision = version.Revision;
        }

        /// <summary>
        /// Example: 3.1.4 with revision -1 gives Version(3, 1, 4); if build is -1 the revision is
        /// ignored and only 3.1 is returned.
        /// </summary>
        public Version ToVersion()
        {
            if (Build >= 0 && Revision >= 0)
            {
                return new Version(Major, Minor, Build, Revision);
            }

            if (Build >= 0)
            {
                return new Version(Major, Minor, Build);
            }

            return new Version(Major, Minor);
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

            if (obj.GetType() != typeof(ToolVersion))
            {
                return false;
            }

            return Equals((ToolVersion)obj);
        }

        public override int GetHashCode()
        {
            return ((_build * 397 ^ _major) * 397 ^ _minor) * 397 ^ _revision;
        }

        public static bool operator ==(ToolVersion left, ToolVersion right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(ToolVersion left, ToolVersion right)
        {
            return !left.Equals(right);
        }

        public bool Equals(ToolVersion other)
        {
            return other.Build == Build && other.Major == Major && other.Minor == Minor && other.Revision == Revision;
        }
    }
}
