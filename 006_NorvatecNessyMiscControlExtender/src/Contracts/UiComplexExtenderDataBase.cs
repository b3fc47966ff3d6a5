/*
 * Default implementation of IUiComplexExtenderData, plus an extra HasDifferences flag. Each
 * property is backed by a private field. Its setter stores the new value and raises
 * PropertyChanged with the property's name, and it skips both when the value is unchanged. The
 * constructor creates an empty Items list.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;

namespace Norvatec.Nessy.Misc.ControlExtenderLib.Contracts
{
    public class UiComplexExtenderDataBase : IUiComplexExtenderData
    {
        /// <summary>
        /// This is the only flag that starts true. Every other flag starts false, and ExtenderMode
        /// starts at ApplicationParam.
        /// </summary>
        bool _showExtender = true;
        bool _hasDifferences;
        ObservableCollection<IComplexListItem> _items;
        bool _isLocked;
        System.Windows.Input.ICommand _command;
        bool _suppressPopup;
        bool _showLockButton;
        bool _showValueDiffersImg;
        ExtenderLevel _extenderMode;

        public UiComplexExtenderDataBase()
        {
            // The list is set through its property, but no handler can be attached yet, so no
            // event fires. Items is non-null after construction unless a caller later assigns
            // null.
            Items = new ObservableCollection<IComplexListItem>();
        }

        /// <summary>
        /// HasDifferences is not in IUiComplexExtenderData, so code that holds only the interface
        /// cannot read or set it.
        /// </summary>
        public bool HasDifferences
        {
            get { return _hasDifferences; }
            set
            {
                if (_hasDifferences == value)
                { return; }

                _hasDifferences = value;
                NotifyPropertyChanged("HasDifferences");
            }
        }
        public ObservableCollection<IComplexListItem> Items
        {
            get { return _items; }
            set
            {
                // This compares references, so assigning the same collection instance does
                // nothing. Adding or removing items is reported by the collection's own
                // CollectionChanged, not by this event.
                if (_items == value)
                { return; }

                _items = value;
                NotifyPropertyChanged("Items");
            }
        }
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
                if (_extenderMode == value)
                { return; }

                _extenderMode = value;
                NotifyPropertyChanged("ExtenderMode");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged only when a handler is attached. Setters call it after storing
        /// the value, so handlers see the new state. The string must match the property name
        /// exactly, or bindings will not refresh. It is virtual so a subclass can react to every
        /// change.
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
