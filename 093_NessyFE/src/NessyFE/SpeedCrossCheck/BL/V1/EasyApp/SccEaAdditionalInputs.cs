using System;
using Dorreren.FE.Common.EasyApps;
using Dorreren.FE.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;

using NessyFE.SpeedCrossCheck.Parameters;
using NessyFE.SpeedCrossCheck.V1;

using ValueChangedEventArgs = Dorreren.FE.Interfaces.ValueChangedEventArgs;


namespace NessyFE.SpeedCrossCheck.BL.V1.EasyApp
{
    /// <summary>
    /// Separat implemented section of the 'SCC' ui extender that deals with additional inputs in 'SCC'. 
    /// Goal is to increase code readability (with other sections in other cs-files such as process data, 
    /// monitoring, etc.).
    /// </summary>
    internal sealed class SccEaAdditionalInputs : IDisposable
    {
        /// <summary>
        /// Committed values live in this object. Pending values live in its BufferedValue
        /// counterparts, except for the two input flags, which live in _tempInOuts.
        /// </summary>
        private readonly SccFE _fe;
        /// <summary>
        /// Input list of the block in the logic editor. Index 2 holds the inhibit input and index 3
        /// the manual reset input, and the index pairs below must stay in line with that layout.
        /// </summary>
        private readonly IFunctionBlockInOutParamter _tempInOuts;


        /// <summary>
        /// Additional Input 'Manual Reset'.
        /// </summary>
        public UiExtenderData ManuelReset { get; private set; }
        /// <summary>
        /// Bound to the inhibit input at index 2. It locks through the input lock flags of
        /// InhibitIn.
        /// </summary>
        public UiExtenderData InhibitErrorReaction { get; private set; }
        /// <summary>
        /// True only when the auto reset condition equals WithSpeed. Any other enum value shows as
        /// unchecked.
        /// </summary>
        public UiExtenderData AutomaticResetDependentUponAbsoluteSpeed { get; private set; }


        /// <summary>
        /// Each UiExtenderData gets three things: a committed getter, a pending getter and a commit
        /// action. All three also share one lock dispatcher, which picks its flag by reference
        /// identity of the source.
        /// </summary>
        public SccEaAdditionalInputs(SccFE fe, IFunctionBlockInOutParamter tempInOuts)
        {
            _fe = fe;
            _tempInOuts = tempInOuts;

            // Data for the view to bind to when dealing with the Manual Reset.
            ManuelReset = new UiExtenderData(GetValueManuelReset, GetBufferedValueManuelReset, CommitManuelReset)
            {
                GetLockCall = GetLockCall,
                SetLockCall = SetLockCall
            };

            // Data for the view to bind to when dealing with the Inhibit Error Reaction.
            InhibitErrorReaction = new UiExtenderData(GetValueInhibitErrorReaction, GetBufferedValueInhibitErrorReaction, CommitInhibitErrorReaction)
            {
                GetLockCall = GetLockCall,
                SetLockCall = SetLockCall
            };

            // This setting is a compare control parameter, not an input flag. So it is refreshed
            // by the compare control events below instead of the input list events.
            AutomaticResetDependentUponAbsoluteSpeed = new UiExtenderData(GetValueAutomaticResetDependentUponAbsoluteSpeed, GetBufferedValueAutomaticResetDependentUponAbsoluteSpeed, CommitAutomaticResetDependentUponAbsoluteSpeed)
            {
                GetLockCall = GetLockCall,
                SetLockCall = SetLockCall
            };


            // Connect the temporary inouts in the application logic editor with the frontend.
            _tempInOuts.InOutParamterChanged += TempInOutsOnInOutParamterChanged;
            _tempInOuts.BufferedInOutParamterChanged += TempInOutsOnBufferedInOutParamterChanged;


            // Connect to external trigger events that may require update of the 'AutomaticResetDependentUponAbsoluteSpeed'
            // -> trigger can come from all direction.
            _fe.CompareCtrl.AutoResetCondition.ValueChanged += AutoResetConditionOnValueChanged;
            // Both the committed and the pending condition are observed, because either one can
            // change the checkbox state.
            _fe.CompareCtrl.BufferedValue.AutoResetCondition.ValueChanged += AutoResetConditionOnValueChanged;
        }

        /// <summary>
        /// Unsubscribes from the compare control and the input list before disposing the bound
        /// data. A late changed event would otherwise call UpdateData on disposed data.
        /// </summary>
        public void Dispose()
        {
            _tempInOuts.InOutParamterChanged -= TempInOutsOnInOutParamterChanged;
            _tempInOuts.BufferedInOutParamterChanged -= TempInOutsOnBufferedInOutParamterChanged;
            _fe.CompareCtrl.AutoResetCondition.ValueChanged -= AutoResetConditionOnValueChanged;
            _fe.CompareCtrl.BufferedValue.AutoResetCondition.ValueChanged -= AutoResetConditionOnValueChanged;

            ManuelReset.Dispose();
            InhibitErrorReaction.Dispose();
            AutomaticResetDependentUponAbsoluteSpeed.Dispose();
        }


        #region Manuel-Reset pattern implementation

