using System;
using System.Diagnostics;
using FSInterfaces.V1.Module.Atab;

namespace FSInterfaces.V1.Module.ModuleType
{
    /// <summary>
    /// Meta data of a module.
    /// </summary>
    [DebuggerDisplay("Type = {GetType().Name}, ModuleType = {ModuleType}, DeviceKind = {DeviceKind}, NumberSample = {NumberSample}, Vendor = {Version}, SafetyCategory = {SafetyCategory}")]
    [Serializable]
    public sealed class TypeCode : ICloneable
    {
        /// <summary>
        /// The designation of unit by default; see enumeration <see cref="DesignationOfUnitValue" />.
        /// </summary>
        internal const DesignationOfUnitValue DefaultDesignationOfUnit = DesignationOfUnitValue.FlexiControllerPlatform;

        /// <summary>
        /// The safety category by default; see enumeration <see cref="SafetyCategoryValue" />.
        /// </summary>
        internal const SafetyCategoryValue DefaultSafetyCategory = SafetyCategoryValue.Sil3;

        /// <summary>
        /// The module type by default; see enumeration <see cref="ModuleTypeValue" />.
        /// </summary>
        internal const ModuleTypeValue DefaultModuleType = ModuleTypeValue.Cpu0;

        /// <summary>
        /// The input value by default; see enumeration <see cref="NumberInputsValue" />.
        /// </summary>
        internal const NumberInputsValue DefaultNumberInputs = NumberInputsValue.None;

        /// <summary>
        /// The output value by default; see enumeration <see cref="NumberOutputsValue" />.
        /// </summary>
        internal const NumberOutputsValue DefaultNumberOutputs = NumberOutputsValue.None;

        /// <summary>
        /// The version by default; see enumeration <see cref="VersionValue" />.
        /// </summary>
        internal const VersionValue DefaultVersion = VersionValue.Norvatec;

        /// <summary>
        /// The connectivity by default; see enumeration <see cref="ConnectivityValue" />.
        /// </summary>
        internal const ConnectivityValue DefaultConnectivity = ConnectivityValue.None;

        /// <summary>
        /// The device kind by default; see enumeration <see cref="DeviceKindValue" />.
        /// </summary>
        internal const DeviceKindValue DefaultDeviceKind = DeviceKindValue.StandardUnit;

        /// <summary>
        /// The number of samples by default.
        /// </summary>
        internal const byte DefaultNumberSample = 0;

        /// <summary>
        /// The module id. by default.
        /// </summary>
        internal const byte DefaultModuleId = 0;

        /// <summary>
        /// The type code field DesignationOfUnit.
        /// </summary>
        private DesignationOfUnitValue _designationOfUnit = DesignationOfUnitValue.FlexiControllerPlatform;

        /// <summary>
        /// The type code field SafetyCategory.
        /// </summary>
        private SafetyCategoryValue _safetyCategory = SafetyCategoryValue.Sil3;

        /// <summary>
        /// The type code field ModuleType.
        /// </summary>
        private ModuleTypeValue _moduleType;

        /// <summary>
        /// The type code field NumberInputs.
        /// </summary>
        private NumberInputsValue _numberInputs;

        /// <summary>
        /// The type code field NumberOutputs.
        /// </summary>
        private NumberOutputsValue _numberOutputs;

        /// <summary>
        /// The type code field Version.
        /// </summary>
        private VersionValue _version;

        /// <summary>
        /// The type code field Connectivity.
        /// </summary>
        private ConnectivityValue _connectivity;

        /// <summary>
        /// The type code field DeviceKind.
        /// </summary>
        private DeviceKindValue _deviceKind;

        /// <summary>
        /// The number of samples for sample input modules.
        /// </summary>
        private byte _numberSample = DefaultNumberSample;

        /// <summary>
        /// The module id. (OB6326 - UIL selection of output module for muting)
        /// </summary>
        private byte _moduleId = DefaultModuleId;

