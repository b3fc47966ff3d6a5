/*
 * Wraps a GlbUI_MotionType so the UI can read and change its axis type, position unit and speed
 * unit, and can convert position and speed values to and from a normalized form. Either an
 * existing motion type is wrapped and its value-change events are followed, or, with the bool
 * constructor, a fresh one is created with linear or rotary default units and no events are
 * attached. Change is the single write path: it sets the axis first and then accepts only units
 * that fit the resulting axis. An axis change coming from outside can reset the units according to
 * the SpeedPositionSync mode. The normalization methods work only while the reference input's
 * PosFactor and SpeedFactor are both zero.
 */
namespace Dorreren.FE.Common.BL
{
  using Dorreren.FE.Types;
  using NessyFETypes.DMonMotionTypes;
  using NessyFETypes.DMonUIMotionTypes;
  using System;
  using System.Linq;

  /// <summary>
  /// Manages access to <see cref="GlbUI_MotionType"/> and offers functionality to
  /// locally change the currently selected UnitTypes.
  /// In contrast to <see cref="MotionUiParameterAdapterGlobal"/> this class does
  /// not modify <see cref="_motionType.SpeedUnit" /> and <see cref="_motionType.PositionUnit"/>. 
  /// </summary>
  public sealed partial class MotionUiParameterAdapter : BasicMotionUiParameterAdapter
  {
    /// <summary>
    /// True only when the first constructor subscribed to the motion type's events. Dispose and
    /// Change use it so they touch only handlers that were actually attached.
    /// </summary>
    private readonly bool _eventsAdded;
    /// <summary> In this ADAD (global) data enitity <see cref="SpeedValue"/> and <see cref="PosValue"/> are stored. </summary>
    private readonly GlbUI_MotionType _motionType;
    /// <summary> In this ADAD (global) data enitity <see cref="GlbUI_MotionType.MotionScaling"/> is stored. </summary>
    private readonly GlbUI_MotionType _referenceInputMotionType;
    /// <summary>
    /// Decides which units AxisType_ValueChanged resets to axis defaults. With None, no unit is
    /// reset.
    /// </summary>
    private readonly SpeedPositionSync _unitSync;

    /// <summary>
    /// Provides access to <see cref="_motionType.SpeedValue" /> and <see cref="_motionType.PositionValue" />.
    /// Also offers a special value "Variable", which can be used to manage an indirect access mode.
    /// </summary>
    public MotionUiParameterAdapter(GlbUI_MotionType motionType, GlbUI_MotionType referenceInputMotionType, SpeedPositionSync unitSync = SpeedPositionSync.None)
    {
      // A null reference input type is accepted here but is dereferenced by the normalization
      // methods.
      if (motionType == null) throw new ArgumentNullException("motionType");
      _motionType = motionType;
      _referenceInputMotionType = referenceInputMotionType;
      _unitSync = unitSync;

      // Follows outside changes to the units and to the axis type of the wrapped motion type.
      _motionType.SpeedUnit.ValueChanged += SpeedUnit_ValueChanged;
      _motionType.PositionUnit.ValueChanged += PositionUnit_ValueChanged;
      _motionType.MotionScaling.AxisType.ValueChanged += AxisType_ValueChanged;
      _eventsAdded = true;
      InitListEntries();
    }

    private void InitListEntries()
    {
      // Splits the units by ID: position IDs below 5 go to the linear list and the rest to the
      // rotary list. For speed, the split is at 6.
      PositionUnitList = _motionType.PositionUnit.PossibleValues.Select(possibleValue => new PositionUnit((int)possibleValue, GetPositionString((int)possibleValue))).ToList();
      LinearPositionUnitList = PositionUnitList.Where(possibleValue => possibleValue.PositionID < 5).ToList();
      RotatoryPositionUnitList = PositionUnitList.Where(possibleValue => possibleValue.PositionID >= 5).ToList();
      SpeedUnitList = _motionType.SpeedUnit.PossibleValues.Select(possibleValue => new SpeedUnit((int)possibleValue, GetUnitString((int)possibleValue))).ToList();
      LinearSpeedUnitList = SpeedUnitList.ToList().Where(possibleValue => possibleValue.UnitID < 6).ToList();
      RotatorySpeedUnitList = SpeedUnitList.ToList().Where(possibleValue => possibleValue.UnitID >= 6).ToList();
    }

