using System;
using FSInterfaces.V1.Misc;
using FSInterfaces.V1.Module.Module;
using FSInterfaces.V1.Station.Status;

namespace FSInterfaces.V1_3_2.GPPro
{
    /// <summary>
    /// Represents an item in a GPPro variable file
    /// </summary>
    public class GPProItem
    {
        /// <summary>
        /// Plain storage with no validation: every property accepts null or default values.
        /// </summary>
        private GPProItemAddress _address;
        private string _internalExternal;
        private string _name;
        private string _index;
        private bool _isAlarmStatusBit;
        private Localizable<string> _localizedName;
        private IModule _containingModule;
        private IStationStatus _containingStation;

        /// <summary>
        /// The address of this item
        /// </summary>
        public GPProItemAddress Address
        {
            get
            {
                return _address;
            }
            set
            {
                _address = value;
            }
        }

        /// <summary>
        /// The In-/Output information: "INPUT", "OUTPUT" or "EXTERNAL"
        /// </summary>
        public string InternalExternal
        {
            get
            {
                return _internalExternal;
            }
            // Any string is accepted here; the values listed in the summary are not enforced.
            set
            {
                _internalExternal = value;
            }
        }

        /// <summary>
        /// The equipment tag
        /// </summary>
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        /// <summary>
        /// The index
        /// </summary>
        public string Index
        {
            get
            {
                return _index;
            }
            set
            {
                _index = value;
            }
        }

        /// <summary>
        /// Indicates that this item represents an alarm status bit (not a software bit)
        /// </summary>
        public bool IsAlarmStatusBit
        {
            get
            {
                return _isAlarmStatusBit;
            }
            set
            {
                _isAlarmStatusBit = value;
            }
        }

        /// <summary>
        /// The localized technical description of the item
        /// </summary>
        public Localizable<string> LocalizedName
        {
            get
            {
                return _localizedName;
            }
            set
            {
                _localizedName = value;
            }
        }

        /// <summary>
        /// The module instance containing this item
        /// </summary>
        public IModule ContainingModule
        {
            get
            {
                return _containingModule;
            }
            // This reference and ContainingStation are independent; nothing here keeps them
            // consistent with each other.
            set
            {
                _containingModule = value;
            }
        }

        /// <summary>
        /// The station instance containing this item
        /// </summary>
        public IStationStatus ContainingStation
        {
            get
            {
                return _containingStation;
            }
            set
            {
                _containingStation = value;
            }
        }

        /// <summary>
        /// The address formats through GPProItemAddress.ToString. For example, prefix "ES", byte 4,
        /// bit 3, length 4 and name "Tag" give "ES0004.3: 'Tag'".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}: '{1}'", this.Address, this.Name);
        }
    }
}
