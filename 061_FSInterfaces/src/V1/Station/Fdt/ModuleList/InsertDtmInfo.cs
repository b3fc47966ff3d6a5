using System;
using System.Diagnostics;

namespace FSInterfaces.V1.Station.Fdt.ModuleList
{
    /// <summary>
    /// <para>Defines a new DTM to be inserted on a chain.</para>
    /// </summary>
    [DebuggerDisplay("Type = {GetType().Name}, InsertAddress = {InsertAddress}, FdtName = {FdtName}")]
    public struct InsertDtmInfo : IEquatable<InsertDtmInfo>
    {
        /// <summary>
        /// An immutable value that describes one DTM to insert. A default instance has a default
        /// address and null name and parameters. Equality compares all three fields by value.
        /// </summary>
        private readonly DtmAddress _insertAddress;
        private readonly string _fdtName;
        private readonly string _xmlParameters;

        public DtmAddress InsertAddress { get { return _insertAddress; } }
        public string FdtName { get { return _fdtName; } }

        /// <summary>
        /// <para>Some kind of device DTM require additional information, like for example a gateway DTM.</para>
        /// </summary>
        public string XmlParameters { get { return _xmlParameters; } }

        /// <summary>
        /// The add address <strong>_must_</strong> reference a station not being added.
        /// </summary>
        public InsertDtmInfo(DtmAddress insertAddress, string fdtName)
            : this(insertAddress, fdtName, null)
        {
        }

        /// <summary>
        /// The add address <strong>_must_</strong> reference a station not being added.
        /// </summary>
        public InsertDtmInfo(DtmAddress insertAddress, string fdtName, string xmlParameters)
        {
            _insertAddress = insertAddress;
            _fdtName = fdtName;
            _xmlParameters = xmlParameters;
        }

        #region Equality

        public override bool Equals(object obj)
        {
            // Only a boxed InsertDtmInfo can match; null or any other type gives false.
            return obj is InsertDtmInfo && Equals((InsertDtmInfo)obj);
        }

        public override int GetHashCode()
        {
            // A null string hashes as 0. This agrees with Equals, where two null strings compare
            // equal.
            int p = InsertAddress.GetHashCode();
            int t = FdtName == null ? 0 : FdtName.GetHashCode();
            int q = XmlParameters == null ? 0 : XmlParameters.GetHashCode();
            return p ^ t ^ q;
        }

        public static bool operator ==(InsertDtmInfo obj1, InsertDtmInfo obj2)
        {
            return obj1.Equals(obj2);
        }

        public static bool operator !=(InsertDtmInfo obj1, InsertDtmInfo obj2)
        {
            return !(obj1 == obj2);
        }

        public bool Equals(InsertDtmInfo other)
        {
            // String == compares ordinally and is case-sensitive, so names differing only in case
            // are different inserts.
            return InsertAddress == other.InsertAddress && FdtName == other.FdtName && XmlParameters == other.XmlParameters;
        }

        #endregion
    }
}
