/*
 * Wraps one numbered item whose live value, buffered value and unit are read on demand through
 * delegates given by the creator, so the item holds only snapshots and never stores the data
 * itself. The constructors call both value delegates at once to take the first snapshots.
 * CleanUpOldValue and CleanUpOldBufferedValue renew those snapshots, and ValueDifferentToOldValue
 * compares the live value against the last one. UpdateData raises change notifications for the six
 * value-related properties so that bound views call the delegates again. Every property setter
 * except PropertyName's throws, so bindings can only read the item.
 */
using System.ComponentModel;
using Norvatec.Nessy.Misc.ControlExtenderLib.Contracts;

namespace Dorreren.FE.Common.EasyApps
{
    public sealed class ComplexListItem : IComplexListItem, INotifyPropertyChanged
    {
        /// <summary>
        /// Source of the live value for _itemNumber; it is called on every read of Value and
        /// UiValue, so those reads are never cached.
        /// </summary>
        private readonly GetValue _getValue;
        private readonly GetBufferedValue _getBufferedValue;
        /// <summary>
        /// Key passed to every delegate call; it is fixed for the item's whole lifetime.
        /// </summary>
        private readonly int _itemNumber;
        private readonly GetUnit _getUnit;
        /// <summary>
        /// Optional formatter; when it is null, UiValue and UiBufferedValue return the raw delegate
        /// strings.
        /// </summary>
        private readonly UiValueConverter _uiValueConverter;
        /// <summary>
        /// Snapshot exposed through OldBufferedValue; it is set only here, by the constructor and
        /// by CleanUpOldBufferedValue.
        /// </summary>
        private string _oldBufferedValue;
        /// <summary>
        /// Cache of the last buffered value fetched. Only the constructor and the BufferedValue
        /// getter refresh it, and CleanUpOldBufferedValue copies it.
        /// </summary>
        private string _bufferedValue;
        private string _oldValue;

        /// <summary>
        /// Both value delegates are called at once, so they must be non-null and able to answer for
        /// itemNumber while the item is being built; getUnit may stay null.
        /// </summary>
        public ComplexListItem(int itemNumber, GetValue getValue, GetBufferedValue getBufferedValue, GetUnit getUnit = null)
        {
            _getValue = getValue;
            _getBufferedValue = getBufferedValue;
            _itemNumber = itemNumber;
            _getUnit = getUnit;
            // The buffered delegate is called twice, so the cache and the snapshot start equal,
            // and OldBufferedValue matches BufferedValue until the source changes.
            _bufferedValue = _getBufferedValue(_itemNumber);
            _oldBufferedValue = _getBufferedValue(_itemNumber);
            _oldValue = _getValue(_itemNumber);
        }

        /// <summary>
        /// Also takes a PropertyName and an optional converter for the Ui properties; otherwise it
        /// sets up the same state as the shorter constructor.
        /// </summary>
        public ComplexListItem(int itemNumber, GetValue getValue, GetBufferedValue getBufferedValue, GetUnit getUnit, string propertyName, UiValueConverter uiValueConverter = null)
        {
            _getValue = getValue;
            _getBufferedValue = getBufferedValue;
            _itemNumber = itemNumber;
            _getUnit = getUnit;
            _uiValueConverter = uiValueConverter;
            PropertyName = propertyName;
            _bufferedValue = _getBufferedValue(_itemNumber);
            _oldBufferedValue = _getBufferedValue(_itemNumber);
            _oldValue = _getValue(_itemNumber);
        }

        public string PropertyName { get; set; }

        public delegate string GetBufferedValue(int itemNumber);

        public delegate string GetUnit(int itemNumber);

        public delegate string GetValue(int itemNumber);
        public delegate string UiValueConverter(object value);

        /// <summary>
        /// Update OldBufferedValue to current BufferedValue and prepare the item for the compare 
        /// between the current BufferedValue and the old one
        /// </summary>
        public void CleanUpOldBufferedValue()
        {
            // Copies the cached field rather than calling the delegate. If BufferedValue has not
            // been read since the source changed, the snapshot takes the older cached string.
            _oldBufferedValue = _bufferedValue;
        }

        /// <summary>
        /// Update OldValue to current Value and prepare the item for the compare 
        /// between the current Value and the old one
        /// </summary>
        public void CleanUpOldValue()
        {
            // Value calls the delegate, so this snapshot is always the current source value.
            _oldValue = Value;
        }

        /// <summary>
        /// Compare the Value with the OldValue
        /// </summary>
        /// <returns>true := Value is different to OldValue</returns>
        public bool ValueDifferentToOldValue()
        {
            // Equals is called on the live value, so the delegate must not return null here. For
            // example, live "7" against snapshot "5" returns true, and it stays true until
            // CleanUpOldValue runs.
            return !Value.Equals(_oldValue);
        }

        public string Value
        {
            get { return _getValue(_itemNumber); }
            set { throw new System.NotImplementedException("Value setter"); }
        }

        public string UiValue
        {
            get
            {
                if (_uiValueConverter == null)
                {
                    return _getValue(_itemNumber);
                }
                // The converter receives the raw string typed as object and returns the display
                // text.
                return _uiValueConverter(_getValue(_itemNumber));
            }
            set { throw new System.NotImplementedException("Value setter"); }
        }

        public string BufferedValue
        {
            get
            {
                // The getter has a side effect: it refreshes the cache that
                // CleanUpOldBufferedValue later copies into the snapshot.
                _bufferedValue = _getBufferedValue(_itemNumber);
                return _bufferedValue;
            }
            set { throw new System.NotImplementedException("Value setter"); }
        }

        public string UiBufferedValue
        {
            get
            {
                if (_uiValueConverter == null)
                {
                    return _getBufferedValue(_itemNumber);
                }
                return _uiValueConverter(_getBufferedValue(_itemNumber));
            }
            set { throw new System.NotImplementedException("Value setter"); }
        }

        public string OldBufferedValue
        {
            get { return _oldBufferedValue; }
            set { throw new System.NotImplementedException("Value setter"); }
        }

        public string Unit
        {
            get
            {
                if (_getUnit == null)
                {
                    // With no unit delegate, which is the first constructor's default, the unit is
                    // an empty string rather than null.
                    return string.Empty;
                }
                return _getUnit(_itemNumber);
            }
            set { throw new System.NotImplementedException("Value setter"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notifies OldBufferedValue too, even though only the CleanUp methods change it. Views
        /// re-reading BufferedValue also refresh the cache as a side effect.
        /// </summary>
        public void UpdateData()
        {
            NotifyPropertyChanged("Value");
            NotifyPropertyChanged("UiValue");
            NotifyPropertyChanged("BufferedValue");
            NotifyPropertyChanged("UiBufferedValue");
            NotifyPropertyChanged("OldBufferedValue");
            NotifyPropertyChanged("Unit");
        }

        public void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
    }
}
