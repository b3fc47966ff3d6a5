/*
 * A text value with a maximum length that goes to the stream in one of two forms. A fixed string
 * is a block padded with '\0' up to MaxLength. When IsVariable is set, it is a byte-length prefix
 * followed by the characters, with two bytes per character when IsWideString is set. Value and
 * DefaultValue turn null into an empty string and reject text longer than MaxLength unless bounds
 * checks are disabled. In the text form the value sits in single quotes with ', \ and NUL escaped,
 * and ParseCore accepts exactly those escapes, so text written by SerializeAsText parses back to
 * the same string.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using Dorreren.FE.Data;
using Dorreren.FE.Helper;
using Dorreren.FE.Interfaces;

namespace Dorreren.FE.Types
{
    public class FEStringType : FEBasicType<String>
    {
        private string _defaultValue;
        private string _value;
        /// <summary>
        /// This is created on the first use of LengthTI and reused afterwards.
        /// </summary>
        private FENumericType<uint> _lengthTI;

        public FEStringType(uint maxLength, bool isWideString, bool isVariable)
        {
            MaxLength = maxLength;
            IsWideString = isWideString;
            IsVariable = isVariable;
        }

        /// <summary>
        /// Both values are assigned through their setters, so initialValue is turned from null into
        /// an empty string and length-checked. A value longer than maxLength throws here when
        /// bounds checks are on.
        /// </summary>
        public FEStringType(uint maxLength, bool isWideString, bool isVariable, string initialValue)
            : this(maxLength, isWideString, isVariable)
        {
            Value = initialValue;
            DefaultValue = initialValue;
        }

        public string ConfigStreamValue
        {
            get
            {
                // If the length of the string is variable, the string must not contain
                // trailing zero characters.
                if(IsVariable)
                {
                    return Value != null ? Value : String.Empty;
                }

                // If it's a fixed length string, we must pad with zero's at the end.
                else // Fixed length
                {
                    // For a fixed string with MaxLength 5, "ab" becomes "ab\0\0\0", and a value
                    // already at MaxLength is returned unchanged.
                    return (Value ?? string.Empty).PadRight((int) MaxLength, '\0');
                }
            }
        }

        #region IStreamReadWritable Members

#pragma warning disable 1591

        public override string Value
        {
            get
            {
                return _value;
            }

            set
            {
                // Null is stored as an empty string, so Value is never null after any assignment;
                // before the first assignment the field is still null.
                value = value ?? string.Empty;
                // The check comes before the change, so a value that is too long throws and leaves
                // _value untouched.
                CheckLength(value, "Can't change value to '{0}' because this is longer than the maximum allowed length of {1}.");

                if(_value != value)
                {
                    ValueChangedEventArgs args = new ValueChangedEventArgs(
                        this, _value, value, string.Format("String '{0}': Value is changed.", Name));
                    _value = value;
                    OnValueChanged(args);
                    OnPropertyChanged("Value");
                }
            }
        }

        public override string DefaultValue
        {
            get
            {
                return _defaultValue;
            }
            set
            {
                value = value ?? string.Empty;
                CheckLength(value, "Can't change default value to '{0}' because this is longer than the maximum allowed length of {1}.");

                if(_defaultValue != value)
                {
                    _defaultValue = value;
                    OnPropertyChanged("DefaultValue");
                }
            }
        }

        protected override object UntypedValue
        {
            get
            {
                return Value;
            }

            set
            {
                // Any object is accepted and stored as its ToString text, so the integer 42
                // becomes "42".
                Value = value == null ? null : value.ToString();
            }
        }

        protected override object UntypedDefaultValue
        {
            get
            {
                return DefaultValue;
            }

            set
            {
                DefaultValue = value == null ? null : value.ToString();
            }
        }

#pragma warning restore 1591

        #endregion

        public bool IsVariable { get; private set; }
        public bool IsWideString { get; private set; }
        public uint MaxLength { get; private set; }

        /// <summary>
        /// The same instance is returned on every call, with its Value refreshed from the current
        /// string each time. Its name is taken from Name only when it is first created.
        /// </summary>
        public FENumericType<uint> LengthTI
        {
            get
            {
                // This is the type info that represents the string's length in the config stream for variable length strings.
                if(_lengthTI == null)
                {
                    _lengthTI = FETypeFactory.UInt32(0, 0, UInt32.MaxValue, 32, Name + "Length");
                    _lengthTI.TypeId = FETypeId.SubType;
                }
                
                if(IsVariable)
                {
                    // For a variable string this is the character count of ConfigStreamValue, for
                    // example 3 for "abc", even for a wide string.
                    uint length = (uint) ConfigStreamValue.Length;
                    _lengthTI.Value = length;
                }
                else
                {
                    // A fixed string always reports MaxLength, which matches the padded length.
                    _lengthTI.Value = MaxLength;
                }

                return _lengthTI;
            }
        }

        private void CheckLength(string value, string fmtString)
        {
            // Check the max length, since we don't want to write too big strings to the config stream.
            if(AreBoundsChecksDisabled == false && value.Length > MaxLength)
            {
                string msg = string.Format(fmtString, value, MaxLength);
                throw ErrorHandler.PreThrow(
                    new ArgumentException(msg));
            }
        }

        #region Reading & writing
        protected override string FormattedValueCore
        {
            get
            {
                return string.Format("\"{0}\"", Value);
            }
        }

        protected override void SetToDefaultCore()
        {
            Value = DefaultValue;
        }

        protected override void ChangeDefaultValueSoThatItEqualsCurrentValueCore()
        {
            DefaultValue = Value;
        }

        protected override void ReadFromCore(NessyStreamReader reader)
        {
            // Fixed length strings are read with their maximum length.
            uint length = MaxLength;

            // Variable length strings have a length field that gives the length in bytes. For wide strings
            // (16-bit per character) the number of characters is one half of it, otherwise it's taken as-is.
            if(IsVariable)
            {
                uint lengthInBytes = reader.ReadUInt32();
                length = IsWideString == true ? lengthInBytes / 2 : lengthInBytes;
            }

            // The Value setter turns null into an empty string and checks the length, so a string
            // read from the stream that is longer than MaxLength throws when checks are on.
            Value = reader.ReadString(length, IsWideString);
        }

        protected override void WriteToCore(NessyStreamWriter writer)
        {
            string rightPaddedValue = ConfigStreamValue;

            // If it's a variable length string, write the length of the string first.
            if(IsVariable)
            {
                // For "abc" the prefix is 3 when narrow and 6 when wide, which matches
                // ReadFromCore halving it.
                int lengthInBytes = IsWideString ? rightPaddedValue.Length * 2 : rightPaddedValue.Length;
                writer.WriteUInt32((uint) lengthInBytes);
            }

            WriteStringWithoutLength(writer, rightPaddedValue, IsWideString);
        }

        /// <summary>
        /// Writes the same characters as WriteToCore but never a length prefix, even for a variable
        /// string.
        /// </summary>
        internal void WriteStringWithoutLength(NessyStreamWriter writer)
        {
            string rightPaddedValue = ConfigStreamValue;
            WriteStringWithoutLength(writer, rightPaddedValue, IsWideString);
        }
        #endregion

        private static void WriteStringWithoutLength(NessyStreamWriter writer, string value, bool isWideString)
        {
            // The character count is passed as the length, so the writer gets exactly the string
            // built by ConfigStreamValue.
            writer.WriteString(value, (uint) value.Length, isWideString);
        }

        protected override void SerializeAsTextCore(StringWriter writer, bool withMinMaxValues)
        {
            // The variable holds the escaped text: it's becomes it\'s, which is written as
            // 'it\'s'.
            string unescapedValue = EscapeValue(Value ?? string.Empty);
            writer.Write("'");
            writer.Write(unescapedValue);
            writer.Write("'");
        }

        private static string EscapeValue(string value)
        {
            // Replace every ' by \', escape existing escapes, escape binary zero's.
            return Regex.Replace(value, @"'|\\|[\0]", match =>
            {
                if(match.Value == "'")
                    return "\\'";
                else if(match.Value == "\0")
                    return "\\0";
                else if(match.Value == @"\")
                    return @"\\";
                return match.Value;
            });
        }

        protected override void ParseCore(FETypeDeserialization info, bool takeOverMinMaxValues)
        {
            // Inside the quotes only plain characters, \\, \' and \0 are accepted, matching the
            // escapes produced by EscapeValue.
            const string pattern = @"^'(([^'\\]|\\\\|\\'|\\0)*)'";
            // The match is anchored at the start of the remaining text and ends at the first
            // unescaped quote. For 'a\'b' rest it captures a\'b and later consumes 6 characters.
            Match m = Regex.Match(info.RemainingValue, pattern);

            if(!m.Success)
            {
                string msg = "Couldn't deserialize string type '{0}': No valid string found. Note that a " +
                    @"string must be enclosed by the character ""'"" and if there's a ""'"" inside the string, " +
                    @"it must be escaped as ""\'"". The ""\"" must be escaped as ""\\"". Parse position: '{1}'.";
                msg = string.Format(msg, Name, info.RemainingValue);
                throw new SerializationException(msg);
            }

            string capturedValue = UnescapeValue(m.Groups[1].Value);

            // Just check the upper limit since the lower limit is 0 for strings.
            if(capturedValue.Length > MaxLength)
            {
                string msg = "Couldn't deserialize string type '{0}': The parsed string '{1}' is too long " +
                    "({2} characters). The maximum allowed length is {3} characters. Parse position: '{4}'.";
                msg = string.Format(msg, Name, capturedValue, capturedValue.Length, MaxLength, info.RemainingValue);
                throw new SerializationException(msg);
            }

            // Parsing only records the result; Value changes later, in CommitCore.
            info[this] = capturedValue;
            info.TakeCharacters(m.Value.Length);
        }

        private static string UnescapeValue(string value)
        {
            // Replace every \' by ', every \\ by \ and every \0 by a binary zero.
            return Regex.Replace(value, @"(\\')|(\\\\)|(\\0)", match =>
            {
                if(match.Value == @"\'")
                    return "'";
                else if(match.Value == @"\0")
                    return "\0";
                else if(match.Value == @"\\")
                    return @"\";
                return match.Value;
            });
        }

        protected override void CommitCore(FETypeDeserialization info, bool takeOverMinMaxValues)
        {
            // The value goes through the Value setter, so the length check and the change events
            // apply when it is committed.
            Value = (string) info[this];
        }

        public override string ToString()
        {
            return string.Format("{0}", Value);
        }
    }
}
