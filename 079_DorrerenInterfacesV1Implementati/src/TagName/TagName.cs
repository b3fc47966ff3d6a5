/*
 * Observable tag name made of a calculated name and an optional user name, which can always be
 * set. FormattedTagName follows the same rule as in ModuleTagName: a non-empty user name wins,
 * otherwise the calculated name is used. It is recomputed after every real change.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using FSInterfaces.V1.TagName;
using JetBrains.Annotations;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.Interfaces.V1.Implementations.TagName
{
    public sealed class TagName : ITagName, INotifyPropertyChanged, ICloneable
    {
        private string _calculatedTagName;
        private string _formattedTagName;
        private string _userTagName;

        [PublicAPI]
        public string CalculatedTagName
        {
            get { return _calculatedTagName; }
            set
            {
                // Strings are compared by value, but null and "" differ. Moving the user name from
                // null to "" therefore raises UserTagName while FormattedTagName stays the same.
                if(_calculatedTagName != value)
                {
                    _calculatedTagName = value;
                    RaisePropertyChanged("CalculatedTagName");
                    FormatTagName();
                }
            }
        }

        public string FormattedTagName
        {
            get { return _formattedTagName; }
        }

        [PublicAPI]
        public bool IsUserTagNameUsed
        {
            get { return !string.IsNullOrEmpty(UserTagName); }
        }

        [PublicAPI]
        public string UserTagName
        {
            get { return _userTagName; }
            set
            {
                if(_userTagName != value)
                {
                    _userTagName = value;
                    RaisePropertyChanged("UserTagName");
                    FormatTagName();
                }
            }
        }

        [PublicAPI]
        public static void Copy([NotNull] ITagName source, [NotNull] ITagName destination)
        {
            // Null arguments are ignored. The user name is set first and the calculated name
            // second, so a handler on the destination can briefly see the new user name with the
            // old calculated name.
            if((source != null) && (destination != null))
            {
                // destination must or at least can be nullable, so no setter check with IsUserTagNameUsed here
                destination.UserTagName = source.UserTagName;
                destination.CalculatedTagName = source.CalculatedTagName;
            }
        }

        private void FormatTagName()
        {
            string newFormattedTagName = IsUserTagNameUsed ? UserTagName : CalculatedTagName;
            if(_formattedTagName != newFormattedTagName)
            {
                _formattedTagName = newFormattedTagName;
                RaisePropertyChanged("FormattedTagName");
            }
        }

        public override string ToString()
        {
            Debug.Assert(FormattedTagName != null, "FormattedTagName != null");
            // Returns null in release builds if neither name was ever set.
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
            // Shallow copy: the clone shares the PropertyChanged handlers of the original.
            return MemberwiseClone();
        }
    }
}
