/*
 * Exposes the element's maximum speed limit as one UiExtenderData item that shows the live and
 * buffered limit, commits buffered into live, and converts values for display through a motion
 * adapter. Changes to the live limit, to its buffered value or to the selected speed unit each
 * refresh the item. Lock state is kept in the parameter lock flags, keyed by the limit parameter.
 */
using System;
using NessyFE.SpeedDirMon;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.EasyApps;
using Dorreren.FE.Interfaces;

namespace NessyFE.SpeedAndPositionMonitorCommon.BL.EasyApp
{
    public sealed class SdmEaMaxSpeed : IDisposable
    {
        private readonly SdmFE _fe;

        public UiExtenderData MaxSpeed { get; private set; }

        public SdmEaMaxSpeed(SdmFE fe)
        {
            _fe = fe;

            MaxSpeed = new UiExtenderData(GetValueMaxSpeed, GetBufferedValueMaxSpeed, CommitFirstMaxSpeed, UnitConverter)
                                       { SetLockCall = SetLockCall, GetLockCall = GetLockCall };
            // The unit change is watched too because the converted number shown depends on the
            // selected speed unit.
            _fe.MaxSpeedLimit.ValueChanged += UpdateMaxValue;
            _fe.MaxSpeedLimit.BufferedValue.ValueChanged += UpdateMaxValue;
            _fe.MotionUI.SpeedUnit.ValueChanged += UpdateMaxValue;
        }

        /// <summary>
        /// Builds a new adapter from the current motion UI settings and first motion input on every
        /// call and disposes it right away, so each conversion uses the unit selected at that
        /// moment; the value must convert to double.
        /// </summary>
        private object UnitConverter(object value)
        {
            using (var motionUiParameterAdapter = new MotionUiParameterAdapter(_fe.MotionUI, _fe.InMotion1))
            {
                return motionUiParameterAdapter.FromNormalizedSpeedValue(Convert.ToDouble(value));
            }
        }

        private void UpdateMaxValue(object sender, ValueChangedEventArgs e)
        {
            MaxSpeed.UpdateData();
        }

        /// <summary>
        /// The source is not checked because this class creates only one item.
        /// </summary>
        private bool GetLockCall(UiExtenderData source)
        {
            return _fe.ParameterLockFlags.IsLocked(_fe.MaxSpeedLimit, _fe.MaxSpeedLimit);
        }

        private void SetLockCall(UiExtenderData source, bool lockValue)
        {
            _fe.ParameterLockFlags.SetLocked(_fe.MaxSpeedLimit, _fe.MaxSpeedLimit, lockValue);
        }

        /// <summary>
        /// Copies the buffered limit into the live parameter.
        /// </summary>
        private void CommitFirstMaxSpeed()
        {
            _fe.MaxSpeedLimit.Value = _fe.MaxSpeedLimit.BufferedValue.Value;
        }

        private object GetBufferedValueMaxSpeed()
        {
            return _fe.MaxSpeedLimit.BufferedValue.Value;
        }

        private object GetValueMaxSpeed()
        {
            return _fe.MaxSpeedLimit.Value;
        }

        /// <summary>
        /// Removes all three subscriptions made in the constructor before disposing the item.
        /// </summary>
        public void Dispose()
        {
            _fe.MaxSpeedLimit.ValueChanged -= UpdateMaxValue;
            _fe.MaxSpeedLimit.BufferedValue.ValueChanged -= UpdateMaxValue;
            _fe.MotionUI.SpeedUnit.ValueChanged -= UpdateMaxValue;

            MaxSpeed.Dispose();
        }
    }
}
