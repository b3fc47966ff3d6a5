using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using Dorreren.FE.ConfigStream;
using Dorreren.FE.Data;
using Dorreren.FE.Helper;
using Dorreren.FE.Interfaces;

namespace Dorreren.FE.Types
{
    /// <summary>
    /// A common base class of all fixed or variable size array type instance input data.
    /// </summary>
    public abstract class FEArrayType : FEType
    {
        private const string CountPrefix = "Cnt";

        /// <summary>
        /// Gets a boolean value indicating whether the array has a variable size.
        /// </summary>
        //----------------------------------------------------------------------------------------------
        public abstract bool IsVariable { get; }

        /// <summary>
        /// Gets or sets the number of the actually used array elements.
        /// </summary>
        //----------------------------------------------------------------------------------------------
        public new abstract uint Length { get; set; }

        /// <summary>
        /// Gets the numeric type of the <see cref="Length"/> property which is only available for variable arrays.
        /// </summary>
        //----------------------------------------------------------------------------------------------
        public abstract FENumericType<uint> LengthTI { get; }

        /// <summary>
        /// Gets the maximum allowed value of the <see cref="Length"/> property.
        /// </summary>
        //----------------------------------------------------------------------------------------------
        public abstract uint MaxLength { get; }

        /// <summary>
        /// Gets the untyped array elements (enumerator).
        /// </summary>
        //----------------------------------------------------------------------------------------------
        public abstract IEnumerable<IFEType> AllUntypedElements { get; }

        /// <summary>
        /// Gets the untyped array elements (array).
        /// </summary>
        //----------------------------------------------------------------------------------------------
        public abstract IEnumerable<IFEType> UntypedElements { get; }


        /// <summary>
        /// Writes this FE array to a given <see cref="NessyStreamWriter"/> instance.
        /// </summary>
        /// <param name="writer">The writer to write the FE array to.</param>
        //----------------------------------------------------------------------------------------------
        protected override void WriteToCore(NessyStreamWriter writer)
        {
            // For variable arrays the binary form starts with a UInt32 byte count of the used
            // elements, not an element count; ReadFromCore relies on this to know where the array
            // ends.
            if (IsVariable)
            {
                // Only elements below Length are summed, so reset trailing elements add nothing.
                // Example: three used elements of 4 bytes each give a prefix of 12.
                uint arrayElementByteCount = (uint)UntypedElements.Sum(e => e.GetConfigStreamSize());
                writer.WriteUInt32(arrayElementByteCount);
            }

            // Fixed arrays carry no prefix at all; the reader takes the element count from the
            // type itself.
            WriteArrayWithoutLength(writer);
        }

        /// <summary>
        /// Writes this FE array to a given <see cref="NessyStreamWriter"/> instance.
        /// </summary>
        /// <param name="writer">The writer to write the FE array to.</param>
        //----------------------------------------------------------------------------------------------
        internal void WriteArrayWithoutLength(NessyStreamWriter writer)
        {
            // Only the used elements are written, so a variable array shorter than MaxLength takes
            // fewer bytes in the stream.
            foreach (IFEType arrayElement in UntypedElements)
                arrayElement.WriteTo(writer);
        }

        /// <summary>
        /// Serializes this FE array as text.
        /// </summary>
        /// <param name="writer">The writer to write the array to.</param>
        /// <param name="withMinMaxValues">Specify if to serialize also the minimum and maximum values.</param>
        //----------------------------------------------------------------------------------------------
        protected override void SerializeAsTextCore(StringWriter writer, bool withMinMaxValues)
        {
            // Variable arrays begin with the element count, for example "Cnt3 a b c"; fixed arrays
            // start directly with the first element, as in "a b c".
            if (IsVariable)
                writer.Write("{0}{1}", CountPrefix, Length);

            var idx = 0;
            foreach (var arrayElement in UntypedElements)
            {
                var isFirstElement = idx == 0;
                // A variable array always needs a space after the count, whereas a fixed array
                // needs one only between elements, so the text never starts with a space.
                if (IsVariable || !isFirstElement)
                    writer.Write(' ');

                var elementValue = arrayElement.SerializeAsText(withMinMaxValues);
                writer.Write(elementValue);
                idx++;
            }
        }

