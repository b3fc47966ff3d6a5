/*
 * Delegate shapes for filtering UIDataError sequences and for callbacks that receive GetValue
 * data.
 */
using System.Collections.Generic;

namespace lib.WpfExtensions.Core.Data
{
    public delegate IEnumerable<UIDataError> FilterErrors(IEnumerable<UIDataError> originalErrors);
    public delegate void GetValueCallback(GetValue data);
}