    /// <summary>
    /// Provides access to <see cref="_motionType.SpeedValue" /> and <see cref="_motionType.PositionValue" />.
    /// Also offers a special value "Variable", which can be used to manage an indirect access mode.
    /// </summary>
    public MotionUiParameterAdapter(bool isLinear, SpeedPositionSync unitSync = SpeedPositionSync.None)
    {
      // These instances belong to this adapter alone, so nothing else raises their events and no
      // handlers are attached.
      _motionType = new GlbUI_MotionType();
      _referenceInputMotionType = new GlbUI_MotionType();
      _unitSync = unitSync;

      GlbUI_MotionSpeedUnitValues speedUnit = isLinear ? GlbUI_MotionSpeedUnitValues.MmPerSecond : GlbUI_MotionSpeedUnitValues.RotPerMinute;
      GlbUI_MotionPositionUnitValues positionUnit = isLinear ? GlbUI_MotionPositionUnitValues.Mm : GlbUI_MotionPositionUnitValues.Deg;
      // Sets the axis first, so the default units pass the compatibility checks inside Change. The
      // unit lists are built after this call.
      Change(isLinear, positionUnit, speedUnit);

      InitListEntries();
    }

    /// <inheritdoc />
    public override void Dispose()
    {
      // For the bool constructor this is false, because nothing was subscribed.
      if (_eventsAdded)
      {
        _motionType.SpeedUnit.ValueChanged -= SpeedUnit_ValueChanged;
        _motionType.PositionUnit.ValueChanged -= PositionUnit_ValueChanged;
        _motionType.MotionScaling.AxisType.ValueChanged -= AxisType_ValueChanged;
      }
      base.Dispose();
    }

    private void AxisType_ValueChanged(object sender, Dorreren.FE.Interfaces.ValueChangedEventArgs e)
    {
      GlbUI_MotionSpeedUnitValues? speedUnit = null;
      // Example: the axis becomes Rotation with UpdateBoth, so the speed unit is set to
      // RotPerMinute and the position unit to Deg. With None, Change receives three nulls and does
      // nothing.
      if (_unitSync == SpeedPositionSync.UpdateSpeed || _unitSync == SpeedPositionSync.UpdateBoth)
      {
        speedUnit = MotionIsLinear ? GlbUI_MotionSpeedUnitValues.MmPerSecond : GlbUI_MotionSpeedUnitValues.RotPerMinute;
      }

      GlbUI_MotionPositionUnitValues? positionUnit = null;
      if (_unitSync == SpeedPositionSync.UpdatePosition || _unitSync == SpeedPositionSync.UpdateBoth)
      {
        positionUnit = MotionIsLinear ? GlbUI_MotionPositionUnitValues.Mm : GlbUI_MotionPositionUnitValues.Deg;
      }
      // The units are passed without an axis, so Change does not touch the AxisType handler that
      // is running now.
      Change(null, positionUnit, speedUnit);
      OnMotionIsLinearChanged();
    }

    /// <inheritdoc />
    public override void Change(bool? motionIsLinear, GlbUI_MotionPositionUnitValues? positionUnit, GlbUI_MotionSpeedUnitValues? speedUnit)
    {
      // A null argument means leave that part unchanged. Units are checked against the axis after
      // any axis update, so Change(true, Mm, MmPerSecond) works in a single call. A unit that does
      // not fit the axis is skipped without an error.
      if (motionIsLinear != null)
      {
        // Do not handle event after this point
        if (_eventsAdded)
          _motionType.MotionScaling.AxisType.ValueChanged -= AxisType_ValueChanged;

        // The AxisType handler is detached above so that setting the axis here does not re-enter
        // AxisType_ValueChanged, which would reset units and raise OnMotionIsLinearChanged a
        // second time.
        try
        {
          _motionType.MotionScaling.AxisType.Value = motionIsLinear.Value ? GlbMotionScalingAxisTypeValues.Linear : GlbMotionScalingAxisTypeValues.Rotation;
          OnMotionIsLinearChanged();
        }
        finally
        {
          // Runs even if the setter throws, so the subscription is always restored.
          if (_eventsAdded)
            _motionType.MotionScaling.AxisType.ValueChanged += AxisType_ValueChanged;
        }
      }

      if (positionUnit != null && CurrentAxisAndNewPositionUnitAreCompatible(positionUnit.Value))
      {
        _motionType.PositionUnit.Value = positionUnit.Value;
        // The handler is called directly, with a null event args, so listeners are notified even
        // when the call comes from this adapter.
        PositionUnit_ValueChanged(this, null);
      }

      if (speedUnit != null && CurrentAxisAndNewSpeedUnitAreCompatible(speedUnit.Value))
      {
        _motionType.SpeedUnit.Value = speedUnit.Value;
        SpeedUnit_ValueChanged(this, null);
      }
    }

