/*
 * Describes one supported function element type: its IDs, version, execution time, an optional cap
 * on uses per configuration, and its resource usage. Equality and hashing use only the identity,
 * version and time fields.
 */
namespace Dorreren.LogicEditor.Interfaces
{
    public class SupportedFE
    {
        /// <summary>
        /// The default cap of uint.MaxValue counts as unlimited. A null usage becomes the shared
        /// NoUsage, so ResourceUsage is never null.
        /// </summary>
        public SupportedFE(int id, int subID, int majorVersion, int minorVersion, int executionTime, uint maxUsableInConfig = uint.MaxValue, DorrerenResourceUsage resourceUsage = null)
        {
            ID = id;
            SubID = subID;
            MajorVersion = majorVersion;
            MinorVersion = minorVersion;
            ExecutionTime = executionTime;
            MaxUsableInConfig = maxUsableInConfig;
            ResourceUsage = resourceUsage ?? DorrerenResourceUsage.NoUsage;
        }

        public int ID { get; private set; }
        public int SubID { get; private set; }
        public int MajorVersion { get; private set; }
        public int MinorVersion { get; private set; }
        public int ExecutionTime { get; private set; }
        public uint MaxUsableInConfig { get; private set; }

        public DorrerenResourceUsage ResourceUsage { get; private set; }

        /// <summary>
        /// True for any cap below uint.MaxValue: a cap of 4 gives true, while the default gives
        /// false.
        /// </summary>
        public bool IsUsabilityInConfigLimited()
        {
            return MaxUsableInConfig < uint.MaxValue;
        }

        /// <summary>
        /// MaxUsableInConfig and ResourceUsage are ignored, so entries that differ only there are
        /// equal; the hash uses the same five fields.
        /// </summary>
        protected bool Equals(SupportedFE other)
        {
            return ID == other.ID && SubID == other.SubID && MajorVersion == other.MajorVersion && MinorVersion == other.MinorVersion && ExecutionTime == other.ExecutionTime;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            if (obj.GetType() != this.GetType())
                return false;
            return Equals((SupportedFE)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = ID;
                hashCode = (hashCode * 397) ^ SubID;
                hashCode = (hashCode * 397) ^ MajorVersion;
                hashCode = (hashCode * 397) ^ MinorVersion;
                hashCode = (hashCode * 397) ^ ExecutionTime;
                return hashCode;
            }
        }

        /// <summary>
        /// Omits SubID and the execution time, so ID 12 at version 1.3 prints "FE 12 v1.3" whatever
        /// its SubID.
        /// </summary>
        public override string ToString()
        {
            return string.Format("FE {0} v{1}.{2}", ID, MajorVersion, MinorVersion);
        }
    }
}