        /// <summary>
        /// Deserializes the array from a serialized value.
        /// </summary>
        /// <param name="info">Info about the type of which is to be deserialized.</param>
        /// <param name="takeOverMinMaxValues">Specify if to take over the min/max constraints of numeric types.</param>
        //----------------------------------------------------------------------------------------------
        protected override void ParseCore(FETypeDeserialization info, bool takeOverMinMaxValues)
        {
            // Parsing only records the result here; Length is not changed until CommitCore, so a
            // failed parse leaves the array unchanged.
            var deserializationInfo = new ArrayDeserializationInfo();

            if (IsVariable)
                ParseLength(info, deserializationInfo);
            else deserializationInfo.Length = Length;

            ParseArrayElements(info, deserializationInfo, takeOverMinMaxValues);

            info[this] = deserializationInfo;
        }

        private void ParseLength(FETypeDeserialization info, ArrayDeserializationInfo deserializationInfo)
        {
            string lengthStr;
            uint length;

            // The prefix is matched without regard to case, so "cnt3" is accepted too. A bare
            // "Cnt" with nothing after it is rejected here, before any number parsing.
            if (!info.RemainingValue.StartsWith(CountPrefix, StringComparison.InvariantCultureIgnoreCase) ||
                !(info.RemainingValue.Length > CountPrefix.Length))
            {
                var err = string.Format(
                    "Couldn't deserialize array type '{0}': No array length found (Expected: '{1}$Length$'). Parse position: '{2}'.",
                    Name, CountPrefix,
                    info.RemainingValue);
                throw new System.Runtime.Serialization.SerializationException(err);
            }

            // parse unsigned number after count prefix.
            lengthStr = NumericTypeHelper.ParseUnsignedNumber(info.RemainingValue.Substring(CountPrefix.Length));
            // A null result means no digits follow the prefix, as in "CntX".
            if (lengthStr == null)
            {
                var err = string.Format(
                    "Couldn't deserialize array type '{0}': No array length found (Expected: '{1}$Length$'). Parse position: '{2}'.",
                    Name, CountPrefix,
                    info.RemainingValue);
                throw new System.Runtime.Serialization.SerializationException(err);
            }

            // parse unsigned number after count prefix.
            if (!uint.TryParse(lengthStr, NumberStyles.Integer, CultureInfo.InvariantCulture, out length))
            {
                var err = string.Format(
                    "Couldn't deserialize array type '{0}': Invalid array length '{1}'. Parse position: '{2}'",
                    Name,
                    lengthStr, info.RemainingValue);
                throw new System.Runtime.Serialization.SerializationException(err);
            }

            // The length is checked before any characters are consumed, so on error the parse
            // position shown still starts at the prefix.
            ThrowIfInvalidLength(info, length);
            // Characters are consumed only after every check has passed.
            info.TakeCharacters(CountPrefix.Length);
            info.TakeCharacters(lengthStr.Length);

            deserializationInfo.Length = length;
        }

        /// <summary>
        /// Variable arrays accept any count from 0 to MaxLength. Fixed arrays need exactly
        /// MaxLength.
        /// </summary>
        private void ThrowIfInvalidLength(FETypeDeserialization info, uint length)
        {
            if (IsVariable)
            {
                if (length > MaxLength)
                {
                    var err = string.Format(
                        "Couldn't deserialize array type '{0}': The specified length {1} is larger than the maximum length {2} of the variable array. Parse position: '{3}'.",
                        new object[]
                        {
                            Name, length, MaxLength,
                            info.RemainingValue
                        });
                    throw new System.Runtime.Serialization.SerializationException(err);
                }
            }
            else
            {
                if (length != MaxLength)
                {
                    var err = string.Format(
                        "Couldn't deserialize array type '{0}': The specified length {1} is different to the length {2} of the fixed array. Parse position: '{3}'.",
                        new object[]
                        {
                            Name, length, Length,
                            info.RemainingValue
                        });
                    throw new System.Runtime.Serialization.SerializationException(err);
                }
            }
        }

