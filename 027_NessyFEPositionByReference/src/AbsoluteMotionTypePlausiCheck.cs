namespace NessyFE.PositionByReference
{
    #region Using Directives

    using System;
    using NessyFE.PositionByReference.Inputs;
    using Dorreren.FE.Interfaces;
    using NessyFETypes.DMonUIExtendedMotionTypes;
    using NessyFETypes.DMonUIMotionTypes;
    using static Norvatec.Nessy.Misc.Utils.EventHelper;

    #endregion

    /// <summary>
    ///     Plausi-Check that the FE is connected to a system with one with absolute motion type.
    /// </summary>
    internal sealed class AbsoluteMotionTypePlausiCheck : IDisposable
    {
        #region Fields

        /// <summary>
        ///     The FE this check belongs to.
        /// </summary>
        private readonly NfpbrFE _fe;

        /// <summary>
        ///     Holds the absolute motion type status received from the system and
        ///     provides access to it for the concrete components.
        /// </summary>
        private bool? _isAbsoluteMotionType;
        private bool _isFEWithInvalidMotionTypeConnected;

        #endregion

        #region Construction and Destruction

        /// <summary>
        ///     Ctor.
        /// </summary>
        /// <param name="fe">The FE this check belongs to.</param>
        public AbsoluteMotionTypePlausiCheck(NfpbrFE fe)
        {
            _fe = fe;

            _fe.ConfigStreamChanged += FE_ConfigStreamChanged;
            _fe.UIParamsReceived += FE_UIParamsReceived;
            _fe.PosShiftCompTol.ValueChanged += PosShiftCompTol_ValueChanged;

            // Computes the initial flag; with no parameters received yet the status is null, so
            // this yields false.
            Update();
        }

        /// <summary>
        ///     Unregisters event handlers.
        /// </summary>
        public void Dispose()
        {
            // Must detach the same handlers attached in the constructor, otherwise the FE keeps
            // this check alive and calls it after disposal.
            _fe.ConfigStreamChanged -= FE_ConfigStreamChanged;
            _fe.UIParamsReceived -= FE_UIParamsReceived;
            _fe.PosShiftCompTol.ValueChanged -= PosShiftCompTol_ValueChanged;
        }

        #endregion

        #region Interface

        /// <summary>
        ///     If the FE has a non-absolute motion type connected.
        /// </summary>
        public bool IsFEWithInvalidMotionTypeConnected
        {
            get => _isFEWithInvalidMotionTypeConnected;
            private set
            {
                // Fires only on a real change, so listeners are not notified by repeated updates
                // that give the same result.
                if (_isFEWithInvalidMotionTypeConnected != value)
                {
                    _isFEWithInvalidMotionTypeConnected = value;
                    IsFEWithInvalidMotionTypeConnectedChanged.Fire();
                }
            }
        }

        /// <summary>
        ///     Occures if <see cref="IsFEWithInvalidMotionTypeConnected" /> is changed.
        /// </summary>
        public event Action IsFEWithInvalidMotionTypeConnectedChanged;

        /// <summary>
        ///     To be called when this instance is used for a config dialog.
        /// </summary>
        /// <param name="plausiCheckOfOriginalFE">The plausi check of the original FE.</param>
        public void SetAsCloneForConfigDialog(AbsoluteMotionTypePlausiCheck plausiCheckOfOriginalFE)
        {
            // Copies only the received status, since a clone gets no UI parameters of its own;
            // Update then recomputes the flag from the clone's own tolerance setting.
            _isAbsoluteMotionType = plausiCheckOfOriginalFE._isAbsoluteMotionType; // For visual consistency
            Update();
        }

        #endregion

        #region Event Handler

        private void PosShiftCompTol_ValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            Update();
        }

        private void FE_UIParamsReceived(object sender, UIParamsReceivedEventArgs e)
        {
            // The motion type must be refreshed before Update, which reads it.
            UpdateMotionType(e);
            Update();
        }

        private void FE_ConfigStreamChanged(object sender, EventArgs eventArgs)
        {
            Update();
        }

        private void UpdateMotionType(UIParamsReceivedEventArgs uiParamsReceivedEventArgs)
        {
            // Reset first so that a message without either motion-type parameter leaves the status
            // unknown instead of keeping a stale result.
            _isAbsoluteMotionType = null;
            // The plain motion-type parameter wins over the extended one; for each kind, the
            // enabled connection lines are searched before the disabled ones.
            var motionType = GetUIMotionTypeParam(uiParamsReceivedEventArgs.UIParams) ??
                             GetUIMotionTypeParam(uiParamsReceivedEventArgs.UIParamsAtDisabledConnectionLines);
            if (motionType != null)
            {
                _isAbsoluteMotionType = motionType.MotionType.Value == GlbUI_MotionMotionTypeValues.Absolute;
                // Return so the extended parameter cannot overwrite a result taken from the plain
                // parameter.
                return;
            }
            var extendedMotionType = GetUIXMotionTypeParam(uiParamsReceivedEventArgs.UIParams) ??
                                     GetUIXMotionTypeParam(uiParamsReceivedEventArgs.UIParamsAtDisabledConnectionLines);
            if (extendedMotionType != null)
            {
                _isAbsoluteMotionType = extendedMotionType.MotionType.MotionType.Value == GlbUI_MotionTypeMotionTypeValues.AbsolutePosition;
            }
        }

        private GlbUI_MotionType GetUIMotionTypeParam(UIParamsReceiveMessage message)
        {
            // Looks the parameter up for the motion source linked to shift compensation; a null
            // result means it is absent from this message.
            return message.TryGetUIParam<GlbUI_MotionType>(_fe.MotionInShiftCompensation, GlbUI_MotionType.TypeIdValue.Id);
        }

        private GlbUI_XMotionType GetUIXMotionTypeParam(UIParamsReceiveMessage message)
        {
            return message.TryGetUIParam<GlbUI_XMotionType>(_fe.MotionInShiftCompensation, GlbUI_XMotionType.TypeIdValue.Id);
        }

        #endregion

        #region Implementation

        private void Update()
        {
            var isCompTolActive = _fe.PosShiftCompTol.Value == 1;
            // Flags only when the motion type is known to be non-absolute; a null (unknown) status
            // never raises the flag, nor does any tolerance value other than 1.
            IsFEWithInvalidMotionTypeConnected = _isAbsoluteMotionType == false && isCompTolActive;
        }

        #endregion
    }
}
