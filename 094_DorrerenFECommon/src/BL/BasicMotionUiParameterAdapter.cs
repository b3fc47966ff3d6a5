/*
 * Converts motion position and speed values between a normalized base and the unit the user has
 * selected. It also keeps the limits and step sizes of numeric UI fields in step with that unit.
 * Subclasses supply the selected position and speed IDs, the normalized conversions and Change;
 * the protected base conversions and interval tables here switch on those IDs and throw for
 * unknown ones. Callers register a NumericUIData through AutoAdjustPositionMinMaxValues or
 * AutoAdjustSpeedMinMaxValues, which applies the limits at once and stores the update in a list.
 * The unit ValueChanged handlers replay that list after raising their events, and disposing a
 * returned handle removes its update again.
 */
using System;
using System.Collections.Generic;
using Dorreren.FE.Common.Helper;
using Dorreren.FE.Common.Properties;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using NessyFETypes.DMonUIMotionTypes;
using Norvatec.Nessy.Misc.Utils;
using lib.WpfExtensions.Core.Data;

namespace Dorreren.FE.Common.BL
{
    public abstract class BasicMotionUiParameterAdapter : IDisposable
    {
        /// <summary>
        /// Position-limit updates, one per live AutoAdjustPositionMinMaxValues registration,
        /// replayed in insertion order by PositionUnit_ValueChanged.
        /// </summary>
        private readonly List<Action> _autoAdjustPositionMinMaxValues = new List<Action>();
        /// <summary>
        /// Speed-limit updates, replayed by SpeedUnit_ValueChanged.
        /// </summary>
        private readonly List<Action> _autoAdjustSpeedMinMaxValues = new List<Action>();

        /// <summary>
        /// Raised by the unit ValueChanged handlers before the registered limit updates run, so
        /// subscribers see the new unit while the UI limits still hold the old values.
        /// </summary>
        public event OnSelectedPositionUnitChangedEvent OnSelectedPositionUnitChanged;
        public event OnSelectedSpeedUnitChangedEvent OnSelectedSpeedUnitChanged;

        public List<PositionUnit> LinearPositionUnitList { get; protected set; }
        public List<SpeedUnit> LinearSpeedUnitList { get; protected set; }

        public abstract bool MotionIsLinear { get; }

        public abstract void Change(bool? motionIsLinear,
                                    GlbUI_MotionPositionUnitValues? positionUnit,
                                    GlbUI_MotionSpeedUnitValues? speedUnit);

        /// <summary>
        /// Switches between linear and rotatory motion with the default units, Mm with MmPerSecond
        /// or Deg with DegPerSecond. If the motion already has the requested linearity it returns
        /// at once and keeps whatever units are currently selected.
        /// </summary>
        public void ChangeAndUseDefaultUnits(bool motionIsLinear)
        {
            if (MotionIsLinear == motionIsLinear)
            {
                return;
            }
            var speedUnitValue = (motionIsLinear ? GlbUI_MotionSpeedUnitValues.MmPerSecond : GlbUI_MotionSpeedUnitValues.DegPerSecond);
            var positionUnitValue = (motionIsLinear ? GlbUI_MotionPositionUnitValues.Mm : GlbUI_MotionPositionUnitValues.Deg);
            Change(motionIsLinear, positionUnitValue, speedUnitValue);
        }

        public event Action MotionIsLinearChanged;

        /// <summary>
        /// Formats with no grouping, at least one integer digit and up to nine decimals, dropping
        /// trailing zeros and using the current culture's separator: 2.50 gives "2.5", 3 gives "3",
        /// and 0.0000000001 rounds to "0".
        /// </summary>
        public static string FormatNumber(double number)
        {
            return number.ToString("##################0.#########");
        }

