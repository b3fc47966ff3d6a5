/*
 * Extends the value parameter with a stored minimum, maximum and optional interval. MinValue and
 * MaxValue raise the base class's property-change notification only when they actually change. No
 * setter here compares the range bounds with each other or with CurrentValue.
 */
using FSInterfaces.V1.ChannelParameter;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.Interfaces.V1.Implementations.Parameters
{
  public class MinMaxChannelParam<TValue> : ValueChannelParam<TValue>, IMinMaxChannelParameter<TValue>,
    IValueChannelParameter<TValue>, IChannelParameter where TValue : struct
  {
    private TValue? _interval;
    private TValue _minValue;
    private TValue _maxValue;

    public MinMaxChannelParam(string name) : base(name)
    {
    }

    /// <summary>
    /// Copies the values and the range once, as the value parameter's copy constructor does.
    /// </summary>
    public MinMaxChannelParam(IMinMaxChannelParameter<TValue> channelParameter) : base(channelParameter)
    {
      this._minValue = channelParameter.MinValue;
      this._maxValue = channelParameter.MaxValue;
    }

    /// <summary>
    /// Null means no interval is set. Unlike MinValue and MaxValue, assigning this raises no change
    /// notification.
    /// </summary>
    public TValue? Interval
    {
      get { return this._interval; }
      set { this._interval = value; }
    }

    public virtual TValue MinValue
    {
      get { return this._minValue; }
      set
      {
        // Equal values return early, so assigning the same bound twice notifies once.
        if (this._minValue.Equals(value))
          return;
        this._minValue = value;
        this.OnPropertyChanged(nameof (MinValue));
      }
    }

    public virtual TValue MaxValue
    {
      get { return this._maxValue; }
      set
      {
        if (this._maxValue.Equals(value))
          return;
        this._maxValue = value;
        this.OnPropertyChanged(nameof (MaxValue));
      }
    }

    public override string ToString()
    {
      return StringHelper.Format("Current = {0}, Default = {1}, Min = {2}, Max = {3}",
        this.CurrentValue, this.DefaultValue, this.MinValue, this.MaxValue);
    }
  }
}
