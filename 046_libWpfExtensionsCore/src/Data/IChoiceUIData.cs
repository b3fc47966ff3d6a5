/*
 * UI data that offers a settable collection of possible values, with change notification.
 */
using System.Collections;
using System.ComponentModel;
using System.Reflection;

namespace lib.WpfExtensions.Core.Data
{
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public interface IChoiceUIData : IUIData, INotifyPropertyChanged
    {
        IEnumerable PossibleValues { get; set; }
    }

}