        /// <summary>
        /// Binds the limits and step of uiData to feParameter for the selected position unit; the
        /// update runs once now and again after every position unit change until the returned
        /// handle is disposed.
        /// </summary>
        public IDisposable AutoAdjustPositionMinMaxValues(NumericUIData<double> uiData,
                                                          FENumericType feParameter,
                                                          bool adjustMinValue = true,
                                                          bool adjustMaxValue = true,
                                                          bool adjustInterval = true,
                                                          bool minValueIsOne = false)
        {
            // With all three flags off nothing is registered, so the handle has nothing to remove.
            if (!adjustMinValue && !adjustMaxValue && !adjustInterval)
            {
                return new DisposableCallback(null);
            }
            Action adjust = delegate
            {
                if (adjustMinValue)
                {
                    // The parameter limits are treated as normalized values; Convert.ChangeType
                    // throws if MinValue cannot be converted to double.
                    var minValue = (double)Convert.ChangeType(feParameter.MinValue, typeof(double));
                    // Only an exact zero is lifted, and before unit conversion: a normalized
                    // minimum of 0 becomes 1.0 and then goes through FromNormalizedPositionValue.
                    if (minValueIsOne && minValue == 0.0)
                    {
                        minValue = 1.0;
                    }
                    uiData.MinValue = FromNormalizedPositionValue(minValue);
                }
                if (adjustMaxValue)
                {
                    var maxValue = (double)Convert.ChangeType(feParameter.MaxValue, typeof(double));
                    uiData.MaxValue = FromNormalizedPositionValue(maxValue);
                }
                if (adjustInterval)
                {
                    // The step comes from GetPositionInterval for the current SelectedPosition, so
                    // an unknown ID throws here.
                    uiData.Interval = GetPositionInterval();
                }
            };
            _autoAdjustPositionMinMaxValues.Add(adjust);
            // The immediate call sets the limits for the current unit; later calls come from
            // PositionUnit_ValueChanged.
            adjust();
            // Disposing removes this exact delegate instance; each call creates a new one, so two
            // registrations for the same uiData are removed independently.
            return new DisposableCallback(delegate
            {
                _autoAdjustPositionMinMaxValues.Remove(adjust);
            });
        }

        /// <summary>
        /// Works like the position variant but converts through FromNormalizedSpeedValue, steps by
        /// GetSpeedInterval and is replayed by SpeedUnit_ValueChanged.
        /// </summary>
        public IDisposable AutoAdjustSpeedMinMaxValues(NumericUIData<double> uiData,
                                                       FENumericType feParameter,
                                                       bool adjustMinValue = true,
                                                       bool adjustMaxValue = true,
                                                       bool adjustInterval = true,
                                                       bool minValueIsOne = false)
        {
            if (!adjustMinValue && !adjustMaxValue && !adjustInterval)
            {
                return new DisposableCallback(null);
            }
            Action adjust = delegate
            {
                if (adjustMinValue)
                {
                    var minValue = (double)Convert.ChangeType(feParameter.MinValue, typeof(double));
                    // As with position, only an exact normalized zero becomes 1.0.
                    if (minValueIsOne && minValue == 0.0)
                    {
                        minValue = 1.0;
                    }
                    uiData.MinValue = FromNormalizedSpeedValue(minValue);
                }
                if (adjustMaxValue)
                {
                    var maxValue = (double)Convert.ChangeType(feParameter.MaxValue, typeof(double));
                    uiData.MaxValue = FromNormalizedSpeedValue(maxValue);
                }
                if (adjustInterval)
                {
                    uiData.Interval = GetSpeedInterval();
                }
            };
            _autoAdjustSpeedMinMaxValues.Add(adjust);
            adjust();
            return new DisposableCallback(delegate
            {
                _autoAdjustSpeedMinMaxValues.Remove(adjust);
            });
        }

        /// <summary>
        /// Clears both update lists so later unit changes adjust no UI data; disposing a handle
        /// afterwards finds nothing to remove, and List.Remove then simply returns false.
        /// </summary>
        public virtual void Dispose()
        {
            _autoAdjustSpeedMinMaxValues.Clear();
            _autoAdjustPositionMinMaxValues.Clear();
        }

        protected virtual void OnMotionIsLinearChanged()
        {
            EventHelper.Fire(MotionIsLinearChanged);
        }

        public List<PositionUnit> PositionUnitList { get; protected set; }
        public List<PositionUnit> RotatoryPositionUnitList { get; protected set; }

        /// <summary>
        /// Fills the shared digits resource format with the digit count and the position resolution
        /// text chosen by GetPositionResolutionString.
        /// </summary>
        public string FormatPositionDigits(long digits)
        {
            var resources = FeResourcePackage.Resources.Strings;
            var moduloText = GetPositionResolutionString();

            return StringHelper.SafeFormat(resources.cl0DorrerenFunctionElementsGeneralReportDigits, digits, moduloText);
        }

