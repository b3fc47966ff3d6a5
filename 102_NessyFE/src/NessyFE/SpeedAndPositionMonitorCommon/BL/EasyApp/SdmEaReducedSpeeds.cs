using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.EasyApps;
using NessyFE.SpeedDirMon;
using NessyFETypes.DMonUIMotionTypes;

namespace NessyFE.SpeedAndPositionMonitorCommon.BL.EasyApp
{
    /// <summary>
    /// Quick-setup adapter that exposes the reduced speed limits and the speed-enable input as
    /// extender data, and keeps them in step with the block's current and buffered values.
    /// </summary>
    public sealed class SdmEaReducedSpeeds : IDisposable
    {
        private readonly SdmFE _fe;
        private readonly IFunctionBlockInOutParamter _tempInOuts;
        

        public UiExtenderData SpeedEnableInput { get; private set; }

        

        public UiComplexExtenderData ReducedSpeedsExtenderData { get; set; }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="fe">reference to the frontend for easy apps</param>
        /// <param name="tempInOuts">reference to the temporary InOut parameters</param>
        public SdmEaReducedSpeeds(SdmFE fe, IFunctionBlockInOutParamter tempInOuts)
        {
            _fe = fe;
            _tempInOuts = tempInOuts;

            // The speed-enable row reads current and buffered input activation, and its lock state
            // is kept in the input lock flags rather than the parameter lock flags.
            SpeedEnableInput = new UiExtenderData(GetValueSpeedEnableInput, GetBufferedValueSpeedEnableInput,
                CommitSpeedEnableInput)
            {
                SetLockCall = SetLockCall,
                GetLockCall = GetLockCall
            };

            // One complex extender holds a row per entry of SpeedLimit, and all rows share a
            // single lock.
            ReducedSpeedsExtenderData = new UiComplexExtenderData(CommitReducedSpeeds)
            {
                SetLockCall = SetLockCall,
                GetLockCall = GetLockCall
            };

            BuildUpReducedSpeeds();

            // The rows are rebuilt on changes to current values, buffered values or the speed
            // unit, so the shown numbers and the unit text follow each of them.
            _fe.SpeedLimit.ValueChanged += UpdateReducedSpeedsExtender;
            _fe.SpeedLimit.BufferedValue.ValueChanged += UpdateReducedSpeedsExtender;
            // These handlers are removed in Dispose; skipping Dispose leaves this object reachable
            // from the block's events.
            _tempInOuts.InOutParamterChanged += OnTempInOutsOnInOutParamterChanged;
            _tempInOuts.BufferedInOutParamterChanged += OnTempInOutsOnBufferedInOutParamterChanged;
            _fe.MotionUI.SpeedUnit.ValueChanged += UpdateReducedSpeedsExtender;
        }

        private void UpdateReducedSpeedsExtender(object sender, Dorreren.FE.Interfaces.ValueChangedEventArgs valueChangedEventArgs)
        {
            BuildUpReducedSpeeds();
            ReducedSpeedsExtenderData.UpdateData();
        }

        private void OnTempInOutsOnBufferedInOutParamterChanged()
        {
            SpeedEnableInput.UpdateData();
        }

        private void OnTempInOutsOnInOutParamterChanged()
        {
            SpeedEnableInput.UpdateData();

        }

        /// <summary>
        /// Check whether the reduced speeds extender data is locked or not.
        /// </summary>
        /// <param name="source">The property data object.</param>
        /// <returns>True, of the property data object is locked, false otherwise.</returns>
        private bool GetLockCall(UiComplexExtenderData source)
        {
            // Lock state is tracked for SpeedLimit as a whole, passed as both owner and item, so
            // the rows lock and unlock together.
            return _fe.ParameterLockFlags.IsLocked(_fe.SpeedLimit, _fe.SpeedLimit);
        }

        /// <summary>
        /// Called when the property data instance should be locked.
        /// The property value of the respective Parameter/Type must be set to the locked or unlocked state.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="lockValue"></param>
        private void SetLockCall(UiComplexExtenderData source, bool  lockValue)
        {
            _fe.ParameterLockFlags.SetLocked(_fe.SpeedLimit, _fe.SpeedLimit, lockValue);
        }

        private void BuildUpReducedSpeeds()
        {
            // While a commit is running, the change events it raises would rebuild the rows
            // halfway through; the flag skips that and the commit rebuilds once at the end.
            if (_muteUpdate) return;

            var tmpSpList = new List<ComplexListItem>();

            // One row per SpeedLimit entry, with the entry index as item number, so the row count
            // follows the parameter's current length.
            for (var parameterIndex = 0; parameterIndex < _fe.SpeedLimit.Length; parameterIndex++)
            {
                tmpSpList.Add(new ComplexListItem(parameterIndex, 
                                                    GetValueReducedSpeed, 
                                                    GetBufferedValueReducedSpeed,
                                                    GetUnitReducedSpeed,
                                                    null,
                                                    SpeedUnitConverter));
            }

            ReducedSpeedsExtenderData.AddItems(tmpSpList.ToArray<ComplexListItem>());
        }

