/*
 * Base for protection areas: named parts of an FE whose bytes are written as input for a CRC.
 * Subclasses provide Kind and WriteCrcRelevantDataCore. The public WriteCrcRelevantData writes
 * only when the area is Enabled or the caller forces it, so disabling an area removes its bytes
 * from the checksum input. Enabled raises PropertyChanged only when its value actually changes.
 */
using System;
using System.ComponentModel;
using Dorreren.FE.Data;
using Dorreren.FE.Interfaces;

namespace Dorreren.FE.FE.ProtectionAreas
{
    public abstract class BaseFEProtectionArea : IFEProtectionArea
    {
        private bool _enabled;

        public abstract FEProtectionAreaKind Kind { get; }

        protected abstract void WriteCrcRelevantDataCore(FEBase fe, NessyStreamWriter writer);

        protected BaseFEProtectionArea(string name)
        {
            Name = name;
        }

        public bool Enabled
        {
            get { return _enabled; }
            set
            {
                if (_enabled != value)
                {
                    _enabled = value;
                    OnPropertyChanged("Enabled");
                }
            }
        }

        public string Name { get; private set; }

        public void WriteCrcRelevantData(FEBase fe, NessyStreamWriter writer, bool force = false)
        {
            // With Enabled false and force false nothing is written; force true writes even for a
            // disabled area.
            if (Enabled || force)
                WriteCrcRelevantDataCore(fe, writer);
        }

        public bool Equals(IFEProtectionArea other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            // Compares through the interface, so two areas of different classes with equal
            // Enabled, Name and Kind count as equal here, while Equals(object) also demands the
            // same runtime type.
            return _enabled == other.Enabled && string.Equals(Name, other.Name) && Kind == other.Kind;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((IFEProtectionArea) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // unchecked lets the multiplications wrap instead of throwing. Enabled is hashed
                // too, so toggling it changes the hash code of an area.
                var hashCode = Kind.GetHashCode() * 397;
                hashCode = hashCode ^ (_enabled.GetHashCode() * 397);
                hashCode = hashCode ^ Name.GetHashCode();
                return hashCode;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate first means an unsubscribe between the null check and the call
            // cannot leave a null to invoke.
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        public override string ToString()
        {
            return $"{Name} ({Kind})";
        }
    }
}