        /// <summary>
        /// Position IDs up to 4 get the linear text and all others the rotatory text.
        /// </summary>
        public string GetPositionResolutionString()
        {
            var resources = FeResourcePackage.Resources.Strings;
            return IsPositionLinear(SelectedPosition)
                       ? resources.cl0DorrerenFunctionElementsGeneralReportResolutionStringForLinearPosition
                       : resources.cl0DorrerenFunctionElementsGeneralReportResolutionStringForRotatoryPosition;
        }

        public string FormatSpeedDigits(long digits)
        {
            var resources = FeResourcePackage.Resources.Strings;
            var moduloText = GetSpeedResolutionString();

            return StringHelper.SafeFormat(resources.cl0DorrerenFunctionElementsGeneralReportDigits, digits, moduloText);
        }

        /// <summary>
        /// Picks a linear or rotatory resource format by IsSpeedLinear and fills it with a fixed
        /// number that differs between the two cases.
        /// </summary>
        public string GetSpeedResolutionString()
        {
            var resources = FeResourcePackage.Resources.Strings;
            return IsSpeedLinear(SelectedSpeed)
                    ? StringHelper.SafeFormat(resources.cl0DorrerenFunctionElementsGeneralReportResolutionStringForLinearSpeed, 16d)
                    : StringHelper.SafeFormat(resources.cl0DorrerenFunctionElementsGeneralReportResolutionStringForRotatorySpeed, 17d);
        }

        /// <summary>
        /// Step per position ID; for IDs 1 to 5 it equals one unit in the last decimal place kept
        /// by FromBasePositionValue, so ID 3 rounds to 6 decimals and steps by 0.000001.
        /// </summary>
        public double GetPositionInterval()
        {
            switch (SelectedPosition)
            {
                case 1:
                    return 0.001;
                case 2:
                    return 0.0001;
                case 3:
                    return 0.000001;
                case 4:
                    return 0.000000001;
                case 5:
                    return 0.00001;
                case 6:
                    return 0.000001;
                default:
                    throw new ArgumentException("Unkown physical unit!");
            }
        }

        /// <summary>
        /// Step per speed ID; for IDs 2 to 7 it matches the rounding in FromBaseSpeedValue, so ID 4
        /// rounds to 2 decimals and steps by 0.01. Unknown IDs throw.
        /// </summary>
        public double GetSpeedInterval()
        {
            switch (SelectedSpeed)
            {
                case 1:
                    return 1;
                case 2:
                    return 0.1;
                case 3:
                    return 0.001;
                case 4:
                    return 0.01;
                case 5:
                    return 0.0001;
                case 6:
                    return 0.001;
                case 7:
                    return 0.1;
                case 8:
                    return 1;
                default:
                    throw new ArgumentException("Unkown physical unit!");
            }
        }

        /// <summary>
        /// These IDs are supplied by subclasses, and every unit switch in this class keys on them,
        /// with positions 1 to 6 and speeds 1 to 8 handled.
        /// </summary>
        public abstract int SelectedPosition { get; }
        public abstract PositionUnit SelectedPositionUnit  { get; }
        public abstract string SelectedPositionUnitString { get; }
        public abstract int SelectedSpeed { get; }
        public abstract SpeedUnit SelectedSpeedUnit { get; }
        public abstract string SelectedSpeedUnitString { get; }

        public List<SpeedUnit> SpeedUnitList { get; protected set; }
        public List<SpeedUnit> RotatorySpeedUnitList { get; protected set; }

        /// <summary>
        /// Any ID up to 4 counts as linear, including zero or negative IDs; 5 and 6 are the
        /// rotatory position units.
        /// </summary>
        public bool IsPositionLinear(int positionID)
        {
            return positionID <= 4;
        }

        /// <summary>
        /// Speed IDs up to 5 count as linear; 6 to 8 are rotatory.
        /// </summary>
        public bool IsSpeedLinear(int speedID)
        {
            return speedID <= 5;
        }

