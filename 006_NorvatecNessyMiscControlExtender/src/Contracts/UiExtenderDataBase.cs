/*
 * Default implementation of IUiExtenderData. Each property is backed by a private field. Its
 * setter stores the new value and raises PropertyChanged with the property's name, and it skips
 * both when the value is unchanged. There is no constructor, so the four value slots and the
 * command start null and the flags start false, except ShowExtender. Subclasses can hook every
 * notification by overriding NotifyPropertyChanged.
 */
using System.ComponentModel;
using System.Windows.Input;

namespace Norvatec.Nessy.Misc.ControlExtenderLib.Contracts
{
    public class UiExtenderDataBase : IUiExtenderData
    {
        object _value;
        object _bufferedValue;
        object _oldBufferedValue;
        object _uiBufferedValue;
        bool _isLocked;
        ICommand _command;
        bool _suppressPopup;
        bool _showLockButton;
        bool _showValueDiffersImg;
        ExtenderLevel _extenderMode;

        /// <summary>
        /// Value, BufferedValue, OldBufferedValue and UiBufferedValue are independent slots. No
        /// setter here copies one into another, so keeping them in step is up to the caller.
        /// </summary>
        public object Value
        {
            get { return _value; }
            set
            {
                // Because both sides are object, == compares references. Setting a boxed 5 over a
                // separately boxed 5 counts as a change and raises the event, while assigning the
                // same instance again, or null over null, does not. Strings are compared by
                // reference here as well.
                if (_value == value)
                { return; }

                _value = value;
                NotifyPropertyChanged("Value");
            }
        }
        public object BufferedValue
        {
            get { return _bufferedValue; }
            set
            {
                // The same reference comparison as in Value applies to this slot and the next two.
                if (_bufferedValue == value)
                { return; }

                _bufferedValue = value;
                NotifyPropertyChanged("BufferedValue");
            }
        }
        public object OldBufferedValue
        {
            get { return _oldBufferedValue; }
            set
            {
                if (_oldBufferedValue == value)
                { return; }

                _oldBufferedValue = value;
                NotifyPropertyChanged("OldBufferedValue");
            }
        }
        public object UiBufferedValue
        {
            get { return _uiBufferedValue; }
            set
            {
                if (_uiBufferedValue == value)
                { return; }

                _uiBufferedValue = value;
                NotifyPropertyChanged("UiBufferedValue");
            }
        }

        /// <summary>
        /// This is the only flag that starts true, so a new instance shows the extender until
        /// ShowExtender is set to false.
        /// </summary>
        bool _showExtender = true;

        public bool ShowExtender
        {
            get { return _showExtender; }
            set
            {
                if (_showExtender == value)
                { return; }

                _showExtender = value;
                NotifyPropertyChanged("ShowExtender");
            }
        }
        public bool IsLocked
        {
            get { return _isLocked; }
            set
            {
                if (_isLocked == value)
                { return; }

                _isLocked = value;
                NotifyPropertyChanged("IsLocked");
            }
        }
        public ICommand Command
        {
            get { return _command; }
            set
            {
                if (_command == value)
                { return; }

                _command = value;
                NotifyPropertyChanged("Command");
            }
        }
        public bool SuppressPopup
        {
            get { return _suppressPopup; }
            set
            {
                if (_suppressPopup == value)
                { return; }

                _suppressPopup = value;
                NotifyPropertyChanged("SuppressPopup");
            }
        }

        public bool ShowLockButton
        {
            get { return _showLockButton; }
            set
            {
                if (_showLockButton == value)
                { return; }

                _showLockButton = value;
                NotifyPropertyChanged("ShowLockButton");
            }
        }
        public bool ShowValueDiffersImg
        {
            get { return _showValueDiffersImg; }
            set
            {
                if (_showValueDiffersImg == value)
                { return; }

                _showValueDiffersImg = value;
                NotifyPropertyChanged("ShowValueDiffersImg");
            }
        }

        public ExtenderLevel ExtenderMode
        {
            get { return _extenderMode; }
            set
            {
                // The field starts at ApplicationParam, the enum's zero member, so setting
                // ApplicationParam on a new instance raises no event.
                if (_extenderMode == value)
                { return; }

                _extenderMode = value;
                NotifyPropertyChanged("ExtenderMode");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Handlers run synchronously inside the setter that called this. When no handler is
        /// attached, the call does nothing.
        /// </summary>
        protected virtual void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
    }
}
