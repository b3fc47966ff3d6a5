/*
 * Binds the speed cross-check tolerance settings to three editor entries, each reading a committed
 * value and a buffered (pending) value and copying buffered to live on commit. AbsoluteTolerance
 * edits AbsSpeedDiffLimits and is given a unit converter, FirstSpeedDiff edits the relative
 * difference of element 0, and a four-row list shows the relative differences of elements 1 and 2
 * with the exceed timers of elements 0 and 1. Change events on the live and buffered parameters
 * and on the speed unit refresh the matching entry. Lock callbacks map each entry onto parameter
 * and input lock flags, and Dispose removes the subscriptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorreren.FE.Common.EasyApps;
using Dorreren.FE.Interfaces;
using NessyFE.SpeedCrossCheck.Parameters;
using NessyFE.SpeedCrossCheck.V1;

namespace NessyFE.SpeedCrossCheck.BL.V1.EasyApp
{
    /// <summary>
    ///   Easyapp implementation for 'The max. Error that is allowed between Actual Error and Cross- Check Error'
    /// </summary>
    internal sealed class SccEaToleranceLimits : IDisposable
    {
        private readonly SccFE _fe;

        /// <summary>
        /// Function-block in/out description whose activated flags for inputs 4 and 5 are committed
        /// together with the tolerance list.
        /// </summary>
        private readonly Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.IFunctionBlockInOutParamter _inOutParamter;

        /// <summary>
        /// While true, BuildUpToleranceLimits returns at once; CommitToleranceLimits sets it for
        /// the duration of its copies.
        /// </summary>
        private bool _muteUpdate;

        public UiExtenderData AbsoluteTolerance { get; private set; }

        public UiExtenderData FirstSpeedDiff { get; private set; }

        public UiComplexExtenderData ToleranceLimitsExtenderData { get; private set; }

        public SccEaToleranceLimits(SccFE fe, Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.IFunctionBlockInOutParamter inOutParamter)
        {
            _fe = fe;
            _inOutParamter = inOutParamter;

            // Only AbsoluteTolerance receives UnitConverter; FirstSpeedDiff is created without
            // one.
            this.AbsoluteTolerance = new UiExtenderData(this.GetValue, this.GetBufferedValue, this.Commit, this.UnitConverter) { SetLockCall = this.SetLockCall, GetLockCall = this.GetLockCall };
            this.FirstSpeedDiff = new UiExtenderData(this.GetValueFirstSpeedDiff, this.GetBufferedValueFirstSpeedDiff, this.CommitFirstSpeedDiff) { SetLockCall = this.SetLockCall, GetLockCall = this.GetLockCall };
            // The four-row list has a single commit and a single lock pair, so its rows are
            // committed and locked as one group.
            this.ToleranceLimitsExtenderData = new UiComplexExtenderData(this.CommitToleranceLimits) { SetLockCall = this.SetLockToleranceLimitsCall, GetLockCall = this.GetLockToleranceLimitsCall };

            this._muteUpdate = false;

            BuildUpToleranceLimits();

            // Live and buffered copies of each parameter feed the same handler, so an entry
            // refreshes on edits to the pending value as well as on commits; the list listens at
            // collection level because its rows span several elements.
            _fe.AbsSpeedDiffLimits.ValueChanged += OnAbsSpeedDiffLimitsOnValueChanged;
            _fe.RelSpeedDiffLimits[0].RelSpeedDiff.ValueChanged += OnRelSpeedDiffOnValueChanged;
            _fe.AbsSpeedDiffLimits.BufferedValue.ValueChanged += OnAbsSpeedDiffLimitsOnValueChanged;
            _fe.RelSpeedDiffLimits.BufferedValue[0].RelSpeedDiff.ValueChanged += OnRelSpeedDiffOnValueChanged;

            _fe.RelSpeedDiffLimits.ValueChanged += OnRelSpeedDiffLimitsOnValueChanged;
            _fe.RelSpeedDiffLimits.BufferedValue.ValueChanged += OnRelSpeedDiffLimitsOnValueChanged;

            // A speed unit change alters how the speed values are presented, so both speed entries
            // are refreshed.
            _fe.MotionUI.SpeedUnit.PropertyChanged += this.SpeedUnitOnPropertyChanged;
        }

        private void OnRelSpeedDiffLimitsOnValueChanged(object sender, ValueChangedEventArgs args)
        {
            ToleranceLimitsExtenderData.UpdateData();
        }

        private void OnRelSpeedDiffOnValueChanged(object sender, ValueChangedEventArgs args)
        {
            FirstSpeedDiff.UpdateData();
        }

        private void OnAbsSpeedDiffLimitsOnValueChanged(object sender, ValueChangedEventArgs args)
        {
            AbsoluteTolerance.UpdateData();
        }

        private object UnitConverter(object value)
        {
            using (var adapter = new Dorreren.FE.Common.BL.MotionUiParameterAdapter(_fe.MotionUI, _fe.InMotion1, Dorreren.FE.Common.BL.SpeedPositionSync.UpdateBoth))
            {
                return adapter.FromNormalizedSpeedValue(Convert.ToDouble(value));
            }
        }

        /// <summary>
        ///   Event, signaled when the speed unit has changed
        /// </summary>
        private void SpeedUnitOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs propertyChangedEventArgs)
        {
            AbsoluteTolerance.UpdateData();
            FirstSpeedDiff.UpdateData();
        }


        private bool GetLockToleranceLimitsCall(UiComplexExtenderData source)
        {
            // The group's lock state is read from element 1's RelSpeedDiff alone;
            // SetLockToleranceLimitsCall gives all the group's flags the same value, so that one
            // flag stands for the group.
            return _fe.ParameterLockFlags.IsLocked(_fe.RelSpeedDiffLimits, _fe.RelSpeedDiffLimits[1].RelSpeedDiff);
        }

        private void SetLockToleranceLimitsCall(UiComplexExtenderData source, bool lockValue)
        {
            // Locks both listed relative limits, both exceed timers and the two enable inputs
            // together, covering the parameters shown in the list.
            _fe.ParameterLockFlags.SetLocked(_fe.RelSpeedDiffLimits, _fe.RelSpeedDiffLimits[1].RelSpeedDiff, lockValue);
            _fe.ParameterLockFlags.SetLocked(_fe.RelSpeedDiffLimits, _fe.RelSpeedDiffLimits[2].RelSpeedDiff, lockValue);
            _fe.ParameterLockFlags.SetLocked(_fe.RelSpeedDiffLimits, _fe.RelSpeedDiffLimits[0].MaxTimeForLimit, lockValue);
            _fe.ParameterLockFlags.SetLocked(_fe.RelSpeedDiffLimits, _fe.RelSpeedDiffLimits[1].MaxTimeForLimit, lockValue);

            _fe.InputLockFlags.SetLocked(_fe.EnableLimit2, _fe.EnableLimit2, lockValue);
            _fe.InputLockFlags.SetLocked(_fe.EnableLimit3, _fe.EnableLimit3, lockValue);
        }

        /// <summary>
        ///   Helper to create a visible list inside an extender element
        /// </summary>
        private void BuildUpToleranceLimits()
        {
            if (_muteUpdate)
                return;

            IList<ComplexListItem> items = new List<ComplexListItem>();
            // Rows come in value/timer pairs; the first argument is the item number handed to the
            // getters, so number 0 yields limit 2 and its timer, and number 1 yields limit 3 and
            // its timer.
            items.Add(new ComplexListItem(0, GetValueSpeedDiff, GetBufferedValueSpeedDif, GetUnitSpeedDiff, SccResourcePackage.Resources.Strings.cl0FunctionElementsSpeedCrossCheckApplyProposedValuesExtenderInfoLimit2));
            items.Add(new ComplexListItem(0, GetLimitExceedTimer, GetBufferedLimitExceedTimer, GetUnitLimitExceedTimer));
            items.Add(new ComplexListItem(1, GetValueSpeedDiff, GetBufferedValueSpeedDif, GetUnitSpeedDiff, SccResourcePackage.Resources.Strings.cl0FunctionElementsSpeedCrossCheckApplyProposedValuesExtenderInfoLimit3));
            items.Add(new ComplexListItem(1, GetLimitExceedTimer, GetBufferedLimitExceedTimer, GetUnitLimitExceedTimer));

            ToleranceLimitsExtenderData.AddItems(items.ToArray());
        }

        /// <summary>
        ///   Provides Unit for Timeouts
        /// </summary>
        private string GetUnitLimitExceedTimer(int itemnumber)
        {
            return SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralUnitMilliSecond;
        }

        /// <summary>
        ///   Provides Buffered Values for Timeouts
        /// </summary>
        private string GetBufferedLimitExceedTimer(int itemnumber)
        {
            // Timer item n reads MaxTimeForLimit of element n, while the speed-difference getters
            // read element n+1; e.g. item 1 pairs RelSpeedDiffLimits[2].RelSpeedDiff with
            // RelSpeedDiffLimits[1].MaxTimeForLimit. Any other number yields an empty string.
            switch (itemnumber)
            {
                case 0:
                    // Invariant culture keeps the decimal separator and digit format independent
                    // of the current UI culture.
                    return _fe.RelSpeedDiffLimits.BufferedValue[0].MaxTimeForLimit.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
                case 1:
                    return _fe.RelSpeedDiffLimits.BufferedValue[1].MaxTimeForLimit.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        ///   Provides real values for Timeouts
        /// </summary>
        private string GetLimitExceedTimer(int itemnumber)
        {
            switch (itemnumber)
            {
                case 0:
                    return _fe.RelSpeedDiffLimits[0].MaxTimeForLimit.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
                case 1:
                    return _fe.RelSpeedDiffLimits[1].MaxTimeForLimit.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        ///   Provides Unit for relativ speed difference
        /// </summary>
        private string GetUnitSpeedDiff(int itemnumber)
        {
            return SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralUnitPercent;
        }

        /// <summary>
        ///   Provides buffered values for relativ speed difference
        /// </summary>
        private string GetBufferedValueSpeedDif(int itemnumber)
        {
            // Item 0 maps to element 1 and item 1 to element 2, because element 0's RelSpeedDiff
            // is edited separately through FirstSpeedDiff.
            switch (itemnumber)
            {
                case 0:
                    return _fe.RelSpeedDiffLimits.BufferedValue[1].RelSpeedDiff.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
                case 1:
                    return _fe.RelSpeedDiffLimits.BufferedValue[2].RelSpeedDiff.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        ///   Provides real values for relativ speed difference
        /// </summary>
        private string GetValueSpeedDiff(int itemnumber)
        {
            switch (itemnumber)
            {
                case 0:
                    return _fe.RelSpeedDiffLimits[1].RelSpeedDiff.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
                case 1:
                    return _fe.RelSpeedDiffLimits[2].RelSpeedDiff.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
                default:
                    return string.Empty;
            }
        }

        private void CommitToleranceLimits()
        {
            // Muted so the list cannot be rebuilt part-way through the copies below; it is rebuilt
            // once after unmuting.
            _muteUpdate = true;
            _fe.RelSpeedDiffLimits[0].MaxTimeForLimit.Value = _fe.RelSpeedDiffLimits.BufferedValue[0].MaxTimeForLimit.Value;
            _fe.RelSpeedDiffLimits[1].MaxTimeForLimit.Value = _fe.RelSpeedDiffLimits.BufferedValue[1].MaxTimeForLimit.Value;

            _fe.RelSpeedDiffLimits[1].RelSpeedDiff.Value = _fe.RelSpeedDiffLimits.BufferedValue[1].RelSpeedDiff.Value;
            _fe.RelSpeedDiffLimits[2].RelSpeedDiff.Value = _fe.RelSpeedDiffLimits.BufferedValue[2].RelSpeedDiff.Value;

            // The activated flags of inputs 4 and 5 are committed along with the limits, and
            // SetInOutParamterChanged is raised once after both are copied.
            _inOutParamter.Inputs[4].Activated = _inOutParamter.BufferedInputs[4].Activated;
            _inOutParamter.Inputs[5].Activated = _inOutParamter.BufferedInputs[5].Activated;
            _inOutParamter.SetInOutParamterChanged();

            _muteUpdate = false;

            // Rebuild only after clearing the flag, otherwise the guard would skip it.
            BuildUpToleranceLimits();
        }

        /// <summary>
        ///   Returns is the control is locked
        /// </summary>
        private bool GetLockCall(UiExtenderData source)
        {
            // Entries are told apart by reference because both UiExtenderData entries share these
            // callbacks; any other source reports unlocked.
            if (source == this.AbsoluteTolerance)
            {
                return _fe.ParameterLockFlags.IsLocked(_fe.AbsSpeedDiffLimits, _fe.AbsSpeedDiffLimits);
            }

            if (source == this.FirstSpeedDiff)
            {
                return _fe.ParameterLockFlags.IsLocked(_fe.RelSpeedDiffLimits, _fe.RelSpeedDiffLimits[0].RelSpeedDiff);
            }

            return false;
        }

        /// <summary>
        ///   Locks or Unlocks the control
        /// </summary>
        private void SetLockCall(UiExtenderData source, bool lockValue)
        {
            // Dispatches by reference the same way; an unrecognised source changes no flag.
            if (source == this.AbsoluteTolerance)
            {
                _fe.ParameterLockFlags.SetLocked(_fe.AbsSpeedDiffLimits, _fe.AbsSpeedDiffLimits, lockValue);
                return;
            }

            if (source == this.FirstSpeedDiff)
            {
                _fe.ParameterLockFlags.SetLocked(_fe.RelSpeedDiffLimits, _fe.RelSpeedDiffLimits[0].RelSpeedDiff, lockValue);
            }
        }

        private void CommitFirstSpeedDiff()
        {
            // Copies only element 0's RelSpeedDiff; elements 1 and 2 are committed through the
            // list.
            _fe.RelSpeedDiffLimits[0].RelSpeedDiff.Value = _fe.RelSpeedDiffLimits.BufferedValue[0].RelSpeedDiff.Value;
        }

        private object GetBufferedValueFirstSpeedDiff()
        {
            return _fe.RelSpeedDiffLimits.BufferedValue[0].RelSpeedDiff.Value;
        }

        private object GetValueFirstSpeedDiff()
        {
            return _fe.RelSpeedDiffLimits[0].RelSpeedDiff.Value;
        }

        private void Commit()
        {
            // Copies the buffered value as stored; no unit conversion happens here.
            _fe.AbsSpeedDiffLimits.Value = _fe.AbsSpeedDiffLimits.BufferedValue.Value;
        }

        private object GetBufferedValue()
        {
            return _fe.AbsSpeedDiffLimits.BufferedValue.Value;
        }

        private object GetValue()
        {
            return _fe.AbsSpeedDiffLimits.Value;
        }

        public void Dispose()
        {
            // Mirrors every constructor subscription, each removed from the same live or buffered
            // source it was added to.
            _fe.AbsSpeedDiffLimits.ValueChanged -= OnAbsSpeedDiffLimitsOnValueChanged;
            _fe.RelSpeedDiffLimits[0].RelSpeedDiff.ValueChanged -= OnRelSpeedDiffOnValueChanged;
            _fe.AbsSpeedDiffLimits.BufferedValue.ValueChanged -= OnAbsSpeedDiffLimitsOnValueChanged;
            _fe.RelSpeedDiffLimits.BufferedValue[0].RelSpeedDiff.ValueChanged -= OnRelSpeedDiffOnValueChanged;

            _fe.RelSpeedDiffLimits.ValueChanged -= OnRelSpeedDiffLimitsOnValueChanged;
            _fe.RelSpeedDiffLimits.BufferedValue.ValueChanged -= OnRelSpeedDiffLimitsOnValueChanged;

            _fe.MotionUI.SpeedUnit.PropertyChanged -= this.SpeedUnitOnPropertyChanged;

            AbsoluteTolerance.Dispose();
            FirstSpeedDiff.Dispose();
        }
    }
}