        /// <summary>
        /// Aligns the position unit with the kind of the current speed, Mm for a linear speed and
        /// Deg otherwise, passing null for the linear flag and speed unit so Change receives only a
        /// position unit.
        /// </summary>
        public void SetPosBaseUnitStringBasedOnSpeed()
        {
            var newUnit = IsSpeedLinear(SelectedSpeed) ? GlbUI_MotionPositionUnitValues.Mm : GlbUI_MotionPositionUnitValues.Deg;
            Change(null, newUnit, null);
        }

        /// <summary>
        /// Mirrors the method above, choosing MmPerSecond or DegPerSecond from the kind of the
        /// current position.
        /// </summary>
        public void SetSpeedBaseUnitStringBasedOnPosition()
        {
            var newUnit = IsPositionLinear(SelectedPosition) ? GlbUI_MotionSpeedUnitValues.MmPerSecond : GlbUI_MotionSpeedUnitValues.DegPerSecond;
            Change(null, null, newUnit);
        }

        public abstract double FromNormalizedPositionValue(double value);

        public abstract double FromNormalizedSpeedValue(double value);

        [Obsolete("ToNormalizedPositionValue is deprecated, please use ToNormalizedRoundedPositionValue instead.")]
        public abstract double ToNormalizedPositionValue(double value);

        public abstract long ToNormalizedRoundedPositionValue(double value);

        public abstract long ToNormalizedRoundedSpeedValue(double value);

        [Obsolete("ToNormalizedSpeedValue is deprecated, please use ToNormalizedRoundedSpeedValue instead.")]
        public abstract double ToNormalizedSpeedValue(double value);

        /// <summary>
        /// Converts a base position into the selected unit and rounds to that unit's precision. The
        /// linear base is the ID 1 unit, so ID 3 divides by 1000 and 2500 gives 2.5; the rotatory
        /// base is the ID 5 unit, so ID 6 multiplies by 360 and 0.25 gives 90.
        /// </summary>
        protected double FromBasePositionValue(double value)
        {
            double returnValue;
            switch (SelectedPosition)
            {
                case 1:
                    returnValue = value;
                    returnValue = Math.Round(returnValue, 3);
                    break;
                case 2:
                    returnValue = value / 10;
                    returnValue = Math.Round(returnValue, 4);
                    break;
                case 3:
                    returnValue = value / 1000;
                    returnValue = Math.Round(returnValue, 6);
                    break;
                case 4:
                    returnValue = value / 1000000;
                    returnValue = Math.Round(returnValue, 9);
                    break;
                case 5:
                    returnValue = value;
                    returnValue = Math.Round(returnValue, 5);
                    break;
                case 6:
                    returnValue = value * 360;
                    returnValue = Math.Round(returnValue, 3);
                    break;
                default:
                    throw new ArgumentException("Could not calculate from base value");
            }
            return returnValue;
        }

        /// <summary>
        /// Converts a base speed into the selected unit and rounds it. ID 4 divides by 1000 and
        /// multiplies by 60, so 100 gives 6; ID 5 divides by 1000000 and multiplies by 3600, so
        /// 10000 gives 36. IDs 1 and 8 are not rounded.
        /// </summary>
        protected double FromBaseSpeedValue(double value)
        {
            double returnValue;
            switch (SelectedSpeed)
            {
                case 1:
                    returnValue = value;
                    break;
                case 2:
                    returnValue = value / 10;
                    returnValue = Math.Round(returnValue, 1);
                    break;
                case 3:
                    returnValue = value / 1000;
                    returnValue = Math.Round(returnValue, 3);
                    break;
                case 4:
                    returnValue = value / 1000 * 60;
                    returnValue = Math.Round(returnValue, 2);
                    break;
                case 5:
                    returnValue = value / 1000000 * 3600;
                    returnValue = Math.Round(returnValue, 4);
                    break;
                case 6:
                    returnValue = value;
                    returnValue = Math.Round(returnValue, 3);
                    break;
                case 7:
                    returnValue = value * 60;
                    returnValue = Math.Round(returnValue, 1);
                    break;
                case 8:
                    returnValue = value * 360;
                    break;
                default:
                    throw new ArgumentException("Could not calculate from base value");
            }
            return returnValue;
        }

