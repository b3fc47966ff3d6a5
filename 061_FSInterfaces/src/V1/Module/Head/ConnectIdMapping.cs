using System;
using System.Collections.Generic;

namespace FSInterfaces.V1.Module.Head
{
    /// <summary>
    /// Helper for creating a connect id mapping.
    /// </summary>
    public struct ConnectIdMapping : System.IEquatable<ConnectIdMapping>
    {
        /// <summary>
        /// The new connect id.
        /// </summary>
        private readonly int _newConnectId;

        /// <summary>
        /// The original connect id.
        /// </summary>
        private readonly int _originalConnectId;

        /// <summary>
        /// The new connect id.
        /// </summary>
        public int NewConnectId
        {
            get { return _newConnectId; }
        }

        /// <summary>
        /// The original connect id.
        /// </summary>
        public int OriginalConnectId
        {
            get { return _originalConnectId; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConnectIdMapping" /> class.
        /// </summary>
        /// <param name="originalConnectId">The original connect id.</param>
        /// <param name="newConnectId">The new connect id.</param>
        public ConnectIdMapping(int originalConnectId, int newConnectId)
        {
            // The order is original id first, then new id. ToString shows the same direction: (3,
            // 7) prints "3 => 7".
            _originalConnectId = originalConnectId;
            _newConnectId = newConnectId;
        }

        /// <summary>
        /// Retrieves a string representative for the instance.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} => {1}", OriginalConnectId, NewConnectId);
        }

        /// <summary>
        /// Determines whether the specified <see cref="ConnectIdMapping" />, is equal to this instance.
        /// </summary>
        /// <param name="other">The <see cref="ConnectIdMapping" /> to compare with this instance.</param>
        /// <returns>
        /// <c>true</c> if the specified <see cref="ConnectIdMapping" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public bool Equals(ConnectIdMapping other)
        {
            // Both ids must match, so a mapping and its reverse, (3, 7) and (7, 3), are different.
            return other._newConnectId == _newConnectId && other._originalConnectId == _originalConnectId;
        }

        /// <summary>
        /// Determines whether the specified <see cref="System.Object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="System.Object" /> to compare with this instance.</param>
        /// <returns>
        /// <c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            // Exact type check. Only a boxed ConnectIdMapping can be equal.
            if (obj.GetType() != typeof(ConnectIdMapping))
                return false;
            return Equals((ConnectIdMapping) obj);
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="System.Object" />.
        /// </returns>
        public override int GetHashCode()
        {
            unchecked
            {
                // unchecked lets the multiplication wrap instead of throwing in checked builds.
                // Multiplying one id keeps a mapping and its reverse apart: (3, 7) hashes to 7*397
                // ^ 3 = 2776, and (7, 3) to 3*397 ^ 7 = 1184.
                return (_newConnectId.GetHashCode() * 397) ^ _originalConnectId.GetHashCode();
            }
        }

        /// <summary>
        /// Implements the operator ==.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>
        /// The result of the operator.
        /// </returns>
        public static bool operator ==(ConnectIdMapping left, ConnectIdMapping right)
        {
            return left.Equals(right);
        }

        /// <summary>
        /// Implements the operator !=.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>
        /// The result of the operator.
        /// </returns>
        public static bool operator !=(ConnectIdMapping left, ConnectIdMapping right)
        {
            return !left.Equals(right);
        }
    }


    /// <summary>
    /// Helper class for handling a list of <see cref="ConnectIdMapping"/> objects.
    /// </summary>
    public sealed class ConnectIdMappingCollection : List<ConnectIdMapping>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConnectIdMappingCollection"/> class.
        /// </summary>
        public ConnectIdMappingCollection() : base() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConnectIdMappingCollection"/> class.
        /// </summary>
        /// <param name="collection">The collection.</param>
        public ConnectIdMappingCollection(IEnumerable<ConnectIdMapping> collection)
        {
            // A null collection gives an empty list instead of throwing.
            if (collection != null)
                AddRange(collection);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConnectIdMappingCollection" /> class.
        /// </summary>
        /// <param name="capacity">The capacity.</param>
        public ConnectIdMappingCollection(int capacity) : base(capacity) { }

        /// <summary>
        /// Adds the specified connect id mapping data.
        /// </summary>
        /// <param name="originalConnectId">The original connect id.</param>
        /// <param name="newConnectId">The new connect id.</param>
        public void Add(int originalConnectId, int newConnectId)
        {
            // No check for an existing original id, so duplicates can be added. The lookups below
            // then see only the first one.
            Add(new ConnectIdMapping(originalConnectId, newConnectId));
        }

        /// <summary>
        /// Gets the new connect id.
        /// </summary>
        /// <param name="originalConnectId">The original connect id.</param>
        /// <param name="defaultValue">The default value.</param>
        /// <returns>The new connect id.</returns>
        public int GetNewConnectId(int originalConnectId, int defaultValue)
        {
            // Linear search in insertion order, where the first match wins. defaultValue comes
            // back when nothing matches, including on an empty collection.
            foreach (ConnectIdMapping mapping in this)
            {
                if (mapping.OriginalConnectId == originalConnectId)
                    return mapping.NewConnectId;
            }
            return defaultValue;
        }

        /// <summary>
        /// Gets the original connect id.
        /// </summary>
        /// <param name="newConnectId">The new connect id.</param>
        /// <param name="defaultValue">The default value.</param>
        /// <returns>The original connect id.</returns>
        public int GetOriginalConnectId(int newConnectId, int defaultValue)
        {
            // Reverse lookup. If several original ids map to the same new id, the one added
            // earliest is returned.
            foreach (ConnectIdMapping mapping in this)
            {
                if (mapping.NewConnectId == newConnectId)
                    return mapping.OriginalConnectId;
            }
            return defaultValue;
        }
    }
}
