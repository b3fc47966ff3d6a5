/*
 * Keeps one value in a field and raises ValueChanged only when a new value differs according to
 * UIData.AreValuesEqual.
 */
using System;

namespace lib.WpfExtensions.Core.Data
{
    public class DefaultValueStore : IUIDataValueStore
    {
        public event Action ValueChanged;

        private object _value;

        /// <summary>
        /// The uiData argument is ignored, so one store instance holds a single value whichever
        /// UIData calls it.
        /// </summary>
        public void SetValue(UIData uiData, object newValue)
        {
            if (!AreValuesEqual(_value, newValue))
            {
                _value = newValue;
                ValueChanged();
            }
        }

        public object GetValue(UIData uiData)
        {
            return _value;
        }

        /// <summary>
        /// Subclasses can override this to change what counts as a change.
        /// </summary>
        protected virtual bool AreValuesEqual(object value1, object value2)
        {
            return UIData.AreValuesEqual(value1, value2);
        }

        public override string ToString()
        {
            return string.Format("Value: {0}", _value);
        }
    }
}