        /// <summary>
        /// Gets or sets the designation of unit; see constants <see cref="DefaultDesignationOfUnit" /> and <see cref="DesignationOfUnitValue" />.
        /// </summary>
        /// <value>The designation of unit.</value>
        public DesignationOfUnitValue DesignationOfUnit
        {
            // A new instance starts with designation and safety category from their field
            // initializers. All other enum fields start at their zero value, not at their Default
            // constants.
            get { return this._designationOfUnit; }
            set { this._designationOfUnit = value; }
        }

        /// <summary>
        /// Gets or sets the safety category, see constants <see cref="DefaultSafetyCategory" /> and <see cref="SafetyCategoryValue" />.
        /// </summary>
        /// <value>The safety category.</value>
        public SafetyCategoryValue SafetyCategory
        {
            get { return this._safetyCategory; }
            set { this._safetyCategory = value; }
        }

        /// <summary>
        /// Gets or sets the module type, see constants <see cref="DefaultModuleType" /> and <see cref="ModuleTypeValue" />.
        /// </summary>
        /// <value>The module type.</value>
        public ModuleTypeValue ModuleType
        {
            get { return this._moduleType; }
            set { this._moduleType = value; }
        }

        /// <summary>
        /// Gets or sets the input value, see constants <see cref="DefaultNumberInputs" /> and <see cref="NumberInputsValue" />.
        /// </summary>
        /// <value>The input value.</value>
        public NumberInputsValue NumberInputs
        {
            get { return this._numberInputs; }
            set { this._numberInputs = value; }
        }

        /// <summary>
        /// Gets or sets the output value, see constants <see cref="DefaultNumberOutputs" /> and <see cref="NumberOutputsValue" />.
        /// </summary>
        /// <value>The output value.</value>
        public NumberOutputsValue NumberOutputs
        {
            get { return this._numberOutputs; }
            set { this._numberOutputs = value; }
        }

        /// <summary>
        /// <para>Gets or sets the version, see constants <see cref="DefaultVersion" /> and <see cref="VersionValue" />.</para>
        /// <para><see cref="ModuleRevision.RevisionNumber" /> of <see cref="TypeCode.ModuleRevision" /> corresponds to the version.</para>
        /// </summary>
        /// <value>The version.</value>
        public VersionValue Version
        {
            get { return this._version; }
            set { this._version = value; }
        }

        /// <summary>
        /// Gets or sets the connectivity, see constants <see cref="DefaultConnectivity" /> and <see cref="ConnectivityValue" />.
        /// </summary>
        /// <value>The connectivity.</value>
        public ConnectivityValue Connectivity
        {
            get { return this._connectivity; }
            set { this._connectivity = value; }
        }

        /// <summary>
        /// Gets or sets the kind of device, see constants <see cref="DefaultDeviceKind" /> and <see cref="DeviceKindValue" />.
        /// </summary>
        /// <value>Teh kind of device.</value>
        public DeviceKindValue DeviceKind
        {
            get { return this._deviceKind; }
            set { this._deviceKind = value; }
        }

        /// <summary>
        /// Gets or sets the number of samples by default, see constant <see cref="DefaultNumberSample" />.
        /// </summary>
        /// <value>The number of samples..</value>
        public byte NumberSample
        {
            get { return this._numberSample; }
            set { this._numberSample = value; }
        }

        /// <summary>
        /// Gets or sets the module id. by default, see constant <see cref="DefaultModuleId" />.
        /// </summary>
        /// <value>The module id..</value>
        public byte ModuleId
        {
            get { return this._moduleId; }
            set { this._moduleId = value; }
        }

        /// <summary>
        /// Returns <c>true</c> when the value is defined, otherwise <c>false</c>..
        /// </summary>
        public bool IsDefined
        {
            get
            {
                // Undefined only when every field is zero as a number. Any single non-zero field
                // makes the code defined.
                return !(this.DesignationOfUnit == 0
                         && this.SafetyCategory == 0
                         && this.ModuleType == 0
                         && this.NumberInputs == 0
                         && this.NumberOutputs == 0
                         && this.Version == 0
                         && this.Connectivity == 0
                         && this.DeviceKind == 0
                         && this.NumberSample == 0
                         && this.ModuleId == 0);
            }
        }

