using System.Collections.Generic;
using System.Diagnostics;

namespace FSInterfaces.PrivateInterfaces.Fdt.Persistence
{
    /// <summary>
    /// Container that holds the information needed for creating a scan instance.
    /// </summary>
    [DebuggerDisplay("Type = {GetType().Name}, FdtName = {FdtName}, BlockContents = {BlockContents.Count}")]
    public sealed class ScanInstanceArgs
    {
        private string _fdtName;

        /// <summary>
        /// Gets or sets the DTM name that must be used for the scan instance (may be <c>null</c>).
        /// </summary>
        /// <value>The FDT name.</value>
        public string FdtName
        {
            get { return _fdtName; }
            set { _fdtName = value; }
        }

        /// <summary>
        /// Read-only reference, but the dictionary contents can change freely through
        /// BlockContents, which changes the hash code.
        /// </summary>
        private readonly Dictionary<int, byte[]> _blockContents = new Dictionary<int, byte[]>();

        /// <summary>
        /// Gets a dictionary with block contents which can be scanned.
        /// </summary>
        public IDictionary<int, byte[]> BlockContents { get { return _blockContents; } }

        #region equality members

        /// <summary>
        /// The dictionaries are compared by reference, not by content. Two instances are equal only
        /// when they share the same dictionary, which no two instances do because each creates its
        /// own. So equality holds in practice only for the same object.
        /// </summary>
        public bool Equals(ScanInstanceArgs other)
        {
            if (other is null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            return Equals(other._blockContents, _blockContents) && Equals(other._fdtName, _fdtName);
        }

        public override bool Equals(object obj)
        {
            if (obj is null)
                return false;

            if (ReferenceEquals(this, obj))
                return true;

            return obj.GetType() == typeof(ScanInstanceArgs) && Equals((ScanInstanceArgs)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Hashes the dictionary reference, in line with the reference-based Equals above.
                return (_blockContents.GetHashCode() * 397) ^ (_fdtName != null ? _fdtName.GetHashCode() : 0);
            }
        }

        #endregion equality members

        public override string ToString()
        {
            // Returns null when no FDT name is set.
            return FdtName;
        }
    }
}