        private void ParseArrayElements(FETypeDeserialization info, ArrayDeserializationInfo deserializationInfo,
                                        bool takeOverMinMaxValues)
        {
            // Each element parse advances the shared parse position, so the elements must be read
            // in index order.
            for (var idx = 0; idx < deserializationInfo.Length; idx++)
            {
                // There must be remaining characters left
                ThrowIfNoRemainingCharactersLeft(info, deserializationInfo.Length, idx);
                // Check if next element is usually preceded by spaces.
                ThrowIfElementIsNotPrecededBySpaces(info, idx);

                // Any run of spaces counts as one separator, so "a   b" parses the same as "a b".
                info.TakeNextSpaces();

                try
                {
                    //Get element at position idx and deserialise it
                    var element = AllUntypedElements.ElementAt(idx);
                    ((IFETypeSerialization)element).Parse(info, takeOverMinMaxValues);
                }
                catch (System.Runtime.Serialization.SerializationException deserializeException)
                {
                    // The element's exception is wrapped with the array name and index, so nested
                    // arrays report the full path of the failure.
                    var err = string.Format(
                        "Couldn't deserialize array type '{0}': The element at index {1} couldn't be parsed. Parse position: '{2}'.",
                        Name, idx,
                        info.RemainingValue);
                    throw new System.Runtime.Serialization.SerializationException(err, deserializeException);
                }
            }
        }

        private void ThrowIfNoRemainingCharactersLeft(FETypeDeserialization info, uint numberOfElementsToRead,
                                                      int numberOfSuccessfullyReadElements)
        {
            // An empty remainder before all elements are read means the text is too short; the
            // count of elements read so far goes into the message.
            if (string.IsNullOrEmpty(info.RemainingValue))
            {
                if (IsVariable)
                {
                    var err = string.Format(
                        "Couldn't deserialize array type '{0}': Reached the end of the stream before all elements were read. The length of the variable array that's specified in the serialized value is {1}, but only {2} array elements could be read.",
                        Name, numberOfElementsToRead, numberOfSuccessfullyReadElements);
                    throw new System.Runtime.Serialization.SerializationException(err);
                }

                var err2 = string.Format(
                    "Couldn't deserialize array type '{0}': Reached the end of the stream before all elements were read. The fixed array has a length of {1}, but only {2} array elements could be read.",
                    Name, numberOfElementsToRead, numberOfSuccessfullyReadElements);
                throw new System.Runtime.Serialization.SerializationException(err2);
            }
        }

        private void ThrowIfElementIsNotPrecededBySpaces(FETypeDeserialization info, int currentIndex)
        {
            // The first element needs no check, since the caller or the count prefix has already
            // handled any space before it.
            if (currentIndex > 0 && !info.RemainingValue.StartsWith(" "))
            {
                var err = string.Format(
                    "Couldn't deserialize array type '{0}': Detected invalid separator before the element at index {1}. Array elements must be separated by spaces. Parse position: '{2}'.",
                    Name, currentIndex, info.RemainingValue);
                throw new System.Runtime.Serialization.SerializationException(err);
            }
        }

        /// <summary>
        /// Commits all changes that occurred during the deserialization.
        /// </summary>
        /// <param name="info">Info about the deserialization of this type.</param>
        /// <param name="takeOverMinMaxValues">Specify if to take over the min/max constraints of numeric types.</param>
        //----------------------------------------------------------------------------------------------
        protected override void CommitCore(FETypeDeserialization info, bool takeOverMinMaxValues)
        {
            // This is the info that ParseCore stored for this instance; CommitCore needs that
            // parse to have run on the same info object first.
            var deserializationInfo = (ArrayDeserializationInfo)info[this];

            // Length is set before the elements are committed, so the loop below commits exactly
            // the newly parsed count.
            if (IsVariable) Length = deserializationInfo.Length;

            foreach (var element in UntypedElements)
            {
                // must commit the elements because bound checks could change
                ((IFETypeSerialization)element).Commit(info, takeOverMinMaxValues);
            }
        }

