/*
 * Bindable model of one error-evaluation bit. It holds the bit index, a low-level flag, a
 * high-level flag and an invalid marker. Each raises PropertyChanged through EventHelper only when
 * its value changes. For example, index 3 with the low flag set and the high flag clear prints
 * "Error Bit 3 (True|False)".
 */
using System.ComponentModel;
using System.Reflection;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.EncoderUI.ViewModels
{
    /// <summary>
    /// Presentation Model für einen VarErrorEvaluationBit
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    internal sealed class ErrorEvaluationBit : INotifyPropertyChanged
    {
        private int _bitIndex;
        private bool _isLowBitSet;
        private bool _isHighBitSet;
        private bool _isInvalid;

        /// <summary>
        /// Gibt die Fehlerbit- bzw. Warning-Marker Nummer an
        /// </summary>
        public int BitIndex
        {
            get { return _bitIndex; }
            set
            {
                if (_bitIndex != value)
                {
                    _bitIndex = value;
                    // Using nameof keeps the notification name in step if the property is renamed.
                    OnPropertyChanged(nameof(BitIndex));
                }
            }
        }

        /// <summary>
        /// Der low-Pegel-Wert
        /// </summary>
        public bool IsLowBitSet
        {
            get { return _isLowBitSet; }
            set
            {
                if (_isLowBitSet != value)
                {
                    _isLowBitSet = value;
                    OnPropertyChanged(nameof(IsLowBitSet));
                }
            }
        }

        /// <summary>
        /// Der high-Pegel-Wert
        /// </summary>
        public bool IsHighBitSet
        {
            get { return _isHighBitSet; }
            set
            {
                if (_isHighBitSet != value)
                {
                    _isHighBitSet = value;
                    OnPropertyChanged(nameof(IsHighBitSet));
                }
            }
        }

        /// <summary>
        /// This flag is not part of ToString, so a valid bit and an invalid bit with the same
        /// levels print alike.
        /// </summary>
        public bool IsInvalid
        {
            get { return _isInvalid; }
            set
            {
                if (_isInvalid != value)
                {
                    _isInvalid = value;
                    // Fires the event directly, which has the same effect as calling
                    // OnPropertyChanged.
                    EventHelper.Fire(PropertyChanged, this, nameof(IsInvalid));
                }
            }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
            => EventHelper.Fire(PropertyChanged, this, propertyName);

        #endregion

        public override string ToString()
            => StringHelper.SafeFormat("Error Bit {0} ({1}|{2})", BitIndex, IsLowBitSet, IsHighBitSet);
    }
}
