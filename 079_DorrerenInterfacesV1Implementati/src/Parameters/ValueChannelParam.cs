/*
 * Holds a current and a default value of a struct type and raises the ChannelParam change
 * notification only when a value really changes. The copy constructor takes one snapshot of
 * another parameter's two values. Setting DefaultValue never touches CurrentValue.
 */
using FSInterfaces.V1.ChannelParameter;
using Norvatec.Nessy.Misc.Utils;
using System;

namespace Dorreren.Interfaces.V1.Implementations.Parameters
{
  public class ValueChannelParam<TValue> : ChannelParam, IValueChannelParameter<TValue>, IChannelParameter
    where TValue : struct
  {
    private TValue _currentValue;
    private TValue _defaultValue;

    public ValueChannelParam(string name) : base(name)
    {
    }

    public ValueChannelParam(IValueChannelParameter<TValue> channelParameter) : base(channelParameter)
    {
      // This check runs only after the base constructor has already received channelParameter.
      if (channelParameter == null)
        throw new ArgumentNullException("channelParameter");
      this._currentValue = channelParameter.CurrentValue;
      this._defaultValue = channelParameter.DefaultValue;
    }

    public virtual TValue CurrentValue
    {
      get { return this._currentValue; }
      set
      {
        // Comparison goes through Equals, so for float, assigning NaN when the value is already
        // NaN counts as unchanged and raises nothing, although NaN == NaN is false.
        if (value.Equals(this._currentValue))
          return;
        this._currentValue = value;
        this.OnPropertyChanged(nameof (CurrentValue));
      }
    }

    public virtual TValue DefaultValue
    {
      get { return this._defaultValue; }
      set
      {
        if (this._defaultValue.Equals(value))
          return;
        this._defaultValue = value;
        this.OnPropertyChanged(nameof (DefaultValue));
      }
    }

    public override string ToString()
    {
      return StringHelper.Format("Current = {0}, Default = {1}",
        this.CurrentValue, this.DefaultValue);
    }
  }
}
