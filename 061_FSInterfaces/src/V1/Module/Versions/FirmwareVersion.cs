/*
 * Represents a firmware version as four mutable bytes: a component character stored as its ASCII
 * code, a version, a revision and a build. The string methods turn the component byte back into a
 * character and print version and revision, with a two-digit revision, and optionally the build.
 * Equality, hashing and the ordering operators look only at version, revision and build, in that
 * order of priority, so the component never affects comparison. Clone returns a memberwise copy,
 * which for these byte fields is fully independent.
 */
namespace FSInterfaces.V1.Module.Versions
{
    using System;
    using System.Diagnostics;
    using System.Text;

    [Serializable]
    [DebuggerDisplay("Type = {GetType().Name}, " +
                     "Version = {Version}, " +
                     "Revision = {Revision}, " +
                     "ToString = {ToString()}")]
    public sealed class FirmwareVersion : ICloneable
    {
        /// <summary>
        /// Applied when the parameterless constructor runs; the other three fields start at 0.
        /// </summary>
        private const byte DefaultComponent = 86;
        private byte _component = DefaultComponent;
        private byte _build;
        private byte _revision;
        private byte _version;

        public byte Component
        {
            get
            {
                return _component;
            }

            set
            {
                _component = value;
            }
        }

        public byte Version
        {
            get
            {
                return _version;
            }

            set
            {
                _version = value;
            }
        }

        public byte Revision
        {
            get
            {
                return _revision;
            }

            set
            {
                _revision = value;
            }
        }

        public byte Build
        {
            get
            {
                return _build;
            }

            set
            {
                _build = value;
            }
        }

        public FirmwareVersion()
        {
        }

        public FirmwareVersion(byte component, byte version, byte revision, byte build)
        {
            Component = component;
            Version = version;
            Revision = revision;
            Build = build;
        }

        /// <summary>
        /// Encodes the char as ASCII; a char outside ASCII becomes the encoder's replacement byte
        /// rather than throwing.
        /// </summary>
        public FirmwareVersion(char component, byte version, byte revision, byte build)
        {
            Component = Encoding.ASCII.GetBytes(new[] { component })[0];
            Version = version;
            Revision = revision;
            Build = build;
        }

        /// <summary>
        /// Example: component 'A', version 2, revision 5 gives "A 2.05"; the build is left out.
        /// </summary>
        public string ToShortString()
        {
            string componentText = Encoding.ASCII.GetString(new[] { Component });
            return $"{componentText} {Version}.{Revision:00}";
        }

        /// <summary>
        /// Keeps only the version and prints the literal "xx" in place of the revision, e.g. "A
        /// 2.xx".
        /// </summary>
        public string ToRevisionString()
        {
            string componentText = Encoding.ASCII.GetString(new[] { Component });
            return $"{componentText} {Version}.xx";
        }

        /// <summary>
        /// Being static, it formats raw bytes with no instance; component 'A', version 2, revision
        /// 5, build 17 gives "A 2.05.17".
        /// </summary>
        public static string ToString(byte component, byte version, byte revision, byte build)
        {
            string componentText = Encoding.ASCII.GetString(new[] { component });
            return $"{componentText} {version}.{revision:00}.{build}";
        }

        public override string ToString()
        {
            return ToString(Component, Version, Revision, Build);
        }

        /// <summary>
        /// Component is not compared, so versions differing only in component are equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            // If parameter is null return false.
            if (ReferenceEquals(obj, null))
            {
                return false;
            }

            if (ReferenceEquals(obj, this))
            {
                return true;
            }

            FirmwareVersion otherVersion = obj as FirmwareVersion;
            if (ReferenceEquals(otherVersion, null))
            {
                return false;
            }

            // Return true if the fields match:
            return (Version == otherVersion.Version)
                   && (Revision == otherVersion.Revision)
                   && (Build == otherVersion.Build);
        }
        /// <summary>
        /// Each term is multiplied by the same 13 before the XOR, so equal version and revision
        /// cancel: 1.1.7 and 2.2.7 both hash to 13*7 = 91. It ignores the component, matching
        /// Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return (13 * Version) ^ (13 * Revision) ^ (13 * Build);
        }

        /// <summary>
        /// Two nulls are equal through the reference check; a null left side with a non-null right
        /// returns false, and a null right side reaches Equals, which returns false.
        /// </summary>
        public static bool operator ==(FirmwareVersion obj1, FirmwareVersion obj2)
        {
            if (ReferenceEquals(obj1, obj2))
            {
                return true;
            }

            // If one is null, but not both, return false.
            if (ReferenceEquals(obj1, null))
            {
                return false;
            }

            return (obj1.Equals(obj2));
        }

        public static bool operator !=(FirmwareVersion obj1, FirmwareVersion obj2)
        {
            return !(obj1 == obj2);
        }

        /// <summary>
        /// The null checks go through the overloaded ==, which returns without dereferencing a
        /// null. Any null operand makes every ordering operator return false, so neither a &lt; b
        /// nor a &gt;= b holds then. Example: 2.05.1 &lt; 2.10.0 is true because the revisions
        /// differ before builds are looked at.
        /// </summary>
        public static bool operator <(FirmwareVersion obj1, FirmwareVersion obj2)
        {
            if ((obj1 == null) || (obj2 == null))
            {
                return false;
            }

            if (obj1.Version != obj2.Version)
            {
                return (obj1.Version < obj2.Version);
            }

            if (obj1.Revision != obj2.Revision)
            {
                return (obj1.Revision < obj2.Revision);
            }

            return (obj1.Build < obj2.Build);
        }

        /// <summary>
        /// Built from &lt; and ==, so it shares their component-blind comparison.
        /// </summary>
        public static bool operator >(FirmwareVersion obj1, FirmwareVersion obj2)
        {
            return (obj1 != null) && (obj2 != null) && !(obj1 < obj2) && !(obj1 == obj2);
        }

        public static bool operator <=(FirmwareVersion obj1, FirmwareVersion obj2)
        {
            return obj1 != null && obj2 != null && ((obj1 < obj2) || (obj1 == obj2));
        }

        public static bool operator >=(FirmwareVersion obj1, FirmwareVersion obj2)
        {
            return obj1 != null && obj2 != null && ((obj1 > obj2) || (obj1 == obj2));
        }

        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