        /// <summary>
        /// Retrieves an undefined instance.
        /// </summary>
        public static TypeCode Undefined
        {
            get
            {
                // A new instance on each call. IsDefined returns false for it only if each named
                // value assigned here has the underlying value zero.
                return new TypeCode
                {
                    DesignationOfUnit = 0,
                    SafetyCategory = SafetyCategoryValue.Without,
                    ModuleType = ModuleTypeValue.Cpu0,
                    NumberInputs = NumberInputsValue.None,
                    NumberOutputs = NumberOutputsValue.None,
                    Version = VersionValue.Norvatec,
                    Connectivity = ConnectivityValue.None,
                    DeviceKind = DeviceKindValue.StandardUnit,
                    NumberSample = 0,
                    ModuleId = 0
                };
            }
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        public override string ToString()
        {
            // Only ModuleType is shown for a defined code, so codes that differ in other fields
            // print the same.
            return this.IsDefined ? this.ModuleType.ToString() : "Undefined";
        }

        /// <summary>
        /// Returns a <c>true</c> when <paramref name="obj" /> and this instance are the same, otherwise <c>false</c>.
        /// </summary>
        /// <param name="obj">The other instance.</param>
        /// <returns><c>true</c> when <paramref name="obj" /> and this instance are the same, otherwise <c>false</c>.</returns>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (obj == this)
                return true;

            TypeCode other = obj as TypeCode;
            if (other == null)
                return false;

            // Field-by-field value comparison. GetHashCode must combine the same fields, so a
            // field added here must also be added there.
            return DesignationOfUnit == other.DesignationOfUnit
                   && SafetyCategory == other.SafetyCategory
                   && ModuleType == other.ModuleType
                   && NumberInputs == other.NumberInputs
                   && NumberOutputs == other.NumberOutputs
                   && Version == other.Version
                   && Connectivity == other.Connectivity
                   && DeviceKind == other.DeviceKind
                   && NumberSample == other.NumberSample
                   && ModuleId == other.ModuleId;
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>A hash code for the current <see cref="TypeCode"/>.</returns>
        public override int GetHashCode()
        {
            // XOR of the field hashes. Equal hashes cancel: NumberSample 5 and ModuleId 5 together
            // contribute 0. Equals still decides equality.
            return this.DesignationOfUnit.GetHashCode()
                   ^ this.SafetyCategory.GetHashCode()
                   ^ this.ModuleType.GetHashCode()
                   ^ this.NumberInputs.GetHashCode()
                   ^ this.NumberOutputs.GetHashCode()
                   ^ this.Version.GetHashCode()
                   ^ this.Connectivity.GetHashCode()
                   ^ this.DeviceKind.GetHashCode()
                   ^ this.NumberSample.GetHashCode()
                   ^ this.ModuleId.GetHashCode();
        }

        /// <summary>
        /// Returns a <c>true</c> when <paramref name="obj1" /> and <paramref name="obj2" /> are the same, otherwise <c>false</c>.
        /// </summary>
        /// <param name="obj1">The 1st instance.</param>
        /// <param name="obj2">The 2nd instance.</param>
        /// <returns><c>true</c> when <paramref name="obj1" /> and <paramref name="obj2" /> are the same, otherwise <c>false</c>.</returns>
        public static bool operator ==(TypeCode obj1, TypeCode obj2)
        {
            // The casts to object avoid recursing into this operator. Two nulls are equal; one
            // null is not.
            if (obj1 == (object)obj2)
                return true;

            if ((object)obj1 == null)
                return false;

            return obj1.Equals(obj2);
        }

        /// <summary>
        /// Returns a <c>false</c> when <paramref name="obj1" /> and <paramref name="obj2" /> are the same, otherwise <c>true</c>.
        /// </summary>
        /// <param name="obj1">The 1st instance.</param>
        /// <param name="obj2">The 2nd instance.</param>
        /// <returns><c>false</c> when <paramref name="obj1" /> and <paramref name="obj2" /> are the same, otherwise <c>true</c>.</returns>
        public static bool operator !=(TypeCode obj1, TypeCode obj2)
        {
            return !(obj1 == obj2);
        }

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>A new object that is a copy of this instance.</returns>
        public object Clone()
        {
            // Every field is an enum or a byte, so the shallow copy is fully independent of the
            // original.
            return this.MemberwiseClone();
        }
    }
}
