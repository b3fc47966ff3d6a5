/*
 * Immutable value pairing a flexi loop index with an LedStyle, with equality and hashing over both
 * fields.
 */
using FSInterfaces.V1_6_1.Module.Online;

namespace FSInterfaces.V1_6_1.Module.FlexiLoop
{
  public struct FlexiLoopOnlineMonitorState
  {
    public FlexiLoopOnlineMonitorState(int flexiLoopIndex, LedStyle ledStyle)
      : this()
    {
      FlexiLoopIndex = flexiLoopIndex;
      LedStyle = ledStyle;
    }

    public int FlexiLoopIndex { get; private set; }

    public LedStyle LedStyle { get; private set; }

    public bool Equals(FlexiLoopOnlineMonitorState other)
    {
      return FlexiLoopIndex == other.FlexiLoopIndex && LedStyle.Equals(other.LedStyle);
    }

    public override bool Equals(object obj)
    {
      if (obj == null)
      {
        return false;
      }

      return obj is FlexiLoopOnlineMonitorState && Equals((FlexiLoopOnlineMonitorState)obj);
    }
    
    public override int GetHashCode()
    {
      // Multiplication binds tighter than XOR, so this is (index * 397) ^ styleHash; index 2 with
      // a style hash of 5 gives 794 ^ 5 = 799.
      return FlexiLoopIndex * 397 ^ LedStyle.GetHashCode();
    }

    public override string ToString()
    {
      return string.Format("FlexiLoop {0}: {1}", FlexiLoopIndex, LedStyle);
    }
  }
} // namespace 
