using System.ComponentModel;
using System.Runtime.CompilerServices;
using Norvatec.Nessy.Misc.ControlExtenderLib.Annotations;
using Norvatec.Nessy.Misc.ControlExtenderLib.Contracts;

namespace Norvatec.Nessy.Misc.ControlExtenderLib {
    /// <summary>
    /// This class the base of the complex list item class.
    /// </summary>
    public class ComplexListItemBase : IComplexListItem, INotifyPropertyChanged {
        #region members
        /// <summary>
        /// All fields start as null. The setters compare with string equality, so null and an empty
        /// string count as different values and setting one after the other raises a change.
        /// </summary>
        private string _propertyName;
        private string _value;
        private string _uiValue;
        private string _bufferedValue;
        private string _oldBufferedValue;
        private string _uibufferedValue;
        private string _unit;
        #endregion


        #region public_events
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion


        #region public_properties

        /// <summary>
        /// Gets or sets the name of the parameter in XML level the control extender was enabled.
        /// </summary>
        /// <value>
        /// The name of the buffered flag property.
        /// </value>
        public string PropertyName {
            get { return _propertyName; }
            set {
                // Assigning the current value again returns before the event, so bindings and the
                // extender's listeners are not refreshed for a no-op write.
                if (value == _propertyName)
                    return;
                _propertyName = value;
                OnPropertyChanged(nameof(PropertyName));
            }
        }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        public string Value {
            get { return _value; }
            set {
                // Value is compared against BufferedValue by the extender. A change here can
                // switch the popup and icon, but only if that extender listens to this item.
                if (value == _value)
                    return;
                _value = value;
                OnPropertyChanged(nameof(Value));
            }
        }

        /// <summary>
        /// Gets or sets the UI value.
        /// </summary>
        /// <value>
        /// The UI value.
        /// </value>
        public string UiValue {
            get { return _uiValue; }
            set {
                if (value == _uiValue)
                    return;
                _uiValue = value;
                OnPropertyChanged(nameof(UiValue));
            }
        }

        /// <summary>
        /// Gets or sets the buffered value.
        /// </summary>
        /// <value>
        /// The buffered value.
        /// </value>
        public string BufferedValue {
            get { return _bufferedValue; }
            set {
                // BufferedValue is the side compared against both Value and OldBufferedValue in
                // the extender's icon and popup rules.
                if (value == _bufferedValue)
                    return;
                _bufferedValue = value;
                OnPropertyChanged(nameof(BufferedValue));
            }
        }

        /// <summary>
        /// Gets or sets the old buffered value.
        /// </summary>
        /// <value>
        /// The old buffered value.
        /// </value>
        public string OldBufferedValue {
            get { return _oldBufferedValue; }
            set {
                // When OldBufferedValue equals BufferedValue, a locked extender sees no pending
                // change for this item.
                if (value == _oldBufferedValue)
                    return;
                _oldBufferedValue = value;
                OnPropertyChanged(nameof(OldBufferedValue));
            }
        }

        /// <summary>
        /// Gets or sets the UI buffered value.
        /// </summary>
        /// <value>
        /// The UI buffered value.
        /// </value>
        public string UiBufferedValue {
            get { return _uibufferedValue; }
            set {
                if (value == _uibufferedValue)
                    return;
                _uibufferedValue = value;
                OnPropertyChanged(nameof(UiBufferedValue));
            }
        }

        /// <summary>
        /// Gets or sets the unit.
        /// </summary>
        /// <value>
        /// The unit.
        /// </value>
        public string Unit {
            get { return _unit; }
            set {
                if (value == _unit)
                    return;
                _unit = value;
                OnPropertyChanged(nameof(Unit));
            }
        }
        #endregion

        #region public_methods
        /// <summary>
        /// Called when [property changed].
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged(string propertyName) {
            // Copying the delegate to a local first means a handler removed on another thread
            // between the null check and the call cannot cause a null reference.
            PropertyChangedEventHandler handler = PropertyChanged;
            // The event reports only the one property name. Listeners that re-evaluate every item,
            // like the extender, do not depend on which name arrives.
            handler?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
