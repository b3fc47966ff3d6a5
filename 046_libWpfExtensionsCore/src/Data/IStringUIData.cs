using System.ComponentModel;
using System.Reflection;

namespace lib.WpfExtensions.Core.Data
{
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public interface IStringUIData : IUIData, INotifyPropertyChanged
    {
        /// <summary>
        /// The current value of the underlying object.
        /// </summary>
        string Value
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the max length.
        /// </summary>
        /// <value>The max length.</value>
        int MaxLength
        {
            get;
        }

        /// <summary>
        /// Gets or sets a value indicating whether user interface elements shall allow only ascii input (e.g. this includes input by keyboard for TextBoxes).
        /// </summary>
        /// <value>
        /// true if elements are not allowed to accept non-ascii input, otherwise false.
        /// </value>
        bool AllowOnlyAscii
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the non-ascii replacement character that shall be used by user interface elements to replace non-ascii input.
        /// </summary>
        /// <value>
        /// The non ascii replacement character.
        /// </value>
        char NonAsciiReplacementCharacter
        {
            get;
            set;
        }
    }

}
