/*
 * Contract for an extender's data when it holds a single value. It has the same flags, command and
 * mode as the list-based contract, but the value and its buffered copies are typed as object, so
 * any value fits.
 */
using System.Windows.Input;

namespace Norvatec.Nessy.Misc.ControlExtenderLib.Contracts
{
    public interface IUiExtenderData : System.ComponentModel.INotifyPropertyChanged
    {
        object Value { get; set; }
        object BufferedValue { get; set; }
        object OldBufferedValue { get; set; }
        object UiBufferedValue { get; set; }
        bool ShowExtender { get; set; }
        bool IsLocked { get; set; }
        ICommand Command { get; set; }
        bool SuppressPopup { get; set; }
        bool ShowLockButton { get; set; }
        bool ShowValueDiffersImg { get; set; }
        ExtenderLevel ExtenderMode { get; set; }
    }

    public enum IconState
    {
        OrangeFlash,
        YellowFlash,
        None
    }
}
