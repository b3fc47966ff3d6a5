/*
 * Narrows a double to int, uint, short or ushort with a checked cast, returning null instead of
 * throwing when the value, truncated toward zero, falls outside the target range or is NaN.
 */
using System;

namespace Dorreren.FE.Common.BL
{
  public static class MotionExtensionMethods
  {
    public static int? ToInt(this double value)
    {
      try
      {
        return checked((int)value);
      }
      catch (OverflowException)
      {
        return null;
      }
    }

    public static uint? ToUnsignedInt(this double value)
    {
      try
      {
        return checked((uint)value);
      }
      catch (OverflowException)
      {
        return null;
      }
    }

    public static short? ToShort(this double value)
    {
      try
      {
        return checked((short)value);
      }
      catch (OverflowException)
      {
        return null;
      }
    }

    public static ushort? ToUnsignedShort(this double value)
    {
      try
      {
        // For example, 65535.9 truncates to 65535 and converts, while 65536.0 or -1.0 come back as
        // null.
        return checked((ushort)value);
      }
      catch (OverflowException)
      {
        return null;
      }
    }
  }
}
