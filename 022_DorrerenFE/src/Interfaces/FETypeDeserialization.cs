/*
 * Walks a string with a cursor, CurrentPos, that parsers advance with TakeCharacters and
 * TakeNextSpaces, while AlreadyParsedValue and RemainingValue split the text at the cursor; a
 * keyed table lets parsers stash intermediate results.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Dorreren.FE.Helper;

namespace Dorreren.FE.Interfaces
{
    public sealed class FETypeDeserialization
    {
        private readonly Dictionary<object, object> _parsedValues=new Dictionary<object, object>();


        public FETypeDeserialization(string value)
        {
            // Null input becomes empty, so the properties never see a null Value.
            Value = value ?? string.Empty;
        }


        public string Value { get; private set; }
        public int CurrentPos { get; private set; }


        public string AlreadyParsedValue
        {
            // Clamps to the text length, so a cursor moved past the end still returns the whole
            // text.
            get { return this.CurrentPos <= 0 ? string.Empty : this.Value.Substring(0, Math.Min(Value.Length, CurrentPos)); }
        }


        public string RemainingValue
        {
            get
            {
                if (this.CurrentPos >= this.Value.Length)
                    return string.Empty;
                if (this.CurrentPos > 0)
                    return this.Value.Substring(this.CurrentPos);
                return this.Value;
            }
        }


        public void TakeCharacters(int count)
        {
            Debug.Assert(count >= 0, "You can't take a negative number of characters.");
            this.CurrentPos += count;
        }


        /// <summary>
        /// Example: Value "  12" at position 0 advances to 2, leaving "12"; it stops at the end of
        /// the text.
        /// </summary>
        public void TakeNextSpaces()
        {
            while (!string.IsNullOrEmpty(this.RemainingValue) && this.RemainingValue[0] == char.Parse(" "))
                this.CurrentPos++;
        }


        public object this[object key]
        {
            // Reading a key that was never set throws KeyNotFoundException.
            get { return _parsedValues[key]; }
            set { _parsedValues[key] = value; }
        }


        public override string ToString()
        {
            return Value;
        }
    }
}
