/*
 * Adds a set of allowed values to a UIData. The typed subclass casts the untyped value, default
 * and choices to T through UIData.Cast.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace lib.WpfExtensions.Core.Data
{
    public class ChoiceUIData : UIData, IChoiceUIData
    {
        private IEnumerable _possibleValues = Enumerable.Empty<object>();

        public ChoiceUIData()
            : base(null)
        {
        }

        [Obfuscation(Exclude = true)]
        public IEnumerable PossibleValues
        {
            get { return _possibleValues; }
            set
            {
                // Null is stored as an empty sequence, so this getter never returns null.
                var notNullValue = value ?? Enumerable.Empty<object>();
                // A change is detected by reference, so assigning a new list with the same items
                // still raises PossibleValues.
                if (!ReferenceEquals(_possibleValues, notNullValue))
                {
                    _possibleValues = notNullValue;
                    OnPropertyChanged("PossibleValues");
                }
            }
        }
    }

    public class ChoiceUIData<T> : ChoiceUIData
    {

        [Obfuscation(Exclude = true)]
        public T Value
        {
            get { return UIData.Cast<T>(base.Value); }
            set { base.Value = value; }
        }

        [Obfuscation(Exclude = true)]
        public T DefaultValue
        {
            get { return UIData.Cast<T>(base.DefaultValue);}
            set { base.DefaultValue = value;}
        }

        [Obfuscation(Exclude = true)]
        public new IEnumerable<T> PossibleValues
        {
            get
            {
                var possibleValues = base.PossibleValues;
                if (possibleValues == null) return null;

                // The projection is lazy, so each enumeration casts the items again and reflects
                // the underlying collection as it is at that moment.
                return possibleValues.Cast<object>().Select(UIData.Cast<T>);
            }
            // The typed sequence is stored as given, and the base setter's null handling applies.
            set { base.PossibleValues = value; }
        }
    }

}
