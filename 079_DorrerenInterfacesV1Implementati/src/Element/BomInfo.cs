/*
 * Holds the bill-of-materials data of a device: five strings and a piece count. Each value is a
 * virtual property whose setter stores the value and raises PropertyChanged only when it differs
 * from the stored one. Copy moves all six values between any two IBomInfo instances through their
 * public properties. A destination that is a BomInfo therefore raises one event per value that
 * actually changed, and a source with overridden getters supplies its overridden values.
 * OnPropertyChanged is the single point through which every setter notifies listeners.
 */
using System.ComponentModel;
using FSInterfaces.V1.Element;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.Interfaces.V1.Implementations.Element
{
    public class BomInfo : IBomInfo, INotifyPropertyChanged
    {
        private string _description;
        private string _extendedName;
        private string _internalItemNumber;
        private string _manufacturer;
        private string _partNumber;
        private int _pieceCount;

        [Category("Data")]
        [Description("Device description.")]
        [DefaultValue(null)]
        public virtual string Description
        {
            get => _description;
            set
            {
                // Strings compare by value here, so assigning an equal string, or null over null,
                // leaves the field untouched and raises no event; the other string setters work
                // the same way.
                if (_description == value)
                {
                    return;
                }
                _description = value;
                OnPropertyChanged("Description");
            }
        }

        [Category("Data")]
        [Description("Extended device name, including detailed type.")]
        [DefaultValue(null)]
        public virtual string ExtendedName
        {
            get => _extendedName;
            set
            {
                if (_extendedName == value)
                {
                    return;
                }
                _extendedName = value;
                OnPropertyChanged("ExtendedName");
            }
        }

        [Category("Data")]
        [Description("Internal item number.")]
        [DefaultValue(null)]
        public virtual string InternalItemNumber
        {
            get => _internalItemNumber;
            set
            {
                if (_internalItemNumber == value)
                {
                    return;
                }
                _internalItemNumber = value;
                OnPropertyChanged("InternalItemNumber");
            }
        }

        [Category("Data")]
        [Description("Device manufacturer.")]
        [DefaultValue(null)]
        public virtual string Manufacturer
        {
            get => _manufacturer;
            set
            {
                if (_manufacturer == value)
                {
                    return;
                }
                _manufacturer = value;
                OnPropertyChanged("Manufacturer");
            }
        }

        [Category("Data")]
        [Description("Part number of the device.")]
        [DefaultValue(null)]
        public virtual string PartNumber
        {
            get => _partNumber;
            set
            {
                if (_partNumber == value)
                {
                    return;
                }
                _partNumber = value;
                OnPropertyChanged("PartNumber");
            }
        }

        [Category("Data")]
        [Description("Number of pieces of the device.")]
        [DefaultValue(0)]
        public virtual int PieceCount
        {
            get => _pieceCount;
            set
            {
                // Assigning the same count, for example 3 over 3, returns before the event; the
                // value is not range-checked, so zero or negative counts are stored as given.
                if (_pieceCount == value)
                {
                    return;
                }
                _pieceCount = value;
                OnPropertyChanged("PieceCount");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing when either side is null. Reads go through the source's virtual getters and
        /// writes through the destination's setters, so the copied values are what the source
        /// reports, not necessarily its backing fields.
        /// </summary>
        public static void Copy(IBomInfo source, IBomInfo destination)
        {
            if (source == null || destination == null)
            {
                return;
            }
            destination.InternalItemNumber = source.InternalItemNumber;
            destination.ExtendedName = source.ExtendedName;
            destination.PieceCount = source.PieceCount;
            destination.Description = source.Description;
            destination.Manufacturer = source.Manufacturer;
            destination.PartNumber = source.PartNumber;
        }

        public override string ToString()
        {
            // Only three of the six values appear; a null ExtendedName yields empty quotes because
            // string concatenation treats null as empty.
            return "PieceCount = " + PieceCount + ", InternalItemNumber = " + InternalItemNumber + ", ExtendedName = '" + ExtendedName + "'";
        }

        /// <summary>
        /// Subclasses that override this intercept every notification raised by the setters above.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            EventHelper.Fire(PropertyChanged, this, propertyName);
        }
    }
}
