/*
 * Immutable value naming one flexi loop pin by its role and number. Factory methods fix the role,
 * and Equals, GetHashCode, == and != all compare both role and pin number.
 */
namespace FSInterfaces.V1_6_1.Module.FlexiLoop
{
  public struct FlexiLoopPin
  {
    public FlexiLoopPin(FlexiLoopPinType type, int pin)
      : this()
    {
      Type = type;
      Pin = pin;
    }

    /// <summary>
    /// Shorthand for new FlexiLoopPin(FlexiLoopPinType.SafetyPin, pin); the next two factories
    /// differ only in the role.
    /// </summary>
    public static FlexiLoopPin SafetyPin(int pin)
    {
      return new FlexiLoopPin(FlexiLoopPinType.SafetyPin, pin);
    }

    public static FlexiLoopPin DataInputPin(int pin)
    {
      return new FlexiLoopPin(FlexiLoopPinType.DataInputPin, pin);
    }

    public static FlexiLoopPin DataOutputPin(int pin)
    {
      return new FlexiLoopPin(FlexiLoopPinType.DataOutputPin, pin);
    }
    
    public FlexiLoopPinType Type { get; private set; }
    
    public int Pin { get; private set; }

    public bool Equals(FlexiLoopPin other)
    {
      return Type.Equals(other.Type) && Pin == other.Pin;
    }

    public override bool Equals(object obj)
    {
      if (obj == null)
      {
        return false;
      }

      return obj is FlexiLoopPin && Equals((FlexiLoopPin)obj);
    }
    
    public override int GetHashCode()
    {
      // The pin number is not range-checked. If the role hashes to 1, pin 3 gives 397 ^ 3 = 398.
      return Type.GetHashCode() * 397 ^ Pin;
    }
    
    public static bool operator ==(FlexiLoopPin left, FlexiLoopPin right)
    {
      return left.Equals(right);
    }

    public static bool operator !=(FlexiLoopPin left, FlexiLoopPin right)
    {
      return !left.Equals(right);
    }

    public override string ToString()
    {
      // An enum prints as its member name, e.g. "SafetyPin 3".
      return string.Format("{0} {1}", Type, Pin);
    }
  }
} // namespace 
