/*
 * The abstract base for the typed values. Public operations such as SetToDefault, ReadFrom,
 * WriteTo and Clone forward to protected Core methods that subclasses implement, and the stream
 * methods first reject a null reader or writer. Text deserialization takes two steps. First
 * ParseCore reads from a shared FETypeDeserialization into that info object. Then, only after the
 * whole text has been consumed, CommitCore applies the result. Value changes are reported through
 * ValueChanged and property changes through PropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization;
using Dorreren.FE.Data;
using Dorreren.FE.FEExplorer;
using Dorreren.FE.Helper;
using Dorreren.FE.Interfaces;

namespace Dorreren.FE.Types
{
    [DebuggerDisplay("Type = {GetType().Name}, Name = {Name}, TypeId = {TypeId}, FormattedValue = {FormattedValue}")]
    [TypeConverter(typeof(FETypeConverter))]
    [Description("")]
    public abstract class FEType : IFEType, ICloneable, INotifyPropertyChanged, IFETypeSerialization
    {
        /// <summary>
        /// Subclasses such as FEStringType read this to skip their bound checks when it is true; it
        /// is false by default.
        /// </summary>
        internal virtual bool AreBoundsChecksDisabled { get; set; }

        protected abstract string FormattedValueCore { get; }

        #region Public properties
        public string Name { get; set; }
        public string Description { get; set; }
        public FETypeId TypeId { get; set; }

        public string FormattedValue
        {
            [DebuggerStepThrough]
            get
            {
                return FormattedValueCore;
            }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Compatibility is decided by TypeId alone, and a null other throws
        /// NullReferenceException.
        /// </summary>
        public bool IsCompatibleType(IFEType other)
        {
            return TypeId == other.TypeId;
        }

        protected abstract void SerializeAsTextCore(StringWriter writer, bool withMinMaxValues);

        [DebuggerStepThrough]
        public void SetToDefault()
        {
            SetToDefaultCore();
        }

        protected abstract void SetToDefaultCore();

        public void ChangeDefaultValueSoThatItEqualsCurrentValue()
        {
            ChangeDefaultValueSoThatItEqualsCurrentValueCore();
        }

        protected abstract void ChangeDefaultValueSoThatItEqualsCurrentValueCore();

        [DebuggerStepThrough]
        public void ReadFrom(NessyStreamReader reader)
        {
            if (reader == null)
                throw new ArgumentNullException("reader");

            ReadFromCore(reader);
        }

        [DebuggerStepThrough]
        public void WriteTo(NessyStreamWriter writer)
        {
            if (writer == null)
                throw new ArgumentNullException("writer");

            // The writer is told which type is being written while WriteToCore runs, and this is
            // cleared afterwards.
            writer.SetNextType(this);
            WriteToCore(writer);
            writer.SetNextType(null);
        }

        public event EventHandler<ValueChangedEventArgs> ValueChanged;
        protected virtual void OnValueChanged(ValueChangedEventArgs args)
        {
            // The handler is copied into a local, so an unsubscribe between the null check and the
            // call cannot make it null.
            EventHandler<ValueChangedEventArgs> handler = ValueChanged;
            if (handler != null)
                handler(this, args);
        }

        public string SerializeAsText(bool withMinMaxValues = false)
        {
            // The Core method writes into a new StringWriter, and the text it collected is
            // returned.
            using(StringWriter writer = new StringWriter())
            {
                SerializeAsTextCore(writer, withMinMaxValues);
                return writer.ToString();
            }
        }

        public void DeserializeFromText(string value, bool takeOverMinMaxValues = false)
        {
            FETypeDeserialization info = new FETypeDeserialization(value);

            try
            {
                // Spaces before and after the value are skipped, so " 1 " parses the same as "1".
                info.TakeNextSpaces();
                ParseCore(info, takeOverMinMaxValues);
                info.TakeNextSpaces();
            }

            catch(SerializationException)
            {
                // Serialization errors from the subclass pass through unchanged, and any other
                // exception is wrapped, so callers only need to catch SerializationException.
                throw;
            }
            catch(Exception ex)
            {
                throw ErrorHandler.PreThrow(new SerializationException(
                    "Unexpected exception during parse phase: " + ex.Message, ex));
            }

            // Text left over means the input held more than one value. The object is unchanged at
            // this point because commit has not run yet.
            if(!string.IsNullOrEmpty(info.RemainingValue))
            {
                string msg = "Couldn't deserialize type '{0}': The serialized value is too long. " +
                    "Parsed so far: '{1}'. Remaining: '{2}'.";
                msg = string.Format(msg, Name, info.AlreadyParsedValue, info.RemainingValue);
                throw new SerializationException(msg);
            }

            try
            {
                // Commit runs only after parsing succeeded and consumed all the text. Exceptions
                // here, such as a length check in a setter, are wrapped the same way.
                CommitCore(info, takeOverMinMaxValues);
            }
            catch(Exception ex)
            {
                throw ErrorHandler.PreThrow(new SerializationException(
                    "Unexpected exception during commit phase: " + ex.Message, ex));
            }
        }

        /// <summary>
        /// These explicit members expose the two steps without the space skipping and the check for
        /// leftover text, for callers that drive an FETypeDeserialization themselves.
        /// </summary>
        void IFETypeSerialization.Parse(FETypeDeserialization info, bool takeOverMinMaxValues)
        {
            ParseCore(info, takeOverMinMaxValues);
        }

        protected abstract void ParseCore(FETypeDeserialization info, bool takeOverMinMaxValues);

        void IFETypeSerialization.Commit(FETypeDeserialization info, bool takeOverMinMaxValues)
        {
            CommitCore(info, takeOverMinMaxValues);
        }

        protected abstract void CommitCore(FETypeDeserialization info, bool takeOverMinMaxValues);

        // This does a shallow copy but resets the event handlers.
        [DebuggerStepThrough]
        public object Clone()
        {
            return CloneCore();
        }

        protected virtual object CloneCore()
        {
            // MemberwiseClone copies the fields, so any reference-typed field is shared between
            // the original and the copy. Only ValueChanged is cleared, and PropertyChanged
            // subscribers are copied along with everything else.
            FEType shallow = (FEType) MemberwiseClone();
            shallow.ValueChanged = null;
            return shallow;
        }

        public override string ToString()
        {
            // Combines the name, TypeId and FormattedValue into one line; the subclasses shown
            // here override it.
            return string.Format("{0} ({1}) = {2}", Name, TypeId, FormattedValue);
        }
        #endregion

        #region Reading & Writing
        protected abstract void ReadFromCore(NessyStreamReader reader);
        protected abstract void WriteToCore(NessyStreamWriter writer);
        #endregion

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if(handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
