/*
 * Event data for a change to one named NessyFE parameter, carrying its name and its previous and
 * new values as strings.
 */
using System;

namespace FSInterfaces.V1_6_1.Element
{
    public class NessyFEParamChangedEventArgs : EventArgs
    {
        public NessyFEParamChangedEventArgs(string paramName, string previousValue, string newValue)
        {
            ParamName = paramName;
            PreviousValue = previousValue;
            NewValue = newValue;
        }

        public string ParamName { get; private set; }

        public string PreviousValue { get; private set; }

        public string NewValue { get; private set; }

        public override string ToString()
        {
            // PreviousValue is left out, so a change of Speed from 1 to 2 prints as "Speed => 2".
            return string.Format("{0} => {1}", ParamName, NewValue);
        }
    }
} // namespace 
