/*
 * A boolean value that raises change notifications only when the value really changes, writes its
 * text form as a single '1' or '0', and goes to and from the stream through the reader's and
 * writer's bool methods. Text parsing takes two steps: ParseCore records the result in the
 * deserialization info, and CommitCore later assigns it to Value.
 */
using System;
using System.ComponentModel;
using System.IO;
using Dorreren.FE.Data;
using Dorreren.FE.Interfaces;

namespace Dorreren.FE.Types
{
    public class FEBoolType : FEBasicType<bool>
    {
        public FEBoolType()
        {
            // NOP
        }

        private bool _value;
        private bool _defaultValue;

        #region IStreamReadWritable Members
#pragma warning disable 1591

        public override bool Value
        {
            get
            {
                return _value;
            }
            set
            {
                if(_value != value)
                {
                    // The event arguments are built before _value is overwritten, so they carry
                    // the old and the new value; ValueChanged fires before PropertyChanged.
                    ValueChangedEventArgs args = new ValueChangedEventArgs(
                        this, _value, value, string.Format("Bool '{0}': Value is changed.", Name));
                    _value = value;
                    OnValueChanged(args);
                    OnPropertyChanged("Value");
                }
            }
        }

        public override bool DefaultValue
        {
            get
            {
                return _defaultValue;
            }
            set
            {
                // Changing the default raises only PropertyChanged, never ValueChanged.
                if(_defaultValue != value)
                {
                    _defaultValue = value;
                    OnPropertyChanged("DefaultValue");
                }
            }
        }

#pragma warning restore 1591
        #endregion

        protected override void SerializeAsTextCore(StringWriter writer, bool withMinMaxValues)
        {
            writer.Write(Value ? "1" : "0");
        }

        protected override void ParseCore(FETypeDeserialization info, bool takeOverMinMaxValues)
        {
            // Only the first character is examined and consumed. '1', 't' or 'T' mean true and
            // '0', 'f' or 'F' mean false, so for "true" only the "t" is taken and "rue" is left
            // for the caller.
            if(info.RemainingValue.StartsWith("1") || info.RemainingValue.StartsWith("t", StringComparison.InvariantCultureIgnoreCase))
            {
                info[this] = true;
                info.TakeCharacters(1);
            }
            else if(info.RemainingValue.StartsWith("0") || info.RemainingValue.StartsWith("f", StringComparison.InvariantCultureIgnoreCase))
            {
                info[this] = false;
                info.TakeCharacters(1);
            }
            else
            {
                // Any other first character, and also an empty remainder, throws
                // SerializationException without consuming any input.
                string msg = string.Format("Couldn't deserialize bool type '{0}': Invalid value '{1}'.", Name, info.RemainingValue);
                throw new System.Runtime.Serialization.SerializationException(msg);
            }
        }

        protected override void CommitCore(FETypeDeserialization info, bool takeOverMinMaxValues)
        {
            // Applies the value that ParseCore stored under this instance, which only happens
            // after parsing succeeded.
            Value = (bool) info[this];
        }

        #region Reading & writing
        protected override string FormattedValueCore
        {
            get
            {
                // Gives lower-case "true" or "false", unlike ToString below, which uses bool's own
                // formatting.
                return Value ? "true" : "false";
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
            Value = reader.ReadBool();
        }

        protected override void WriteToCore(NessyStreamWriter writer)
        {
            writer.WriteBool(Value);
        }
        #endregion

        public override string ToString()
        {
            return string.Format("{0}", Value);
        }
    }
}
