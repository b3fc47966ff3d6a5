using System;

namespace Dorreren.FE.Types
{
    /// <summary>
    /// Holds the raw value of an enum type as a long and reports every real change as (oldValue,
    /// newValue).
    /// </summary>
    internal sealed class FEEnumTypeValueStore
    {
        public FEEnumTypeValueStore(long initialValue)
        {
            _value = initialValue;
        }

        private long _value;

        public long Value
        {
            get { return _value; }
            set
            {
                // Don't check things like "if (value < Min || value > Max)" here because
                // this could lead to problems during deserialization if the range is restricted
                // (then the parameterization may become invalid because of a deserialization problem with the range).
                // The check is done in the outer Value property.
                if (!object.Equals(_value, value))
                {
                    var oldValue = _value;
                    _value = value;
                    // The handler is copied first, so an unsubscribe on another thread between the
                    // null check and the call cannot cause a NullReferenceException.
                    var ev = ValueChanged;
                    if (ev != null)
                        ev(oldValue, value);
                }
            }
        }

        public event Action<long, long> ValueChanged;

        public override string ToString()
        {
            return _value.ToString();
        }
    }
}