        private string SpeedUnitConverter(object value)
        {
            // Raw values are normalized speeds; they are converted to the selected unit for
            // display only, with invariant culture so the decimal separator does not change with
            // the locale.
            return GetSpeedUnitDependingValue(Convert.ToUInt32(value))
                        .ToString(CultureInfo.InvariantCulture);
        
        }
        private string GetUnitReducedSpeed(int itemnumber)
        {
            using (var mpAdapter = new MotionUiParameterAdapter(_fe.MotionUI,
                _fe.InMotion1,
                SpeedPositionSync.None))
            {
                return mpAdapter.SelectedSpeedUnitString;
            }
        }
        private string GetBufferedValueReducedSpeed(int itemnumber)
        {
            // An item number past the buffered array's end shows "0" instead of throwing, for
            // example when the row list is longer than the buffer.
            if (itemnumber >= _fe.SpeedLimit.BufferedValue.Length) return "0";

            return
                    _fe.SpeedLimit.BufferedValue[itemnumber].Value.ToString(
                        CultureInfo.InvariantCulture);
        }

        private string GetValueReducedSpeed(int itemnumber)
        {
            if (itemnumber >= _fe.SpeedLimit.Length) return "0";

            return
                _fe.SpeedLimit[itemnumber].Value.ToString(
                    CultureInfo.InvariantCulture);
        }

        private bool _muteUpdate;
        private void CommitReducedSpeeds()
        {
            // Mute around the copy from buffered to current, then rebuild once from the committed
            // state.
            _muteUpdate = true;
            _fe.SpeedLimit.BufferedToCurrentValue();
            _muteUpdate = false;
            BuildUpReducedSpeeds();
        }

        /// <summary>
        /// Check whether the  extender data is locked or not.
        /// </summary>
        /// <param name="source">The property data object.</param>
        /// <returns>True, of the property data object is locked, false otherwise.</returns>
        private bool GetLockCall(UiExtenderData source)
        {
            // Only the speed-enable row has a lock; any other source reports unlocked.
            return source == SpeedEnableInput &&
                   _fe.InputLockFlags.IsLocked(_fe.SpeedEnableID, _fe.SpeedEnableID);
        }

        /// <summary>
        /// Called when the property data instance should be locked.
        /// The property value of the respective Parameter/Type must be set to the locked or unlocked state.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="lockValue"></param>
        private void SetLockCall(UiExtenderData source, bool lockValue)
        {
            if (source == SpeedEnableInput)
            {
                _fe.InputLockFlags.SetLocked(_fe.SpeedEnableID, _fe.SpeedEnableID, lockValue);
            }
        }


        private void CommitSpeedEnableInput()
        {
            
            // The target is picked with SpeedEnableID.Offset, but the value is read from the fixed
            // buffered InputSpeedEnable pin (4).
            _tempInOuts.Inputs[_fe.SpeedEnableID.Offset].Activated = _tempInOuts.BufferedInputs[(int)InModuleInputs.InputSpeedEnable].Activated;
            // Raising the changed event makes listeners, including this class, refresh the
            // speed-enable row.
            _tempInOuts.SetInOutParamterChanged();
        }
        private object GetBufferedValueSpeedEnableInput()
        {
            return _tempInOuts.BufferedInputs[_fe.SpeedEnableID.Offset].Activated;
        }

        private object GetValueSpeedEnableInput()
        {
            return _tempInOuts.Inputs[_fe.SpeedEnableID.Offset].Activated;
        }

        /// <summary>
        /// Gets the speed value converted to the selected speed unit
        /// </summary>
        /// <param name="value">the value which should be converted</param>
        /// <returns>the speed value in the selected speed unit</returns>
        private double GetSpeedUnitDependingValue(uint value)
        {
            using (var mpAdapter = new MotionUiParameterAdapter(_fe.MotionUI,
                    _fe.InMotion1,
                    SpeedPositionSync.None))
            {
                return mpAdapter.FromNormalizedSpeedValue(value);
            }
        }

        public void Dispose()
        {
            _fe.SpeedLimit.ValueChanged -= UpdateReducedSpeedsExtender;
            _fe.SpeedLimit.BufferedValue.ValueChanged -= UpdateReducedSpeedsExtender;
            _tempInOuts.InOutParamterChanged -= OnTempInOutsOnInOutParamterChanged;
            _tempInOuts.BufferedInOutParamterChanged -= OnTempInOutsOnBufferedInOutParamterChanged;
            _fe.MotionUI.SpeedUnit.ValueChanged -= UpdateReducedSpeedsExtender;
            SpeedEnableInput.Dispose();
            ReducedSpeedsExtenderData.Dispose();
        }
    }
}
