/*
 * Numeric UI data that exposes its bounds and interval as object, so any numeric type fits.
 */
using System.ComponentModel;
using System.Reflection;

namespace lib.WpfExtensions.Core.Data
{
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public interface INumericUIData : IUIData, INotifyPropertyChanged
    {
        object MinValue { get; }

        object MaxValue { get; }

        object Interval { get; }
    }
}
