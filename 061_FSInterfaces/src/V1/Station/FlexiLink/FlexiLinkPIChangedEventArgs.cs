/*
 * Reports a change in the process image either as a complete reset or as explicit lists of changed
 * bits and changed byte offsets. The private constructor forces creation through the two factory
 * methods, so each instance is one kind or the other. Consumers should check IsCompleteReset
 * before relying on the lists.
 */
using System;
using System.Collections.Generic;
using FSInterfaces.V1.PI;

namespace FSInterfaces.V1.Station.FlexiLink
{
    public class FlexiLinkPIChangedEventArgs : EventArgs
    {
        #region Fields

        bool _isCompleteReset;
        readonly List<Bit> _changedBits = new List<Bit>();
        readonly List<int> _changedBytes = new List<int>();

        #endregion

        #region Constructors

        FlexiLinkPIChangedEventArgs()
        {}

        public static FlexiLinkPIChangedEventArgs ForCompleteReset()
        {
            // A reset keeps both lists empty, yet IsAnyBitChanged and IsAnyByteChanged still
            // report true.
            return new FlexiLinkPIChangedEventArgs{_isCompleteReset = true};
        }

        public static FlexiLinkPIChangedEventArgs ForBitsAndBytes(IEnumerable<Bit> changedBits, IEnumerable<int> changedBytes)
        {
            var args = new FlexiLinkPIChangedEventArgs {_isCompleteReset = false};
            // Items are copied into the instance's own lists, so later changes to the caller's
            // sequences are not seen; a null sequence makes AddRange throw ArgumentNullException.
            args._changedBits.AddRange(changedBits);
            args._changedBytes.AddRange(changedBytes);
            return args;
        }

        #endregion

        #region Properties

        public IEnumerable<Bit> ChangedBits { get { return _changedBits; } }
        public IEnumerable<int> ChangedBytes { get { return _changedBytes; } }
        /// <summary>
        /// This is true on a reset, or when at least one bit was listed; for example, two changed
        /// bits and no bytes gives true here and false for IsAnyByteChanged.
        /// </summary>
        public bool IsAnyBitChanged { get { return IsCompleteReset || _changedBits.Count > 0; } }
        public bool IsAnyByteChanged { get { return IsCompleteReset || _changedBytes.Count > 0; } }
        public bool IsCompleteReset { get { return _isCompleteReset; } }

        #endregion

        public override string ToString()
        {
            return IsCompleteReset ? "Complete reset" : "Bits and bytes changed";
        }
    }
}
