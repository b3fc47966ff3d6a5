/*
 * Adds typed T versions of IUIData's Value and DefaultValue.
 */
using System.ComponentModel;
using System.Reflection;

namespace lib.WpfExtensions.Core.Data
{
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public interface IUIData<T> : IUIData, INotifyPropertyChanged
    {
        /// <summary>
        /// Hides the object-typed Value; code typed as IUIData still reaches that member.
        /// </summary>
        new T Value
        {
            get;
            set;
        }

        new T DefaultValue
        {
            get;
            set;
        }
    }
}
