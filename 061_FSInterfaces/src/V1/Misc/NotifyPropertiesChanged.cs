/*
 * Event args carrying the names of properties that changed, held in a private copied list.
 * Listeners test a single name with IsPropertyChanged, which uses the list's default
 * case-sensitive string comparison.
 */
using System;
using System.Collections.Generic;

namespace FSInterfaces.V1.Misc
{
    /// <summary>
    /// Event args naming the properties that changed together (for example within one transaction).
    /// </summary>
    public class NotifyPropertiesChanged : EventArgs
    {
        private readonly List<string> _properties;

        public NotifyPropertiesChanged(params string[] properties)
        {
            // An explicit null array gives an empty list; copying means later changes to the
            // caller's array are not seen.
            _properties = properties != null ? new List<string>(properties) : new List<string>();
        }

        public IList<string> Properties
        {
            get { return _properties.AsReadOnly(); }
        }

        public bool IsPropertyChanged(string property)
        {
            return _properties.Contains(property);
        }

        public override string ToString()
        {
            // An empty list yields an empty string.
            return string.Join(", ", _properties.ToArray());
        }
    }
}
