/*
 * Shows four safe-stop deceleration ramps, each a speed and a time, as an eight-row editable table
 * held in a UiComplexExtenderData. The rows read live and buffered values from SlopesUI, and
 * speeds are displayed in the unit chosen through a motion adapter. A change to DecSlope, to its
 * buffered value or to SlopesUI refreshes the table. Commit copies the buffered slopes into the
 * ISafeStopSlope target, converting normalized speeds into the selected unit, and then rebuilds
 * the rows. One lock flag, stored on the first DecSlope entry, covers the whole table.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.EasyApps;

namespace NessyFE.SafeStop.BL.EasyApp
{
    internal sealed class SsEaSlopeRamps : IDisposable
    {
        private readonly SSFE _fe;
        private readonly ISafeStopSlope _safeStopSlope;
        /// <summary>
        /// Set to true only while Commit runs; BuildUp returns without adding rows while it is
        /// true.
        /// </summary>
        private bool _muteUpdate;

        public UiComplexExtenderData SlopeExtenderData { get; private set; }

        public SsEaSlopeRamps(SSFE fe, ISafeStopSlope safeStopSlope)
        {
            _fe = fe;
            _safeStopSlope = safeStopSlope;

            // Commit is passed in as the table's commit action. The lock delegates are set in the
            // initializer, so they exist before BuildUp adds rows and before any of the events
            // below can call UpdateData.
            SlopeExtenderData = new UiComplexExtenderData(Commit)
            {
                SetLockCall = SetLockCall,
                GetLockCall = GetLockCall
            };

            _muteUpdate = false;
            BuildUp();
            // Three sources feed the same refresh: the live DecSlope value, its buffered copy and
            // the SlopesUI parameter. Dispose removes all three handlers.
            _fe.DecSlope.ValueChanged += OnDecSlopeOnValueChanged;
            _fe.DecSlope.BufferedValue.ValueChanged += OnBufferedValueOnValueChanged;
            _fe.SlopesUI.ValueChanged += OnSlopesUiOnValueChanged;
        }

        private void OnSlopesUiOnValueChanged(object sender, Dorreren.FE.Interfaces.ValueChangedEventArgs e)
        {
            SlopeExtenderData.UpdateData();
        }

        private void OnBufferedValueOnValueChanged(object sender, Dorreren.FE.Interfaces.ValueChangedEventArgs e)
        {
            SlopeExtenderData.UpdateData();
        }

        private void OnDecSlopeOnValueChanged(object sender, Dorreren.FE.Interfaces.ValueChangedEventArgs e)
        {
            SlopeExtenderData.UpdateData();
        }

        /// <summary>
        /// The source argument is ignored: the single flag on DecSlope element 0 stands for all
        /// eight rows.
        /// </summary>
        private bool GetLockCall(UiComplexExtenderData source)
        {
            return _fe.ParameterLockFlags
                .IsLocked(_fe.DecSlope, _fe.DecSlope[0]);
        }

        private void SetLockCall(UiComplexExtenderData source, bool lockValue)
        {
            _fe.ParameterLockFlags
                .SetLocked(_fe.DecSlope, _fe.DecSlope[0], lockValue);
        }

        private void BuildUp()
        {
            if (_muteUpdate)
            {
                return;
            }

            // Rows come in speed/time pairs for slope indexes 0 to 3, giving eight items in the
            // order speed0, time0, speed1, time1 and so on. The integer is the index passed back
            // to the getters, and only the speed rows get a display converter.
            IList<ComplexListItem> elements = new List<ComplexListItem>();

            elements.Add(new ComplexListItem(0, GetValueSpeed, GetBufferedValueSpeed, GetUnitSpeed, null, SpeedUnitConverter));
            elements.Add(new ComplexListItem(0, GetValueTime, GetBufferedValueTime, GetUnitTime));

            elements.Add(new ComplexListItem(1, GetValueSpeed, GetBufferedValueSpeed, GetUnitSpeed, null, SpeedUnitConverter));
            elements.Add(new ComplexListItem(1, GetValueTime, GetBufferedValueTime, GetUnitTime));

            elements.Add(new ComplexListItem(2, GetValueSpeed, GetBufferedValueSpeed, GetUnitSpeed, null, SpeedUnitConverter));
            elements.Add(new ComplexListItem(2, GetValueTime, GetBufferedValueTime, GetUnitTime));

            elements.Add(new ComplexListItem(3, GetValueSpeed, GetBufferedValueSpeed, GetUnitSpeed, null, SpeedUnitConverter));
            elements.Add(new ComplexListItem(3, GetValueTime, GetBufferedValueTime, GetUnitTime));

            SlopeExtenderData.AddItems(elements.ToArray());
        }

        /// <summary>
        /// Turns a normalized speed into the selected unit for display. Convert.ToUInt32 throws
        /// FormatException or OverflowException when the value is not a number within the uint
        /// range, for example a negative value.
        /// </summary>
        private string SpeedUnitConverter(object value)
        {
            var unitDependingValue = GetSpeedUnitDependingValue(Convert.ToUInt32(value));
            return unitDependingValue.ToString(CultureInfo.InvariantCulture);
        }

        private string GetUnitTime(int itemnumber)
        {
            return SsResourcePackage.Resources.Strings
                .cl0DorrerenFunctionElementsGeneralUnitMilliSecond;
        }

        /// <summary>
        /// Buffered values are the edited values not yet committed, while GetValueTime reads the
        /// applied ones. Slopes needs at least four entries, because the rows use indexes 0 to 3.
        /// </summary>
        private string GetBufferedValueTime(int itemnumber)
        {
            return _fe.SlopesUI.BufferedValue.Slopes[itemnumber].TimeValue.Value.ToString(CultureInfo.InvariantCulture);
        }

        private string GetValueTime(int itemnumber)
        {
            return _fe.SlopesUI.Slopes[itemnumber].TimeValue.Value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A new adapter is created and disposed on each call, so the unit string follows whatever
        /// unit MotionUI currently selects. The item number is not used.
        /// </summary>
        private string GetUnitSpeed(int itemNumber)
        {
            using (var adapter =
                new MotionUiParameterAdapter(
                    _fe.MotionUI, _fe.InMotion1,
                    SpeedPositionSync.None))
            {
                return adapter.SelectedSpeedUnitString;
            }
        }

        /// <summary>
        /// Returns the raw normalized number; conversion into the display unit happens in
        /// SpeedUnitConverter.
        /// </summary>
        private string GetBufferedValueSpeed(int itemNumber)
        {
            return _fe.SlopesUI.BufferedValue.Slopes[itemNumber].NormalizedSpeed.Value.ToString(CultureInfo.InvariantCulture);
        }

        private string GetValueSpeed(int itemNumber)
        {
           return _fe.SlopesUI.Slopes[itemNumber].NormalizedSpeed.Value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// With the flag set, BuildUp adds no rows while the commit is writing. The flag is cleared
        /// before the final BuildUp so that the rebuild goes through. The order is: count, four
        /// times, four converted speeds, then a "Value" notification for each time and each speed.
        /// </summary>
        private void Commit()
        {
            _muteUpdate = true;

            _safeStopSlope.SlopeCount.Value = _fe.SlopesUI.BufferedValue.Count.Value;

            _safeStopSlope.SlopeTime1.Value = _fe.SlopesUI.BufferedValue.Slopes[0].TimeValue.Value;
            _safeStopSlope.SlopeTime2.Value = _fe.SlopesUI.BufferedValue.Slopes[1].TimeValue.Value;
            _safeStopSlope.SlopeTime3.Value = _fe.SlopesUI.BufferedValue.Slopes[2].TimeValue.Value;
            _safeStopSlope.SlopeTime4.Value = _fe.SlopesUI.BufferedValue.Slopes[3].TimeValue.Value;

            // The target stores speeds in the selected unit, not normalized: each buffered
            // normalized speed passes through FromNormalizedSpeedValue before it is assigned.
            _safeStopSlope.SlopeSpeed1.Value = GetSpeedUnitDependingValue(_fe.SlopesUI.BufferedValue.Slopes[0].NormalizedSpeed.Value);
            _safeStopSlope.SlopeSpeed2.Value = GetSpeedUnitDependingValue(_fe.SlopesUI.BufferedValue.Slopes[1].NormalizedSpeed.Value);
            _safeStopSlope.SlopeSpeed3.Value = GetSpeedUnitDependingValue(_fe.SlopesUI.BufferedValue.Slopes[2].NormalizedSpeed.Value);
            _safeStopSlope.SlopeSpeed4.Value = GetSpeedUnitDependingValue(_fe.SlopesUI.BufferedValue.Slopes[3].NormalizedSpeed.Value);

            _safeStopSlope.SlopeTime1.OnPropertyChanged("Value");
            _safeStopSlope.SlopeTime2.OnPropertyChanged("Value");
            _safeStopSlope.SlopeTime3.OnPropertyChanged("Value");
            _safeStopSlope.SlopeTime4.OnPropertyChanged("Value");

            _safeStopSlope.SlopeSpeed1.OnPropertyChanged("Value");
            _safeStopSlope.SlopeSpeed2.OnPropertyChanged("Value");
            _safeStopSlope.SlopeSpeed3.OnPropertyChanged("Value");
            _safeStopSlope.SlopeSpeed4.OnPropertyChanged("Value");

            _muteUpdate = false;
            BuildUp();
        }

        /// <summary>
        /// Creates the adapter without position sync for each conversion. The same path serves
        /// committed values and displayed values, so both use one unit.
        /// </summary>
        private double GetSpeedUnitDependingValue(uint value)
        {
            using (var adapter =
                new MotionUiParameterAdapter(
                    _fe.MotionUI, _fe.InMotion1,
                    SpeedPositionSync.None))
            {
                return adapter.FromNormalizedSpeedValue(value);
            }
        }

        /// <summary>
        /// Unhooks the three handlers added in the constructor before disposing the table, so no
        /// refresh reaches a disposed object.
        /// </summary>
        public void Dispose()
        {
            _fe.DecSlope.ValueChanged -= OnDecSlopeOnValueChanged;
            _fe.DecSlope.BufferedValue.ValueChanged -= OnBufferedValueOnValueChanged;
            _fe.SlopesUI.ValueChanged -= OnSlopesUiOnValueChanged;
            SlopeExtenderData.Dispose();
        }
    }
}
