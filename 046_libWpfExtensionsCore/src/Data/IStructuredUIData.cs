/*
 * UI data whose value and default value are each a list of structured members, with change
 * notification.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace lib.WpfExtensions.Core.Data
{
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public interface IStructuredUIData : IUIData, INotifyPropertyChanged
    {
        IList<IStructuredUIDataMember> Value { get; set; }
        IList<IStructuredUIDataMember> DefaultValue { get; set; }
    }
}