    /// <summary>
    /// Linear speed units need a Linear axis and rotary ones a Rotation axis. Any other enum value
    /// throws, even when Change passes it in.
    /// </summary>
    internal override bool CurrentAxisAndNewSpeedUnitAreCompatible(GlbUI_MotionSpeedUnitValues speedUnitValue)
    {
      switch (speedUnitValue)
      {
        case GlbUI_MotionSpeedUnitValues.MmPerSecond:
          return _motionType.MotionScaling.AxisType.Value == GlbMotionScalingAxisTypeValues.Linear;
        case GlbUI_MotionSpeedUnitValues.EnUiMotionSpeedUnitLinearMmPerMin:
          return _motionType.MotionScaling.AxisType.Value == GlbMotionScalingAxisTypeValues.Linear;
        case GlbUI_MotionSpeedUnitValues.MPerSecond:
          return _motionType.MotionScaling.AxisType.Value == GlbMotionScalingAxisTypeValues.Linear;
        case GlbUI_MotionSpeedUnitValues.MPerMinute:
          return _motionType.MotionScaling.AxisType.Value == GlbMotionScalingAxisTypeValues.Linear;
        case GlbUI_MotionSpeedUnitValues.EnUiMotionSpeedUnitLinearInchPerS:
          return _motionType.MotionScaling.AxisType.Value == GlbMotionScalingAxisTypeValues.Linear;
        case GlbUI_MotionSpeedUnitValues.RotPerSecond:
          return _motionType.MotionScaling.AxisType.Value == GlbMotionScalingAxisTypeValues.Rotation;
        case GlbUI_MotionSpeedUnitValues.RotPerMinute:
          return _motionType.MotionScaling.AxisType.Value == GlbMotionScalingAxisTypeValues.Rotation;
        case GlbUI_MotionSpeedUnitValues.DegPerSecond:
          return _motionType.MotionScaling.AxisType.Value == GlbMotionScalingAxisTypeValues.Rotation;
        default:
          throw new ArgumentOutOfRangeException("speedUnitValue", speedUnitValue, null);
      }
    }

    /// <summary>
    /// Follows the same rule as the speed check, but for position units.
    /// </summary>
    internal override bool CurrentAxisAndNewPositionUnitAreCompatible(GlbUI_MotionPositionUnitValues positionUnitValue)
    {
      switch (positionUnitValue)
      {
        case GlbUI_MotionPositionUnitValues.Mm:
          return _motionType.MotionScaling.AxisType.Value == GlbMotionScalingAxisTypeValues.Linear;
        case GlbUI_MotionPositionUnitValues.EnUiMotionPositionlUnitLinearInch:
          return _motionType.MotionScaling.AxisType.Value == GlbMotionScalingAxisTypeValues.Linear;
        case GlbUI_MotionPositionUnitValues.EnUiMotionPositionlUnitLinearUm:
          return _motionType.MotionScaling.AxisType.Value == GlbMotionScalingAxisTypeValues.Linear;
        case GlbUI_MotionPositionUnitValues.M:
          return _motionType.MotionScaling.AxisType.Value == GlbMotionScalingAxisTypeValues.Linear;
        case GlbUI_MotionPositionUnitValues.Rot:
          return _motionType.MotionScaling.AxisType.Value == GlbMotionScalingAxisTypeValues.Rotation;
        case GlbUI_MotionPositionUnitValues.Deg:
          return _motionType.MotionScaling.AxisType.Value == GlbMotionScalingAxisTypeValues.Rotation;
        default:
          throw new ArgumentOutOfRangeException("positionUnitValue", positionUnitValue, null);
      }
    }

    /// <summary> Access to <see cref="GlbUI_MotionType.MotionScaling"/>.<see cref="GlbMotionScaling.AxisType"/>. </summary>
    public override bool MotionIsLinear
    {
      get
      {
        {
          return _motionType.MotionScaling.AxisType.Value == GlbMotionScalingAxisTypeValues.Linear;
        }
      }
    }

    /// <inheritdoc />
    public override int SelectedSpeed
    {
      get
      {
        return (int)_motionType.SpeedUnit.Value;
      }
    }

    /// <inheritdoc />
    public override int SelectedPosition
    {
      get
      {
        return (int)_motionType.PositionUnit.Value;
      }
    }

    /// <inheritdoc />
    public override string SelectedSpeedUnitString
    {
      get
      {
        {
          return GetUnitString((int)_motionType.SpeedUnit.Value);
        }
      }
    }

    /// <inheritdoc />
    public override SpeedUnit SelectedSpeedUnit
    {
      get
      {
        // First throws if the current unit ID is missing from SpeedUnitList.
        return SpeedUnitList.First(entry => entry.UnitID == (int)_motionType.SpeedUnit.Value);
      }
    }

    /// <inheritdoc />
    public override string SelectedPositionUnitString
    {
      get
      {
        return GetPositionString((int)_motionType.PositionUnit.Value);
      }
    }