        /// <summary>
        /// Gets a string that represents this instance.
        /// </summary>
        /// <returns>String representation is a name and length of array.</returns>
        //----------------------------------------------------------------------------------------------
        public override string ToString()
        {
            return string.Format("{0} (Length: {1})", Name, Length);
        }

        /// <summary>
        /// Initialises a new instance of the <see cref="FEArrayType"/> class.
        /// </summary>
        //----------------------------------------------------------------------------------------------
        protected FEArrayType()
        {
        }

        #region Deserialization Info
        /// <summary>
        /// This holds the parsed length between ParseCore and CommitCore.
        /// </summary>
        private sealed class ArrayDeserializationInfo
        {
            public uint Length { get; set; }
        }
        #endregion
    }

    /// <summary>
    /// A fixed or variable size array of an unmanaged data type (struct, union, array,...).
    /// </summary>
    /// <typeparam name="T">The type of array elements.</typeparam>
    public class FEArrayType<T> : FEArrayType where T : IFEType
    {
        /// <summary>
        /// The element list is always MaxLength long; _length only marks how many of those elements
        /// are in use.
        /// </summary>
        private readonly bool _isVariable;
        private List<T> _allElements;
        private FENumericType<uint> _lengthTI;
        private uint _length;
        private readonly uint _maxLength;

        /// <summary>
        /// Initialises a new instance of the <see cref="FEArrayType{T}"/> class from existing array elements.
        /// </summary>
        /// <param name="arrayElements">The elements of the array.</param>
        /// <param name="isVariable">Specify if the array has a variable size.</param>
        //----------------------------------------------------------------------------------------------
        public FEArrayType(IEnumerable<T> arrayElements, bool isVariable)
        {
            _isVariable = isVariable;
            _allElements = new List<T>(arrayElements);
            _length = (uint)_allElements.Count;
            // When built from existing elements, the maximum length is the number of elements
            // passed in, and the array starts fully used.
            _maxLength = _length;
            // Elements are observed first and then given this array's bounds-check setting, so
            // that every element starts in step with the array.
            ObserveElements();
            UpdateBoundsChecksOfElements();
        }

        /// <summary>
        /// Initialises a new instance of the <see cref="FEArrayType{T}"/> class with newly created array elements.
        /// </summary>
        /// <param name="maxLength">The maximum number of array elements.</param>
        /// <param name="createArrayElement">Creates the array element for a given index.</param>
        /// <param name="isVariable">Specify if the array has a variable size.</param>
        //----------------------------------------------------------------------------------------------
        public FEArrayType(uint maxLength, Func<uint, T> createArrayElement, bool isVariable)
        {
            _isVariable = isVariable;
            _length = maxLength;
            _maxLength = _length;
            // The cast to int throws an exception if maxLength is larger than int.MaxValue.
            _allElements = new List<T>((int)_maxLength);
            for (uint i = 0; i < _maxLength; i++)
            {
                _allElements.Add(createArrayElement(i));
            }
            ObserveElements();
            UpdateBoundsChecksOfElements();
        }

        /// <summary>
        /// Gets if the bounds checks of this types instance are disabled.
        /// </summary>
        //----------------------------------------------------------------------------------------------
        internal override bool AreBoundsChecksDisabled
        {
            get => base.AreBoundsChecksDisabled;

            set
            {
                base.AreBoundsChecksDisabled = value;
                // The setting is passed down, so that turning off checks on the array also turns
                // them off for every element.
                UpdateBoundsChecksOfElements();
            }
        }

        /// <summary>
        /// Gets a boolean value indicating whether the array has a variable size.
        /// </summary>
        //----------------------------------------------------------------------------------------------
        public override bool IsVariable
        {
            get { return _isVariable; }
        }