        /// <summary>
        /// Maps a position ID to its localized unit name; unknown IDs yield the literal "not
        /// defined" instead of throwing as the conversions do.
        /// </summary>
        protected string GetPositionString(int positionID)
        {
            switch (positionID)
            {
                case 1:
                    return FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralPositionUnitMm;
                case 2:
                    return FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralPositionUnitCm;
                case 3:
                    return FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralPositionUnitM;
                case 4:
                    return FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralPositionUnitKm;
                case 5:
                    return FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralPositionUnitRot;
                case 6:
                    return FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralPositionUnitDeg;
                default:
                    return "not defined";
            }
        }

        /// <summary>
        /// Maps speed IDs 1 to 8 to their localized names the same way.
        /// </summary>
        protected string GetUnitString(int unitID)
        {
            switch (unitID)
            {
                case 1:
                    return FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralMotionUnitMmPerSecond;
                case 2:
                    return FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralMotionUnitCmPerSecond;
                case 3:
                    return FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralMotionUnitMPerSecond;
                case 4:
                    return FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralMotionUnitMPerMinute;
                case 5:
                    return FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralMotionUnitKmPerHour;
                case 6:
                    return FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralMotionUnitRotPerSecond;
                case 7:
                    return FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralMotionUnitRotPerMinute;
                case 8:
                    return FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralMotionUnitDegPerSecond;
                default:
                    return "not defined";
            }
        }

        internal abstract bool CurrentAxisAndNewPositionUnitAreCompatible(GlbUI_MotionPositionUnitValues positionUnitValue);

        internal abstract bool CurrentAxisAndNewSpeedUnitAreCompatible(GlbUI_MotionSpeedUnitValues speedUnitValue);

        /// <summary>
        /// Raises OnSelectedPositionUnitChanged first, then reruns every registered position update
        /// so limits and steps are recomputed for the new unit.
        /// </summary>
        protected virtual void PositionUnit_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            EventHelper.UnsafeFire(OnSelectedPositionUnitChanged, EventArgs.Empty);
            _autoAdjustPositionMinMaxValues.ForEach(delegate(Action action)
            {
                action();
            });
        }

        /// <summary>
        /// Raises OnSelectedSpeedUnitChanged, then reruns every registered speed update.
        /// </summary>
        protected virtual void SpeedUnit_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            EventHelper.UnsafeFire(OnSelectedSpeedUnitChanged, EventArgs.Empty);
            _autoAdjustSpeedMinMaxValues.ForEach(delegate(Action action)
            {
                action();
            });
        }

        /// <summary>
        /// Inverse of FromBasePositionValue without rounding: ID 2 multiplies by 10, so 2.5 gives
        /// 25, and ID 6 divides by 360, so 90 gives 0.25.
        /// </summary>
        protected double ToBasePositionValue(double value)
        {
            double returnValue;
            switch (SelectedPosition)
            {
                case 1:
                    returnValue = value;
                    break;
                case 2:
                    returnValue = value * 10;
                    break;
                case 3:
                    returnValue = value * 1000;
                    break;
                case 4:
                    returnValue = value * 1000000;
                    break;
                case 5:
                    returnValue = value;
                    break;
                case 6:
                    returnValue = value / 360;
                    break;
                default:
                    throw new ArgumentException("Could not calculate base value");
            }
            return returnValue;
        }

        /// <summary>
        /// Inverse of FromBaseSpeedValue without rounding: ID 4 computes value*1000/60, so 6
        /// becomes 100, and ID 5 computes value*1000000/3600, so 36 becomes 10000. Unknown IDs
        /// throw.
        /// </summary>
        protected double ToBaseSpeedValue(double value)
        {
            double returnValue;
            switch (SelectedSpeed)
            {
                case 1:
                    returnValue = value;
                    break;
                case 2:
                    returnValue = value * 10;
                    break;
                case 3:
                    returnValue = value * 1000;
                    break;
                case 4:
                    returnValue = value * 1000 / 60;
                    break;
                case 5:
                    returnValue = value * 1000000 / 3600;
                    break;
                case 6:
                    returnValue = value;
                    break;
                case 7:
                    returnValue = value / 60;
                    break;
                case 8:
                    returnValue = value / 360;
                    break;
                default:
                    throw new ArgumentException("Could not calculate base value");
            }
            return returnValue;
        }
    }
}
