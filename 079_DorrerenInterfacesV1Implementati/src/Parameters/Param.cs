/*
 * A strongly typed key that wraps a ChannelParameterId. The type argument only fixes the value
 * type that the extension lookups cast to. Equality and hashing use the Id alone.
 */
using FSInterfaces.V1.ChannelParameter;
using System;

namespace Dorreren.Interfaces.V1.Implementations.Parameters
{
  public struct Param<TParamValue> : IEquatable<Param<TParamValue>>
  {
    public Param(ChannelParameterId id) : this()
    {
      this.Id = id;
    }

    public ChannelParameterId Id { get; private set; }

    public bool Equals(Param<TParamValue> other)
    {
      return object.Equals(other.Id, this.Id);
    }

    public override bool Equals(object obj)
    {
      if (obj == null)
        return false;
      // The exact-type check means Param<int> and Param<bool> with the same Id are unequal here,
      // although they share a hash code.
      if (obj.GetType() != typeof (Param<TParamValue>))
        return false;
      return this.Equals((Param<TParamValue>) obj);
    }

    public override int GetHashCode()
    {
      return this.Id.GetHashCode();
    }

    public static bool operator ==(Param<TParamValue> left, Param<TParamValue> right)
    {
      return left.Equals(right);
    }

    public static bool operator !=(Param<TParamValue> left, Param<TParamValue> right)
    {
      return !left.Equals(right);
    }

    public override string ToString()
    {
      return string.Format("{0} of type {1}", this.Id, typeof (TParamValue).Name);
    }
  }
}
