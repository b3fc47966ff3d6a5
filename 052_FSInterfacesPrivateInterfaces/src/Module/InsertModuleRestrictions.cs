using System;

namespace FSInterfaces.PrivateInterfaces.Module
{
    /// <summary>
    /// The restrictions applied when inserting a module
    /// </summary>
    public struct InsertModuleRestrictions
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InsertModuleRestrictions"/>
        /// </summary>
        /// <param name="allowAdditionalXTModules">if set to <c>true</c> [allow additional xt modules].</param>
        /// <param name="allowUnlimitedRelays">if set to <c>true</c> [allow unlimited relays].</param>
        public InsertModuleRestrictions(bool allowAdditionalXTModules, bool allowUnlimitedRelays)
            : this()
        {
            // The ": this()" chain is needed so the struct's auto-property backing fields are
            // assigned before the setters run.
            AllowUnlimitedRelays = allowUnlimitedRelays;
            AllowAdditionalXTModules = allowAdditionalXTModules;
        }

        /// <summary>
        /// Gets the allow count of additional XT modules.
        /// </summary>
        public bool AllowAdditionalXTModules { get; private set; }

        /// <summary>
        /// Gets a value indicating whether unlimited relays (for FXT) are allowed.
        /// </summary>
        public bool AllowUnlimitedRelays { get; private set; }

        /// <summary>
        /// Set's the allowed count of additional XT modules
        /// </summary>
        /// <param name="allowed"></param>
        public InsertModuleRestrictions SetAllowedAdditionalXTModules(bool allowed)
        {
            // Returns a copy because the struct is immutable from outside. The relay setting is
            // carried over, and the current instance stays unchanged.
            return new InsertModuleRestrictions(allowed, AllowUnlimitedRelays);
        }

        #region equality members
        /// <summary>
        /// Value equality over both flags, so default(InsertModuleRestrictions) equals new
        /// InsertModuleRestrictions(false, false).
        /// </summary>
        public bool Equals(InsertModuleRestrictions other)
        {
            return AllowAdditionalXTModules.Equals(other.AllowAdditionalXTModules)
                && AllowUnlimitedRelays.Equals(other.AllowUnlimitedRelays);
        }

        public override bool Equals(object obj)
        {
            if (obj is null) return false;
            // A boxed InsertModuleRestrictions is compared by value; any other type gives false.
            return obj is InsertModuleRestrictions && Equals((InsertModuleRestrictions)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // The first flag is multiplied by 397 so the order of the two flags affects the
                // hash.
                return (AllowAdditionalXTModules.GetHashCode() * 397)
                    ^ AllowUnlimitedRelays.GetHashCode();
            }
        }

        public static bool operator ==(InsertModuleRestrictions left, InsertModuleRestrictions right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(InsertModuleRestrictions left, InsertModuleRestrictions right)
        {
            return !left.Equals(right);
        }
        #endregion equality members

        public override string ToString()
        {
            return string.Format("AllowAdditionalXTModules: {0}, AllowUnlimitedRelays: {1}", AllowAdditionalXTModules, AllowUnlimitedRelays);
        }
    }
}