        private object GetValueManuelReset()
        {
            // Manual reset maps to input index 3. The returned bool is boxed as object for the
            // view.
            return _tempInOuts.Inputs[3].Activated;
        }

        #endregion


        private void AutoResetConditionOnValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            AutomaticResetDependentUponAbsoluteSpeed.UpdateData();
        }

        private void TempInOutsOnInOutParamterChanged()
        {
            // Signal to the view, that something changed.
            ManuelReset.UpdateData();
            // Input list changes refresh only the two input based settings. The auto reset
            // checkbox does not depend on the input list.
            InhibitErrorReaction.UpdateData();
        }

        private void TempInOutsOnBufferedInOutParamterChanged()
        {
            // Signal to the view, that something changed.
            ManuelReset.UpdateData();
            // Pending edits raise their own event, so the view shows uncommitted values as
            // well as committed ones.
            InhibitErrorReaction.UpdateData();
        }


        /// <summary>
        /// Central function to control the lock status of additional inputs.
        /// </summary>
        private void SetLockCall(UiExtenderData source, bool lockValue)
        {
            // Sources are compared by reference. Only the three properties of this instance match,
            // and any other source is ignored without changing a flag.
            if (source == ManuelReset)
            {
                // Input settings are locked through InputLockFlags, with the input itself as both
                // parent and type.
                _fe.InputLockFlags.SetLocked(
                    _fe.ResetIn
                , _fe.ResetIn
                , lockValue );
            }
            else if (source == InhibitErrorReaction)
            {
                _fe.InputLockFlags.SetLocked(
                    _fe.InhibitIn
                , _fe.InhibitIn
                , lockValue );
            }
            else if (source == AutomaticResetDependentUponAbsoluteSpeed)
            {
                // The auto reset condition uses ParameterLockFlags, keyed by the compare control
                // and its AutoResetCondition member.
                _fe.ParameterLockFlags.SetLocked(
                    _fe.CompareCtrl
                , _fe.CompareCtrl.AutoResetCondition
                , lockValue );
            }
        }

        private bool GetLockCall(UiExtenderData source)
        {
            if (source == ManuelReset)
            {
                return _fe.InputLockFlags.IsLocked(
                    _fe.ResetIn
                , _fe.ResetIn );
            }
            else if (source == InhibitErrorReaction)
            {
                return _fe.InputLockFlags.IsLocked(
                    _fe.InhibitIn
                , _fe.InhibitIn );
            }
            else if (source == AutomaticResetDependentUponAbsoluteSpeed)
            {
                return _fe.ParameterLockFlags.IsLocked(
                    _fe.CompareCtrl
                , _fe.CompareCtrl.AutoResetCondition );
            }
            // An unknown source reads as unlocked (false).
            return default(bool);
        }


        #region AutomaticResetDependentUponAbsoluteSpeed pattern implementation

        /// <summary>
        /// A callback method for the frontend <see cref="AutomaticResetDependentUponAbsoluteSpeed"/>.
        /// </summary>
        private void CommitAutomaticResetDependentUponAbsoluteSpeed()
        {
            // Commit copies the pending enum value as it is. The checkbox only interprets it as
            // WithSpeed or not.
            _fe.CompareCtrl.AutoResetCondition.Value = _fe.CompareCtrl.BufferedValue.AutoResetCondition.Value;
        }

        private object GetBufferedValueAutomaticResetDependentUponAbsoluteSpeed()
        {
            return _fe.CompareCtrl.BufferedValue.AutoResetCondition.Value == SccCompareCtrlAutoResetConditionValues.WithSpeed;
        }

        private object GetValueAutomaticResetDependentUponAbsoluteSpeed()
        {
            return _fe.CompareCtrl.AutoResetCondition.Value == SccCompareCtrlAutoResetConditionValues.WithSpeed;
        }

        #endregion


        #region Inhibit-Error-Reaction pattern implementation

        /// <summary>
        /// A callback method for the frontend <see cref="InhibitErrorReaction"/>.
        /// </summary>
        private void CommitInhibitErrorReaction()
        {
            // Copies pending to committed for input index 2. The following notification then
            // refreshes the view through the InOutParamterChanged handler.
            _tempInOuts.Inputs[2].Activated = _tempInOuts.BufferedInputs[2].Activated;
            // Without this call the view would keep showing the old committed value.
            _tempInOuts.SetInOutParamterChanged();
        }

        private object GetBufferedValueInhibitErrorReaction()
        {
            return _tempInOuts.BufferedInputs[2].Activated;
        }

        private object GetValueInhibitErrorReaction()
        {
            return _tempInOuts.Inputs[2].Activated;
        }

        #endregion


        #region Manuel-Reset pattern implementation

        /// <summary>
        /// A callback method for the frontend <see cref="ManuelReset"/>.
        /// </summary>
        private void CommitManuelReset()
        {
            // Same commit pattern as the inhibit input, on index 3.
            _tempInOuts.Inputs[3].Activated = _tempInOuts.BufferedInputs[3].Activated;
            _tempInOuts.SetInOutParamterChanged();
        }

        private object GetBufferedValueManuelReset()
        {
            return _tempInOuts.BufferedInputs[3].Activated;
        }

        #endregion

    }
}
