/*
 * Three-part FE version whose minor and build may be unknown. Display keeps that distinction by
 * printing X, but equality, hashing, ordering and every comparison operator go through ToVersion,
 * where an unknown part counts as 0.
 */
using System;

namespace Dorreren.FE.Interfaces
{
	[Serializable]
	public struct FEVersion :  IComparable<FEVersion>
	{
		private readonly byte _major;
		private readonly byte? _minor;
		private readonly byte? _build;


		public FEVersion(byte major, byte? minor = null, byte? build = null)
		{
			_major = major;
			_minor = minor;
			_build = build;
		}


		public byte Major
		{
			get { return _major; }
		}


		public byte Minor
		{
			get { return _minor ?? 0; }
		}


		public byte Build
		{
			get { return _build ?? 0; }
		}


		public string ShortFormat
		{
		    // Example: major 2 with no minor gives "2.X".
		    get { return string.Format("{0}.{1}", Major, _minor.HasValue ? _minor.ToString() : "X"); }
		}


		public string LongFormat
		{
		    get { return string.Format("{0}.{1}.{2}", Major, _minor.HasValue ? _minor.ToString() : "X", _build.HasValue ? _build.ToString() : "X"); }
		}


	    /// <summary>
	    /// Because unknown parts count as 0, 1.2.X equals 1.2.0 even though their LongFormat
	    /// strings differ.
	    /// </summary>
	    public bool Equals(FEVersion other)
		{
		    return this.ToVersion().Equals(other.ToVersion());
		}


	    public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			return obj.GetType() == typeof (FEVersion) && Equals((FEVersion) obj);
		}


	    public override int GetHashCode()
		{
		    return this.ToVersion().GetHashCode();
		}


		public static bool operator ==(FEVersion left, FEVersion right)
		{
			return left.Equals(right);
		}


		public static bool operator !=(FEVersion left, FEVersion right)
		{
			return !left.Equals(right);
		}


        public static bool operator >(FEVersion left, FEVersion right)
        {
            // Ordering compares major, then minor, then build numerically, so 1.10 is greater than
            // 1.9.
            return left.ToVersion() > right.ToVersion();
        }


        public static bool operator <(FEVersion left, FEVersion right)
        {
            return left.ToVersion() < right.ToVersion();
        }


        public static bool operator >=(FEVersion left, FEVersion right)
        {
            return left.ToVersion() >= right.ToVersion();
        }


        public static bool operator <=(FEVersion left, FEVersion right)
        {
            return left.ToVersion() <= right.ToVersion();
        }


        private Version ToVersion()
		{
		    return new Version(this.Major, this.Minor, this.Build, 0);
		}


		public int CompareTo(FEVersion other)
		{
		    return this.ToVersion().CompareTo(other.ToVersion());
		}


        public override string ToString()
        {
            return LongFormat;
        }
	}
}