    /// <inheritdoc />
    public override PositionUnit SelectedPositionUnit
    {
      get
      {
        // First throws if the current unit ID is missing from PositionUnitList.
        return PositionUnitList.First(entry => entry.PositionID == (int)_motionType.PositionUnit.Value);
      }
    }

    /// <inheritdoc />
    public override double ToNormalizedPositionValue(double value)
    {
      // The result is scaled before the base conversion, by 250 on a linear axis and by 30000 on a
      // rotary one. Example: 2 on a linear axis becomes ToBasePositionValue(500). If either
      // reference factor is non-zero, the method throws.
      if (MotionIsLinear && _referenceInputMotionType.MotionScaling.PosFactor.Value == 0 && _referenceInputMotionType.MotionScaling.SpeedFactor.Value == 0)
      {
        // mm ---> mm   ( CMD_VALUE x (mmPerSec) x 250uSec )
        return ToBasePositionValue(value * 250);
      }
      else if ((!MotionIsLinear) && _referenceInputMotionType.MotionScaling.PosFactor.Value == 0 && _referenceInputMotionType.MotionScaling.SpeedFactor.Value == 0)
      {
        // inch ---> rpm   ( CMD_VALUE x (rpm) x 250uSec x 120 (minSec/s) )
        return ToBasePositionValue(value * 30000);
      }
      else throw new Exception("Could not normalize value.");
    }

    /// <inheritdoc />
    public override long ToNormalizedRoundedPositionValue(double value)
    {
     // Rounds half away from zero, so 2.5 becomes 3 and -2.5 becomes -3.
     return (long)Math.Round(ToNormalizedPositionValue(value), MidpointRounding.AwayFromZero);
    }

    /// <inheritdoc />
    public override double FromNormalizedPositionValue(double value)
    {
      // Reverses ToNormalizedPositionValue by dividing by the same factor for each axis, with the
      // same requirement that both reference factors are zero.
      if (MotionIsLinear && _referenceInputMotionType.MotionScaling.PosFactor.Value == 0 && _referenceInputMotionType.MotionScaling.SpeedFactor.Value == 0)
      {
        // CMD_VALUE  =  rpm   / ( inch x 250uSec gearRatio )
        return FromBasePositionValue(value / 250);
      }
      else if ((!MotionIsLinear) && _referenceInputMotionType.MotionScaling.PosFactor.Value == 0 && _referenceInputMotionType.MotionScaling.SpeedFactor.Value == 0)
      {
        // CMD_VALUE  =  rpm   / ( inch x 250uSec x 120 (minSec / s))
        return FromBasePositionValue(value / 30000);
      }
      else throw new Exception("Could not get value from normalized value.");
    }

    /// <inheritdoc />
    public override double ToNormalizedSpeedValue(double value)
    {
      // On a linear axis the value reaches ToBaseSpeedValue unscaled. On a rotary axis it is
      // multiplied by 120, so 10 becomes ToBaseSpeedValue(1200).
      if (MotionIsLinear && _referenceInputMotionType.MotionScaling.PosFactor.Value == 0 && _referenceInputMotionType.MotionScaling.SpeedFactor.Value == 0)
      {
        return ToBaseSpeedValue(value);
      }
      else if ((!MotionIsLinear) && _referenceInputMotionType.MotionScaling.PosFactor.Value == 0 && _referenceInputMotionType.MotionScaling.SpeedFactor.Value == 0)
      {
        // RPM ---> RPM   ( CMD_VALUE x (rpm) x 250uSec   x 120 (minSec/s) )
        return ToBaseSpeedValue(value * 120);
      }
      else throw new Exception("Could not normalize value.");
    }

    /// <inheritdoc />
    public override long ToNormalizedRoundedSpeedValue(double value)
    {
      // The rounded value is cast to uint before it is widened to long.
      return (uint)Math.Round(ToNormalizedSpeedValue(value), MidpointRounding.AwayFromZero);
    }

    /// <inheritdoc />
    public override double FromNormalizedSpeedValue(double value)
    {
      // Reverses ToNormalizedSpeedValue: a linear value passes through, and a rotary value is
      // divided by 120 before FromBaseSpeedValue.
      if (MotionIsLinear && _referenceInputMotionType.MotionScaling.PosFactor.Value == 0 && _referenceInputMotionType.MotionScaling.SpeedFactor.Value == 0)
      {
        return FromBaseSpeedValue(value);
      }
      else if ((!MotionIsLinear) && _referenceInputMotionType.MotionScaling.PosFactor.Value == 0 && _referenceInputMotionType.MotionScaling.SpeedFactor.Value == 0)
      {
        // Bit-Wert = rpm   / ( rpm 250uSec x 120 (min/sec)      
        return FromBaseSpeedValue(value / 120);
      }
      else throw new Exception("Could not get value from normalized value.");
    }
  }
}
