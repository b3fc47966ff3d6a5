/*
 * Two small immutable value types for the data recorder: an ID wrapping a 64-bit number, and a
 * location made of a source type and a bit offset. Both give value equality, hashing, == and !=
 * over their fields, so they can serve as dictionary keys.
 */
using System;
using FSInterfaces.V1.PI;

namespace FSInterfaces.V1_6_3.DataRecorder
{
  public struct RecorderValueID
  {
    /// <summary>
    /// default(RecorderValueID) wraps 0, since every struct has an all-zero default state.
    /// </summary>
    private readonly long _id;

    public RecorderValueID(long id)
    {
      _id = id;
    }

    /// <summary>
    /// The conversion is explicit, so getting the raw number needs a cast such as (long)id; going
    /// back from a long requires the constructor.
    /// </summary>
    public static explicit operator long(RecorderValueID id)
    {
      return id._id;
    }

    public bool Equals(RecorderValueID other)
    {
      return _id == other._id;
    }

    public override bool Equals(object obj)
    {
      if (obj == null)
      {
        return false;
      }

      return obj is RecorderValueID && Equals((RecorderValueID)obj);
    }

    public override int GetHashCode()
    {
      // long.GetHashCode XORs the two 32-bit halves, so ids that differ only in their high bits
      // still get different hashes.
      return _id.GetHashCode();
    }

    public static bool operator ==(RecorderValueID left, RecorderValueID right)
    {
      return left.Equals(right);
    }

    public static bool operator !=(RecorderValueID left, RecorderValueID right)
    {
      return !left.Equals(right);
    }

    public override string ToString()
    {
      // Prints with a leading hash sign, so id 42 shows as "#42".
      return "#" + _id;
    }
  }

  public struct RecorderValueLocation
  {
    public RecorderValueLocation(SourceType sourceType, int bitOffset)
      : this()
    {
      SourceType = sourceType;
      BitOffset = bitOffset;
    }

    public int BitOffset { get; private set; }

    public SourceType SourceType { get; private set; }

    public bool Equals(RecorderValueLocation other)
    {
      return BitOffset == other.BitOffset && SourceType == other.SourceType;
    }
    
    public override bool Equals(object obj)
    {
      if (obj == null)
      {
        return false;
      }

      return obj is RecorderValueLocation && Equals((RecorderValueLocation)obj);
    }
    
    public override int GetHashCode()
    {
      // An offset of 8 with source type value 1 hashes to (8 * 397) ^ 1 = 3176 ^ 1 = 3177.
      return BitOffset * 397 ^ (int)SourceType;
    }
    
    public static bool operator ==(RecorderValueLocation left, RecorderValueLocation right)
    {
      return left.Equals(right);
    }

    public static bool operator !=(RecorderValueLocation left, RecorderValueLocation right)
    {
      return !left.Equals(right);
    }

    public override string ToString()
    {
      return string.Format("{0} (SourceType: {1})", BitOffset, SourceType);
    }
  }
} // namespace 
