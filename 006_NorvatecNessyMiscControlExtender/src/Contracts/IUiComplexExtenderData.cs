/*
 * Contracts for an extender's data when it holds a list of named items instead of one value. Both
 * the container and each item raise property-change notifications, so a bound UI can follow edits
 * to either.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace Norvatec.Nessy.Misc.ControlExtenderLib.Contracts
{
    /// <summary>
    /// ApplicationParam is the first member, so it is the default of any ExtenderLevel field.
    /// </summary>
    public enum ExtenderLevel
    {
        ApplicationParam,
        FunctionBlockParam,
    }

    public interface IUiComplexExtenderData : System.ComponentModel.INotifyPropertyChanged
    {
        ObservableCollection<IComplexListItem> Items { get; set; }
        bool ShowExtender { get; set; }
        bool IsLocked { get; set; }
        ICommand Command { get; set; }
        bool SuppressPopup { get; set; }
        bool ShowLockButton { get; set; }
        bool ShowValueDiffersImg { get; set; }
        ExtenderLevel ExtenderMode { get; set; }
    }
    public interface IComplexListItem : System.ComponentModel.INotifyPropertyChanged
    {
        string PropertyName { get; set; }
        string Value { get; set; }
        string UiValue { get; set; }
        string BufferedValue { get; set; }
        string OldBufferedValue { get; set; }
        string UiBufferedValue { get; set; }
        string Unit { get; set; }
    }
}
