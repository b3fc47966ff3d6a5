/*
 * Observable tag name for a module. It holds a calculated name, an optional user name, and module
 * address, position and title. FormattedTagName is the user name when that is non-empty, and the
 * calculated name otherwise. Each setter ignores a value equal to the current one; otherwise it
 * raises PropertyChanged for itself and then recomputes FormattedTagName, which raises its own
 * event only when the result differs. Whether the user name may change is fixed at construction.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using FSInterfaces.V1.TagName;
using JetBrains.Annotations;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.Interfaces.V1.Implementations.TagName
{
    public sealed class ModuleTagName : IModuleTagName, INotifyPropertyChanged, ICloneable
    {
        private string _calculatedTagName;
        /// <summary>
        /// Stays null until a setter for the calculated or user name recomputes it; the constructor
        /// does not compute it.
        /// </summary>
        private string _formattedTagName;
        private readonly bool _isUserTagNameEditable;
        private string _moduleAddress;
        private string _modulePosition;
        private string _moduleTitle;
        private string _userTagName;

        [PublicAPI]
        public string CalculatedTagName
        {
            get { return _calculatedTagName; }
            set
            {
                if(_calculatedTagName != value)
                {
                    _calculatedTagName = value;
                    RaisePropertyChanged("CalculatedTagName");
                    FormatTagName();
                }
            }
        }

        [NotNull]
        public string FormattedTagName
        {
            get { return _formattedTagName; }
        }

        public bool IsUserTagNameEditable
        {
            get { return _isUserTagNameEditable; }
        }

        [PublicAPI]
        public bool IsUserTagNameUsed
        {
            get { return !string.IsNullOrEmpty(UserTagName); }
        }

        [PublicAPI]
        public string ModuleAddress
        {
            get { return _moduleAddress; }
            set
            {
                if(_moduleAddress != value)
                {
                    _moduleAddress = value;
                    RaisePropertyChanged("ModuleAddress");
                    // FormatTagName does not read the address, position or title, so this call
                    // leaves FormattedTagName as it was and raises no event for it. The same holds
                    // for the other two module setters.
                    FormatTagName();
                }
            }
        }

        [PublicAPI]
        public string ModulePosition
        {
            get { return _modulePosition; }
            set
            {
                if(_modulePosition != value)
                {
                    _modulePosition = value;
                    RaisePropertyChanged("ModulePosition");
                    FormatTagName();
                }
            }
        }

        [PublicAPI]
        public string ModuleTitle
        {
            get { return _moduleTitle; }
            set
            {
                if(_moduleTitle != value)
                {
                    _moduleTitle = value;
                    RaisePropertyChanged("ModuleTitle");
                    FormatTagName();
                }
            }
        }

        [PublicAPI]
        public string UserTagName
        {
            get { return _userTagName; }
            set
            {
                if(_userTagName != value)
                {
                    // The editable check runs only when the value actually changes, so assigning
                    // the current value to a non-editable name does not throw.
                    if(!IsUserTagNameEditable)
                    {
                        throw new InvalidOperationException("IsUserTagNameEditable must be true.");
                    }
                    _userTagName = value;
                    RaisePropertyChanged("UserTagName");
                    FormatTagName();
                }
            }
        }

        [PublicAPI]
        public ModuleTagName(bool isUserTagNameEditable)
        {
            _isUserTagNameEditable = isUserTagNameEditable;
        }

        [PublicAPI]
        public static void Copy([NotNull] IElementTagName source, [NotNull] IModuleTagName destination)
        {
            // Null arguments are ignored without error. The user name is copied before the
            // calculated name, and each assignment raises its events on the destination. If the
            // destination is a ModuleTagName that is not editable and the user names differ, the
            // first assignment throws and the calculated name is not copied.
            if((source != null) && (destination != null))
            {
                // destination must or at least can be nullable, so no setter check with IsUserTagNameUsed here
                destination.UserTagName = source.UserTagName;
                destination.CalculatedTagName = source.CalculatedTagName;
            }
        }

        private void FormatTagName()
        {
            // An empty user name counts as unused. Example: user "" with calculated "M1" gives
            // "M1", while user "Pump" gives "Pump".
            string newFormattedTagName = IsUserTagNameUsed ? UserTagName : CalculatedTagName;
            if(_formattedTagName != newFormattedTagName)
            {
                _formattedTagName = newFormattedTagName;
                RaisePropertyChanged("FormattedTagName");
            }
        }

        public override string ToString()
        {
            // The assertion is checked only in debug builds; otherwise ToString returns null while
            // neither name has been set.
            Debug.Assert(FormattedTagName != null, "FormattedTagName != null");
            return FormattedTagName;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [NotifyPropertyChangedInvocator]
        private void RaisePropertyChanged(string propertyName)
        {
            EventHelper.Fire(PropertyChanged, this, propertyName);
        }

        public object Clone()
        {
            // The copy is shallow, and the PropertyChanged delegate is copied with it, so handlers
            // attached to the original also receive the clone's events.
            return MemberwiseClone();
        }
    }
}
