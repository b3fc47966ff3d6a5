/*
 * Builds one UI extender entry, EasyAppReducedSpeed2, for the stationary machine's ReducedSpeed2
 * parameter. Callbacks read the live and buffered values, and committing copies the buffered value
 * into the live parameter. Values are converted for display through the motion adapter, and the
 * entry's lock state goes to the lock flags for that parameter. Changes to MotionType or
 * ReducedSpeed2 refresh the entry.
 */
using System;
using NessyFE.EasyAppStationaryMachine;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.EasyApps;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.BL
{
    internal sealed class SmSpeedMonitoringUiExtender
    {
        private readonly EasyAppStationaryMachineFE _fe;
        private MotionUiParameterAdapter _motionAdapter;

        public SmSpeedMonitoringUiExtender(EasyAppStationaryMachineFE fe , MotionUiParameterAdapter motionAdapter)
        {
            _fe = fe;
            _motionAdapter = motionAdapter;
            EasyAppReducedSpeed2 = new UiExtenderData(GetValueReducedSpeed2, GetBufferedValueReducedSpeed2, CommitReducedSpeed2 , UiConverter)
            {
                SetLockCall = SetLockCall,
                GetLockCall = GetLockCall,
                ShowLockButton = false,
                ShowValueDiffersImg = true,
                ExtenderMode = Norvatec.Nessy.Misc.ControlExtenderLib.Contracts.ExtenderLevel.ApplicationParam,
            };


            // These handlers are never detached, so they keep the extender alive as long as the
            // parameters live.
            this._fe.Parameters.MotionType.ValueChanged += (_, __) =>
            {
                EasyAppReducedSpeed2.UpdateData();
            };
            this._fe.Parameters.ReducedSpeed2.ValueChanged += (_, __) =>
            {
                EasyAppReducedSpeed2.UpdateData();
            };

        }

        public UiExtenderData EasyAppReducedSpeed2 { get; private set; }

        private void CommitReducedSpeed2()
        {
            // Needs BufferedValue to be set; unlike the getter below, there is no null check here.
            _fe.Parameters.ReducedSpeed2.Value = _fe.Parameters.BufferedValue.ReducedSpeed2.Value;
        }       

        private object GetBufferedValueReducedSpeed2()
        {
            // With no buffer, the extender gets null as the buffered value instead of an
            // exception.
            if (_fe.Parameters.BufferedValue == null)
                return null;
            
            return _fe.Parameters.BufferedValue.ReducedSpeed2.Value;
        }

        private object GetValueReducedSpeed2()
        {
            return _fe.Parameters.ReducedSpeed2.Value;
        }

        private object UiConverter(object value)
        {
            return _motionAdapter.FromNormalizedSpeedValue(Convert.ToDouble(value));
        }

        private bool GetLockCall(UiExtenderData source)
        {
            return _fe.UIParameterLockFlags.IsLocked(_fe.Parameters, _fe.Parameters.ReducedSpeed2);
        }

        private void SetLockCall(UiExtenderData source, bool lockValue)
        {
            _fe.UIParameterLockFlags.SetLocked(_fe.Parameters, _fe.Parameters.ReducedSpeed2, lockValue);
        }
    }
}
