/*
 * Records which element is attached to a flexi loop through three pins (safety, data input and
 * data output). It gives value equality, so two instances with the same element and the same pins
 * compare equal and hash alike.
 */
using FSInterfaces.V1.Element;

namespace FSInterfaces.V1_6_1.Module.FlexiLoop
{
  public class FlexiLoopConnection
  {
    public IElement Element { get; set; }

    public FlexiLoopPin SafetyPin { get; set; }

    public FlexiLoopPin DataInputPin { get; set; }

    public FlexiLoopPin DataOutputPin { get; set; }

    protected bool Equals(FlexiLoopConnection other)
    {
      // Element goes through the static object.Equals, which accepts nulls; the pins are structs,
      // so their Equals calls cannot meet a null.
      return Equals(Element, other.Element) && SafetyPin.Equals(other.SafetyPin) && DataInputPin.Equals(other.DataInputPin) && DataOutputPin.Equals(other.DataOutputPin);
    }

    public override bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj))
      {
        return false;
      }
      if (ReferenceEquals(this, obj))
      {
        return true;
      }
      // The runtime types must match exactly, so a subclass instance never equals a base instance.
      if (obj.GetType() != GetType())
      {
        return false;
      }

      return Equals((FlexiLoopConnection)obj);
    }

    public override int GetHashCode()
    {
      unchecked
      {
        int hashCode = (Element != null ? Element.GetHashCode() : 0);
        // Multiplying by 397 before each XOR makes the hash depend on field order, not just on the
        // set of pins.
        hashCode = (hashCode * 397) ^ SafetyPin.GetHashCode();
        hashCode = (hashCode * 397) ^ DataInputPin.GetHashCode();
        hashCode = (hashCode * 397) ^ DataOutputPin.GetHashCode();
        return hashCode;
      }
    }

    public override string ToString()
    {
      // Needs Element and its UIInfo to be set.
      return string.Format("Connected {0}", Element.UIInfo.Title);
    }
  }
} // namespace 