        /// <summary>
        /// Gets or sets the number of the actually used array elements.
        /// </summary>
        //----------------------------------------------------------------------------------------------
        public override uint Length
        {
            get { return _length; }
            set
            {
                if (!IsVariable)
                {
                    var err = string.Format(
                        "Can't change the length of array '{0}' because it is a fixed-size array. This is only allowed for dynamic arrays.",
                        Name);
                    throw ErrorHandler.PreThrow(new InvalidOperationException(err));
                }

                // With bounds checks turned off, a value above MaxLength gets through. Elements
                // then returns only the MaxLength elements that exist, and readers such as the
                // indexer can go out of range.
                if (!AreBoundsChecksDisabled && value > MaxLength)
                {
                    var err = string.Format(
                        "Can't change the length of array '{0}' to {1} because it is larger than max length {2}.",
                        Name, value,
                        MaxLength);
                    throw ErrorHandler.PreThrow(new ArgumentOutOfRangeException(null, err));
                }

                if (_length != value)
                {
                    var oldLength = _length;

                    // The event args are built before _length changes, so they carry the old
                    // value.
                    var args = new ValueChangedEventArgs(this, _length, value,
                                                         string.Format("Array '{0}': Changed Length.", Name));
                    _length = value;
                    OnValueChanged(args);
                    OnPropertyChanged("Length");

                    // The elements are reset after the listeners have been notified, and each
                    // reset can raise its own element ValueChanged event.
                    if (oldLength > _length)
                    {
                        // If the Length is decreased, reset the now unused elements so that the reader writes zero
                        // to the unused area.
                        for (uint i = _length; i < oldLength; i++)
                        {
                            _allElements[(int)i].SetToDefault();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets the numeric type of the <see cref="Length"/> property which is only available for variable arrays.
        /// </summary>
        //----------------------------------------------------------------------------------------------
        [Browsable(false)]
        public override FENumericType<uint> LengthTI
        {
            get
            {
                if (!IsVariable)
                {
                    var err = string.Format(
                        "Can't access the length TI of '{0}' because it is a fixed-size array. This is only allowed for dynamic arrays.",
                        Name);
                    throw ErrorHandler.PreThrow(new InvalidOperationException(err));
                }

                if (_lengthTI == null)
                {
                    // The length type is created once and then reused; its value is worked out
                    // again on every get.
                    _lengthTI = FETypeFactory.UInt32(0, 0, 4294967295, 32, Name + "Length");
                    _lengthTI.TypeId = FETypeId.SubType;
                }

                uint tempSize = 0;

                // The value is the byte size of the used elements, the same figure WriteToCore
                // writes as the prefix, not the element count.
                for (int i = 0; i < Length; i++)
                {
                    tempSize += (uint)Elements.ElementAt(i).GetConfigStreamSize();
                }

                _lengthTI.Value = tempSize;

                return _lengthTI;
            }
        }

        /// <summary>
        /// Gets the maximum allowed value of the <see cref="FEArrayType.Length"/> property.
        /// </summary>
        //----------------------------------------------------------------------------------------------
        public override uint MaxLength
        {
            get { return _maxLength; }
        }

        /// <summary>
        /// Gets the untyped array elements (enumerator).
        /// </summary>
        //----------------------------------------------------------------------------------------------
        public override IEnumerable<IFEType> AllUntypedElements
        {
            get { return AllElements.Cast<IFEType>(); }
        }

        /// <summary>
        /// Gets a strongly typed enumerator of all array elements.
        /// </summary>
        //----------------------------------------------------------------------------------------------
        public IEnumerable<T> AllElements
        {
            get { return _allElements; }
        }

        /// <summary>
        /// Gets the untyped array elements (array).
        /// </summary>
        //----------------------------------------------------------------------------------------------
        public override IEnumerable<IFEType> UntypedElements
        {
            get { return Elements.Cast<IFEType>(); }
        }

        /// <summary>
        /// Gets a enumerator over the array elements.
        /// </summary>
        //----------------------------------------------------------------------------------------------
        public IEnumerable<T> Elements
        {
            get
            {
                // Only the first Length elements are returned. The unused ones stay in
                // _allElements so that a later increase of Length can reuse them.
                return _allElements.Take((int)Length);
            }
        }

        /// <summary>
        /// Gets the type at a specific position.
        /// </summary>
        /// <param name="idx">The 0-based index of the array element.</param>
        /// <returns>The element at the given index.</returns>
        //----------------------------------------------------------------------------------------------
        public T this[int idx]
        {
            // The index is checked against the whole list rather than Length, so elements past the
            // used range can still be reached.
            [DebuggerStepThrough]
            get { return _allElements[idx]; }
        }


        /// <summary>
        /// Gets the formatted value of the type.
        /// </summary>
        //----------------------------------------------------------------------------------------------
        protected override string FormattedValueCore
        {
            get { return string.Format("<Array[{0}]>", Length); }
        }


        /// <summary>
        /// Sets the value of this type back to its default.
        /// </summary>
        //----------------------------------------------------------------------------------------------
        protected override void SetToDefaultCore()
        {
            // Resetting a variable array also brings it back to full MaxLength.
            if (IsVariable)
                Length = MaxLength;

            foreach (var arrayElement in Elements)
            {
                arrayElement.SetToDefault();
            }
        }

        /// <summary>
        /// Change the default value so that it equals to the value of this type.
        /// </summary>
        //----------------------------------------------------------------------------------------------
        protected override void ChangeDefaultValueSoThatItEqualsCurrentValueCore()
        {
            if (IsVariable) Length = MaxLength;

            foreach (var arrElem in Elements)
            {
                arrElem.ChangeDefaultValueSoThatItEqualsCurrentValue();
            }
        }


        /// <summary>
        /// Reads the value of the type. The serialization format is implementation-dependent.
        /// </summary>
        /// <param name="reader">The reader to read the value of the type from.</param>
        //----------------------------------------------------------------------------------------------
        protected override void ReadFromCore(NessyStreamReader reader)
        {
            if (IsVariable)
            {
                // The prefix is a byte count. Elements are read until that many bytes are used up
                // or MaxLength is reached. Example: a prefix of 8 with 4-byte elements reads 2 of
                // them.
                var arrayLength = reader.ReadUInt32();
                var initPos = reader.StreamPosition;
                var numElements = 0u;
                for (int i = 0; i < MaxLength; i++)
                {
                    // Don't continue if the numbers of bytes of all the previously read array elements has reached the array byte count (of the configstream value)
                    if (initPos + arrayLength <= reader.StreamPosition)
                        break;

                    // This reads into the existing element objects, so their listeners and bound
                    // settings stay in place.
                    _allElements[i].ReadFrom(reader);

                    numElements++;
                }

                // Setting Length here also resets the elements past the new length and raises the
                // change events.
                Length = numElements;
            }
            else
            {
                foreach (T element in Elements)
                    element.ReadFrom(reader);
            }
        }

        //----------------------------------------------------------------------------------------------
        protected override object CloneCore()
        {
            FEArrayType<T> clone = (FEArrayType<T>)base.CloneCore();
            // The clone needs its own element objects; otherwise edits to one array would show in
            // the other.
            clone._allElements = _allElements.Select(CloneArrayElement).ToList();
            // Handlers are attached to the cloned elements, so that the clone's change events
            // reach its own listeners.
            clone.ObserveElements();
            return clone;
        }

        /// <summary>
        /// Clones a single array element.
        /// </summary>
        /// <param name="member">The element that should be cloned.</param>
        /// <remarks>This method needs to be overridden by a derived type that has multiple inheritance.</remarks>
        //----------------------------------------------------------------------------------------------
        protected virtual T CloneArrayElement(T member)
        {
            return (T)member.Clone();
        }


        //----------------------------------------------------------------------------------------------
        private void ObserveElements()
        {
            foreach (T element in _allElements)
                element.ValueChanged += Element_ValueChanged;
        }

        private void Element_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            // "redirect" the event so that subscribers of this array receive 
            // the notification that a value inside the array has changed
            e.Sender = this;
            OnValueChanged(e);
        }

        private void UpdateBoundsChecksOfElements()
        {
            // Only elements that derive from FEType take the setting; any other IFEType is
            // skipped.
            foreach (var element in _allElements.OfType<FEType>())
            {
                element.AreBoundsChecksDisabled = AreBoundsChecksDisabled;
            }
        }
    }
}
