/*
 * A string UIData that carries a length limit and an optional ASCII-only rule, each raising
 * PropertyChanged when it changes. CleanUpValue applies them: it cuts the text to MaxLength first.
 * Then, if AllowOnlyAscii is set, it replaces each remaining non-ASCII character with
 * NonAsciiReplacementCharacter.
 */
using System;
using System.Linq;
using System.Reflection;

namespace lib.WpfExtensions.Core.Data
{
    public class StringUIData : UIData<string>, IStringUIData
    {
        /// <summary>
        /// Int32.MaxValue means no practical limit.
        /// </summary>
        private int _maxLength = Int32.MaxValue;
        private bool _allowOnlyAscii = false;
        private char _nonAsciiReplacementCharacter = '?';

        [Obfuscation(Exclude = true)]
        public int MaxLength
        {
            get { return _maxLength; }
            set
            {
                if (_maxLength != value)
                {
                    _maxLength = value;
                    OnPropertyChanged("MaxLength");
                }
            }
        }

        [Obfuscation(Exclude = true)]
        public bool AllowOnlyAscii
        {
            get { return _allowOnlyAscii; }
            set
            {
                if (_allowOnlyAscii != value)
                {
                    _allowOnlyAscii = value;
                    OnPropertyChanged("AllowOnlyAscii");
                }
            }
        }

        [Obfuscation(Exclude = true)]
        public char NonAsciiReplacementCharacter
        {
            get { return _nonAsciiReplacementCharacter; }
            set
            {
                if (_nonAsciiReplacementCharacter != value)
                {
                    _nonAsciiReplacementCharacter = value;
                    OnPropertyChanged("NonAsciiReplacementCharacter");
                }
            }
        }

        /// <summary>
        /// Example: with MaxLength 3 and AllowOnlyAscii true, the input "añbc" is cut to "añb" and
        /// then becomes "a?b". Because cutting comes first, characters past the limit are never
        /// inspected.
        /// </summary>
        public string CleanUpValue(string value)
        {
            // Null passes through unchanged instead of becoming an empty string.
            if (value == null)
                return null;

            var result = TrimToMaxLength(value);

            if (AllowOnlyAscii)
                result = ReplaceNonAsciiCharacters(result);

            return result;
        }

        private string TrimToMaxLength(string value)
        {
            // Length counts UTF-16 code units, not user-visible characters.
            if (value.Length > MaxLength)
                return value.Substring(0, MaxLength);
            return value;
        }

        private string ReplaceNonAsciiCharacters(string value)
        {
            // Characters above 127 are replaced, so Latin-1 characters such as 'é' are not kept.
            var asciiChars =
                from ch in value
                select ch > 127 ? NonAsciiReplacementCharacter : ch;

            // Replacement is one for one, so the result has the same length as its input.
            return new string(asciiChars.ToArray());
        }
    }
}
