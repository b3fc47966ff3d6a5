/*
 * Exposes the slope settings (a start delay plus four slope speed/time pairs) as one complex
 * extender list, showing current and buffered values side by side. Getters read live from the
 * frontend's SlopesUI and SlopeStartDelay, and speed values are turned from normalized form into
 * the selected speed unit for display. When the extender commits, Commit copies the buffered slope
 * values into the speed limit transitions object, raises its change notifications and rebuilds the
 * list. Six frontend events refresh the extender while it lives, and Dispose detaches exactly
 * those six handlers.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.EasyApps;

using NessyFE.SpeedDirMon;

using NessyFETypes.DMonUIMotionTypes;
using NessyFETypes.DMonUISlopesType;

using NessyFE.SpeedAndPositionMonitorCommon.BL.SdmV1;

namespace NessyFE.SpeedAndPositionMonitorCommon.BL.EasyApp
{
    public sealed class SdmEaSpeedLimits : IDisposable
    {
        private readonly SdmFE _fe;
        /// <summary>
        /// Target of Commit; the buffered slope values are written here, not back into the frontend
        /// parameters.
        /// </summary>
        private readonly ISpeedLimitTransitions _speedLimitTransitions;

        public UiComplexExtenderData SlopeExtenderData { get; private set; }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="fe">reference to the frontend for easy apps</param>
        /// <param name="speedLimitTransitions">reference to the speed limit transitions</param>
        public SdmEaSpeedLimits(SdmFE fe, ISpeedLimitTransitions speedLimitTransitions)
        {
            _fe = fe;
            _speedLimitTransitions = speedLimitTransitions;

            // Commit runs when the extender applies its values; both lock delegates are tied to
            // the DecSlope parameter.
            SlopeExtenderData = new UiComplexExtenderData(Commit)
            {
                SetLockCall = SetLockCall,
                GetLockCall = GetLockCall
            };

            // The flag must be false before BuildUp, since BuildUp returns at once while it is
            // set.
            _muteUpdate = false;
            BuildUp();

            // Each of these handlers only calls UpdateData and does not rebuild the item list;
            // Dispose must remove the same six subscriptions.
            _fe.DecSlope.ValueChanged += UpdateSlopeExtenderData;
            _fe.DecSlope.BufferedValue.ValueChanged += UpdateSlopeExtenderData;
            _fe.SlopesUI.ValueChanged += UpdateSlopeExtenderData;
            _fe.SlopeStartDelay.ValueChanged += UpdateSlopeExtenderData;
            _fe.SlopeStartDelay.BufferedValue.ValueChanged += UpdateSlopeExtenderData;
            _fe.MotionUI.SpeedUnit.ValueChanged += UpdateSlopeExtenderData;
        }

        private void UpdateSlopeExtenderData(object sender, Dorreren.FE.Interfaces.ValueChangedEventArgs e)
        {
            SlopeExtenderData.UpdateData();
        }


        /// <summary>
        /// Check whether the SlopeExtender data is locked or not.
        /// </summary>
        /// <param name="source">The property data object.</param>
        /// <returns>True, of the property data object is locked, false otherwise.</returns>
        private bool GetLockCall(UiComplexExtenderData source)
        {
            // The lock key is the DecSlope parameter with its first element, so the whole slope
            // list locks or unlocks as one unit.
            return _fe.ParameterLockFlags.IsLocked(_fe.DecSlope, _fe.DecSlope[0]);
        }

        /// <summary>
        /// Called when the property data instance should be locked.
        /// The property value of the respective Parameter/Type must be set to the locked or unlocked state.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="lockValue"></param>
        private void SetLockCall(UiComplexExtenderData source, bool lockValue)
        {
            // Uses the same key as GetLockCall, so a value set here is the one read back there.
            _fe.ParameterLockFlags.SetLocked(_fe.DecSlope, _fe.DecSlope[0], lockValue);
        }

        /// <summary>
        /// Builds nine rows: one start-delay row, then a speed row and a time row for each slope
        /// index 0 to 3. The first constructor argument is the index later passed to the getters.
        /// </summary>
        private void BuildUp()
        {
            if (_muteUpdate) return;

            IList<ComplexListItem> tmpList = new List<ComplexListItem>();

            // The delay getters ignore their index, so the 0 here selects nothing.
            tmpList.Add(new ComplexListItem( 0,
                GetValueSlopeDelay, GetBufferedValueSlopeDelay , GetUnitSlopeDelay, SdmResourcePackage.Resources.Strings.cl0FunctionElementsSpeedDirMonApplyProposedValuesExtenderInfoSlopeDelay));


            // Only the speed rows get SpeedUnitConverter, because speeds are stored normalized;
            // delay and time rows show their raw millisecond values.
            tmpList.Add(new ComplexListItem( 0,
                GetValueSpeed, GetBufferedValueSpeed,
                 GetUnitSpeed, SdmResourcePackage.Resources.Strings.cl0FunctionElementsSpeedDirMonApplyProposedValuesExtenderInfoSpeed,
                SpeedUnitConverter));

            tmpList.Add(new ComplexListItem( 0,
                GetValueTime, GetBufferedValueTime,
                 GetUnitTime, SdmResourcePackage.Resources.Strings.cl0FunctionElementsSpeedDirMonApplyProposedValuesExtenderInfoTime));

            tmpList.Add(new ComplexListItem( 1,
                GetValueSpeed, GetBufferedValueSpeed,
                 GetUnitSpeed, SdmResourcePackage.Resources.Strings.cl0FunctionElementsSpeedDirMonApplyProposedValuesExtenderInfoSpeed,
                SpeedUnitConverter));

            tmpList.Add(new ComplexListItem( 1,
                GetValueTime, GetBufferedValueTime,
                 GetUnitTime, SdmResourcePackage.Resources.Strings.cl0FunctionElementsSpeedDirMonApplyProposedValuesExtenderInfoTime));

            tmpList.Add(new ComplexListItem( 2,
                GetValueSpeed, GetBufferedValueSpeed,
                 GetUnitSpeed, SdmResourcePackage.Resources.Strings.cl0FunctionElementsSpeedDirMonApplyProposedValuesExtenderInfoSpeed,
                SpeedUnitConverter));

            tmpList.Add(new ComplexListItem( 2,
                GetValueTime, GetBufferedValueTime,
                 GetUnitTime, SdmResourcePackage.Resources.Strings.cl0FunctionElementsSpeedDirMonApplyProposedValuesExtenderInfoTime));

            tmpList.Add(new ComplexListItem( 3,
                GetValueSpeed, GetBufferedValueSpeed,
                 GetUnitSpeed, SdmResourcePackage.Resources.Strings.cl0FunctionElementsSpeedDirMonApplyProposedValuesExtenderInfoSpeed,
                SpeedUnitConverter));

            tmpList.Add(new ComplexListItem( 3,
                GetValueTime, GetBufferedValueTime,
                GetUnitTime, SdmResourcePackage.Resources.Strings.cl0FunctionElementsSpeedDirMonApplyProposedValuesExtenderInfoTime));
            
            // Runs only while _muteUpdate is false, i.e. from the constructor and at the end of
            // Commit.
            SlopeExtenderData.AddItems(tmpList.ToArray());
        }

        /// <summary>
        /// Converts a normalized speed to the selected unit and formats it with the invariant
        /// culture; a new adapter is created and disposed on each call.
        /// </summary>
        private string SpeedUnitConverter(object value)
        {
            using (var mpAdapter = new MotionUiParameterAdapter(_fe.MotionUI,
                    _fe.InMotion1,
                    SpeedPositionSync.None))
            {
                var result = mpAdapter.FromNormalizedSpeedValue(Convert.ToDouble(value));
                return result.ToString(CultureInfo.InvariantCulture);
            }
        }

        private string GetUnitSlopeDelay(int itemnumber)
        {
            // Delay and slope times share the millisecond unit string, whatever the item index.
            return SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralUnitMilliSecond;
        }

        private string GetBufferedValueSlopeDelay(int itemnumber)
        {
            return _fe.SlopeStartDelay.BufferedValue.Value.ToString(CultureInfo.InvariantCulture);
        }

        private string GetValueSlopeDelay(int itemnumber)
        {
            return _fe.SlopeStartDelay.Value.ToString(CultureInfo.InvariantCulture);
        }

        private string GetUnitTime(int itemnumber)
        {
            return SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralUnitMilliSecond;
        }

        private string GetBufferedValueTime(int itemnumber)
        {
            // Index comes from the row's number in BuildUp (0 to 3), so BufferedValue.Slopes must
            // hold at least four entries.
            return _fe.SlopesUI.BufferedValue.Slopes[itemnumber].TimeValue.Value.ToString(CultureInfo.InvariantCulture);
        }

        private string GetValueTime(int itemnumber)
        {
            return _fe.SlopesUI.Slopes[itemnumber].TimeValue.Value.ToString(CultureInfo.InvariantCulture);
        }

        private string GetUnitSpeed(int itemNumber)
        {
            using (var mpAdapter = new MotionUiParameterAdapter(_fe.MotionUI,
                    _fe.InMotion1,
                    SpeedPositionSync.None))
            {
                // Unit text is read fresh each time, so a change of SpeedUnit shows on the next
                // UpdateData.
                return mpAdapter.SelectedSpeedUnitString;
            }
        }

        private string GetBufferedValueSpeed(int itemNumber)
        {
            // Returns the normalized value; the extender formats it through SpeedUnitConverter for
            // display.
            return _fe.SlopesUI.BufferedValue.Slopes[itemNumber].NormalizedSpeed.Value.ToString(CultureInfo.InvariantCulture);
        }

        private string GetValueSpeed(int itemNumber)
        {
            return _fe.SlopesUI.Slopes[itemNumber].NormalizedSpeed.Value.ToString(CultureInfo.InvariantCulture);

        }

        /// <summary>
        /// Set only during Commit; only BuildUp checks it, so UpdateSlopeExtenderData still runs if
        /// an event fires in that window.
        /// </summary>
        private bool _muteUpdate;

        /// <summary>
        /// Commit the changes which can be applied through the extender
        /// </summary>
        private void Commit()
        {
            _muteUpdate = true;     // mute the update that the values are changed outsides the extender

            // Every target value comes from the buffered side of the frontend, so values the user
            // has not applied yet are the ones written.
            _speedLimitTransitions.SlopeStartDelay.Value = _fe.SlopeStartDelay.BufferedValue.Value;
            _speedLimitTransitions.SlopeTime1.Value = _fe.SlopesUI.BufferedValue.Slopes[0].TimeValue.Value;
            _speedLimitTransitions.SlopeTime2.Value = _fe.SlopesUI.BufferedValue.Slopes[1].TimeValue.Value;
            _speedLimitTransitions.SlopeTime3.Value = _fe.SlopesUI.BufferedValue.Slopes[2].TimeValue.Value;
            _speedLimitTransitions.SlopeTime4.Value = _fe.SlopesUI.BufferedValue.Slopes[3].TimeValue.Value;
            // The transitions hold speeds in the selected unit, so each normalized buffered speed
            // is converted first.
            _speedLimitTransitions.SlopeSpeed1.Value = GetSpeedUnitDependingValue(_fe.SlopesUI.BufferedValue.Slopes[0].NormalizedSpeed.Value);
            _speedLimitTransitions.SlopeSpeed2.Value = GetSpeedUnitDependingValue(_fe.SlopesUI.BufferedValue.Slopes[1].NormalizedSpeed.Value);
            _speedLimitTransitions.SlopeSpeed3.Value = GetSpeedUnitDependingValue(_fe.SlopesUI.BufferedValue.Slopes[2].NormalizedSpeed.Value);
            _speedLimitTransitions.SlopeSpeed4.Value = GetSpeedUnitDependingValue(_fe.SlopesUI.BufferedValue.Slopes[3].NormalizedSpeed.Value);
            // Notifications follow all assignments, so listeners see a complete set of values;
            // WithDelay gets no value here, only the notification at 445.
            _speedLimitTransitions.SlopeTime1.OnPropertyChanged("Value");
            _speedLimitTransitions.SlopeTime2.OnPropertyChanged("Value");
            _speedLimitTransitions.SlopeTime3.OnPropertyChanged("Value");
            _speedLimitTransitions.SlopeTime4.OnPropertyChanged("Value");
            _speedLimitTransitions.SlopeSpeed1.OnPropertyChanged("Value");
            _speedLimitTransitions.SlopeSpeed2.OnPropertyChanged("Value");
            _speedLimitTransitions.SlopeSpeed3.OnPropertyChanged("Value");
            _speedLimitTransitions.SlopeSpeed4.OnPropertyChanged("Value");
            ((lib.WpfExtensions.Core.Data.UIData)_speedLimitTransitions.SlopeStartDelay).OnPropertyChanged("Value");
            _speedLimitTransitions.WithDelay.OnPropertyChanged("Value");
            // SlopeCount is set after the Value notifications above, and its own change is
            // reported below only for the concrete type.
            _speedLimitTransitions.SlopeCount.Value = _fe.SlopesUI.BufferedValue.Count.Value;

            // The name-based notifications for WithDelay and SlopeCount are raised only when the
            // object is a SpeedLimitTransitions; other implementations get just the Value
            // notifications above.
            var sdmLimits = _speedLimitTransitions as SpeedLimitTransitions;

            if (sdmLimits != null)
            {
                sdmLimits.OnPropertyChanged("WithDelay");
                sdmLimits.OnPropertyChanged("SlopeCount");

            }

            // The flag is cleared before BuildUp, because BuildUp returns at once while it is set.
            _muteUpdate = false;
            BuildUp();
            
        }

        /// <summary>
        /// Same conversion as SpeedUnitConverter but takes the raw uint and returns a number, for
        /// writing into the transitions.
        /// </summary>
        private double GetSpeedUnitDependingValue(uint value)
        {
            using (var mpAdapter = new MotionUiParameterAdapter(_fe.MotionUI,
                    _fe.InMotion1,
                    SpeedPositionSync.None))
            {
                return mpAdapter.FromNormalizedSpeedValue(value);
            }
        }

        /// <summary>
        /// Unsubscribes the six handlers added in the constructor before disposing the extender.
        /// </summary>
        public void Dispose()
        {
            _fe.DecSlope.ValueChanged -= UpdateSlopeExtenderData;
            _fe.DecSlope.BufferedValue.ValueChanged -= UpdateSlopeExtenderData;
            _fe.SlopesUI.ValueChanged -= UpdateSlopeExtenderData;
            _fe.SlopeStartDelay.ValueChanged -= UpdateSlopeExtenderData;
            _fe.SlopeStartDelay.BufferedValue.ValueChanged -= UpdateSlopeExtenderData;
            _fe.MotionUI.SpeedUnit.ValueChanged -= UpdateSlopeExtenderData;
            SlopeExtenderData.Dispose();
        }
    }
}
