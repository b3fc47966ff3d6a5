/*
 * Mutable set of flags saying which station operations (add, edit, delete, identify, connect,
 * disconnect) are allowed for one FlexiLink letter. Every flag starts false, so an operation
 * counts as disallowed until a caller sets its flag. The letter property ties the flags to the
 * station position they describe.
 */
namespace FSInterfaces.V1.Station.FlexiLink
{
    public class FlexiLinkOperationStatus
    {
        #region Fields

        bool _canAddStation;
        bool _canDeleteStation;
        bool _canEditStation;
        bool _canIdentifyStation;
        bool _canConnectStation;
        bool _canDisconnectStation;
        FlexiLinkLetter _letter;

        #endregion

        #region Properties

        public bool CanAddStation { get { return _canAddStation; } set { _canAddStation = value; } }
        public bool CanEditStation { get { return _canEditStation; } set { _canEditStation = value; } }
        public bool CanDeleteStation { get { return _canDeleteStation; } set { _canDeleteStation = value; } }
        public bool CanIdentifyStation { get { return _canIdentifyStation; } set { _canIdentifyStation = value; } }
        public bool CanConnectStation { get { return _canConnectStation; } set { _canConnectStation = value; } }
        public bool CanDisconnectStation { get { return _canDisconnectStation; } set { _canDisconnectStation = value; } }
        public FlexiLinkLetter Letter { get { return _letter; } set { _letter = value; } }

        #endregion

        #region Overrides

        public override string ToString()
        {
            // Only the letter is printed, so two statuses with different flags produce the same
            // text.
            return Letter.ToString();
        }

        #endregion
    }
}
