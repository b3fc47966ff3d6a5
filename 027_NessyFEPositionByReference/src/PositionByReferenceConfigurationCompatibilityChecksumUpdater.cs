namespace NessyFE.PositionByReference
{
    using Dorreren.FE.Common.BL;

    /// <summary>
    /// Class for updating configuration compatibility checksum.
    /// </summary>
    internal sealed class PositionByReferenceConfigurationCompatibilityChecksumUpdater : ConfigurationCompatibilityChecksumUpdater
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PositionByReferenceConfigurationCompatibilityChecksumUpdater"/> class.
        /// </summary>
        /// <param name="fe">The function element for updating the configuration compatibility checksum.</param>
        public PositionByReferenceConfigurationCompatibilityChecksumUpdater(NfpbrFE fe) : base(fe, fe.UISignalPathConfigurationCompatibilityChecksum)
        {
        }

        /// <summary>
        /// Gets the associated function element.
        /// </summary>
        /// <value>
        /// The function element that is associated to this checksum updater.
        /// </value>
        public new NfpbrFE FE => (NfpbrFE)base.FE;

        /// <inheritdoc/>
        protected override void Update()
        {
            if (FE.EnablePositionRestore.Value == 1)
            {
                // The checksum is written only while position restore is enabled; otherwise both
                // stored values keep whatever they last held.
                var compCrc = CalculateCompatibilityChecksum();
                FE.UISignalPathConfigurationCompatibilityChecksum.Value = compCrc;
                // The same value goes to the UI signal path and to the stored parameter so the
                // report and the controller see one number.
                FE.ConfigCompCrc.Value = compCrc;
            }
        }

        protected override ushort CalculateCrcOfParams()
        {
            // The parameter CRC is delegated to the function element, so adding a parameter there
            // changes this checksum too.
            return FE.CalculateOwnCrc();
        }
    }
}
