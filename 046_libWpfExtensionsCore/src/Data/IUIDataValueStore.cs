/*
 * Declares external get/set of a UIData's value and a parameterless ValueChanged event.
 */
using System;

namespace lib.WpfExtensions.Core.Data
{
    public interface IUIDataValueStore
    {
        void SetValue(UIData uiData, object newValue);

        object GetValue(UIData uiData);

        event Action ValueChanged;
    }
}
