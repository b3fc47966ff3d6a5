/*
 * Presents the speed cross-check's compare mode as three boolean UI items, one per mode value.
 * Each item reports whether the element's live or buffered check mode equals its own value, and
 * commits by copying the buffered mode into the live one. All three items read and write one
 * shared lock flag for the Check parameter. A subscription to the live Check value refreshes all
 * items and shows the lock button only on the item whose mode is selected. Dispose removes that
 * subscription and disposes the items.
 */
using System;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.EasyApps;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using NessyFE.SpeedCrossCheckV2;
using NessyFE.SpeedCrossCheckV2.Parameters;

namespace NessyFE.SpeedCrossCheck.BL.V2.EasyApp
{
    /// <summary>
    /// User interface extender for the check mode of the SpeedCrossCheck function element.
    /// </summary>
    internal sealed class Nfsccv2EaSpeedCompareMode : IDisposable
    {
        /// <summary>
        /// The element whose Modes.Check parameter all three items read, commit and lock; the
        /// constructor subscribes to it.
        /// </summary>
        private readonly Nfsccv2FE _fe;

        public UiExtenderData CompareModeDisabled { get; private set; }
        public UiExtenderData CompareModeWithSign { get; private set; }
        public UiExtenderData CompareModeWithoutSign { get; set; }

        public UiExtenderData InterpolationMode { get; set; }


        public Nfsccv2EaSpeedCompareMode(Nfsccv2FE fe)
        {
            _fe = fe;

            // Each lambda captures its own mode value, so with Check set to WithSign,
            // CompareModeWithSign reads true and the other two items read false.
            CompareModeDisabled = new UiExtenderData(() => GetValue(Nfsccv2ModesCheckValues.Disabled),
                                                           () => GetBufferedValue(Nfsccv2ModesCheckValues.Disabled),
                                                           Commit)
                                        {
                                            SetLockCall = SetLockCall,
                                            GetLockCall = GetLockCall,
                                            ShowLockButton = false
                                        };

            CompareModeWithSign = new UiExtenderData(() => GetValue(Nfsccv2ModesCheckValues.WithSign),
                                                           () => GetBufferedValue(Nfsccv2ModesCheckValues.WithSign),
                                                           Commit)
                                        {
                                            SetLockCall = SetLockCall,
                                            GetLockCall = GetLockCall
                                        };

            CompareModeWithoutSign = new UiExtenderData(() => GetValue(Nfsccv2ModesCheckValues.WithoutSign),
                                                           () => GetBufferedValue(Nfsccv2ModesCheckValues.WithoutSign),
                                                           Commit)
                                           {
                                               SetLockCall = SetLockCall,
                                               GetLockCall = GetLockCall,
                                               ShowLockButton = false
                                           };

            // Only changes to the live Check value trigger a refresh; editing the buffered value
            // alone leaves lock-button visibility unchanged.
            _fe.Modes.Check.ValueChanged += OnCheckModeValueChanged;
        }

        private void OnCheckModeValueChanged(object sender, ValueChangedEventArgs e)
        {
            UpdateData();
        }

        private void UpdateData()
        {
            // The casts rely on Value returning the boxed bool produced by GetValue, so exactly
            // one item shows its lock button while Check holds one of these three modes.
            CompareModeDisabled.ShowLockButton = (bool) CompareModeDisabled.Value;
            CompareModeWithSign.ShowLockButton = (bool) CompareModeWithSign.Value;
            CompareModeWithoutSign.ShowLockButton = (bool) CompareModeWithoutSign.Value;

            CompareModeDisabled.UpdateData();
            CompareModeWithSign.UpdateData();
            CompareModeWithoutSign.UpdateData();
        }

        private bool GetLockCall(UiExtenderData source)
        {
            // The source item is ignored, so all three items report the same lock state.
            return _fe.ParameterLockFlags.IsLocked(_fe.Modes, _fe.Modes.Check);
        }

        private void SetLockCall(UiExtenderData source, bool lockValue)
        {
            _fe.ParameterLockFlags.SetLocked(_fe.Modes, _fe.Modes.Check, lockValue);
            // Refreshes after every lock change so that all three items show the new state.
            UpdateData();
        }

        private object GetBufferedValue(Nfsccv2ModesCheckValues val)
        {
            return _fe.Modes.BufferedValue.Check.Value == val;
        }

        private object GetValue(Nfsccv2ModesCheckValues val)
        {
            return _fe.Modes.Check.Value == val;
        }

        private void Commit()
        {
            // Copies the whole buffered mode whichever item triggers the commit, so committing
            // through any of the three items has the same effect.
            _fe.Modes.Check.Value = _fe.Modes.BufferedValue.Check.Value;
        }

        public void Dispose()
        {
            _fe.Modes.Check.ValueChanged -= OnCheckModeValueChanged;
            _fe.Modes.BufferedValue.Check.ValueChanged -= OnCheckModeValueChanged;

            CompareModeDisabled.Dispose();
            CompareModeWithSign.Dispose();
            CompareModeWithoutSign.Dispose();
        }
    }
}
