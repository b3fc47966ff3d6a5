using Dorreren.FE.Types;
using lib.WpfExtensions.Core.Data;
using Norvatec.Nessy.Misc.UIControls.UpDown;

namespace Norvatec.Nessy.Misc.WpfControls.SpeedRangeControl.BL
{
    /// <summary>
    /// Steps a value shown in user units by one unit of the normalized value behind it: an up/down control
    /// with this handler changes the normalized value within its limits, and the UI data, whose callbacks
    /// convert from the normalized value, shows the result.
    /// </summary>
    public class IncrementDecrementOverride : IIncrementDecrementOverride
    {
        private readonly FENumericType<int> _normalizedValue;
        private readonly UIData _uiData;

        public IncrementDecrementOverride(FENumericType<int> normalizedValue, UIData uiData)
        {
            _normalizedValue = normalizedValue;
            _uiData = uiData;
        }

        public void Increment(double? currentValue)
        {
            if (CanIncrement(currentValue)) Step(1);
        }

        public void Decrement(double? currentValue)
        {
            if (CanDecrement(currentValue)) Step(-1);
        }

        public bool CanIncrement(double? currentValue)
        {
            return _normalizedValue.Value < _normalizedValue.MaxValue;
        }

        public bool CanDecrement(double? currentValue)
        {
            return _normalizedValue.Value > _normalizedValue.MinValue;
        }

        private void Step(int step)
        {
            _normalizedValue.Value += step;
            _uiData.OnPropertyChanged("Value");
        }
    }
}
