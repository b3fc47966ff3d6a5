/*
 * Publishes the block's diagnostic deviations, output motion values and status outputs to the data
 * recorder. Motion values are converted between normalized base values and the units chosen in
 * MotionUI. Each callback builds a fresh ExtendedMotionUiParameterAdapter over MotionUI and
 * disposes it, so conversions follow whatever unit MotionUI holds when they run.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.FE;
using static Dorreren.FE.Common.FeResourcePackage;
using Dorreren.FE.Common.DataRecorderValues;
using Dorreren.FE.FE;
using Dorreren.FE.Types;
using Dorreren.LogicEditor.Interfaces;

namespace NessyFE.PositionCrossCheck
{
  public partial class NFpccFE : IDataRecorderValueProvider
  {
    /// <summary>
    /// This yields nine values, and all values from one enumeration share one group.
    /// </summary>
    IEnumerable<IDataRecorderValue> IDataRecorderValueProvider.Values
    {
      get
      {
        // A new group is made each time Values is enumerated, so separate enumerations put their
        // values in separate groups.
        var dataRecorderGroup = new DataRecorderGroup(this);
        // Both deviations are Feedback values drawn as trend lines. They use the position
        // callbacks, as RelPos and AbsPos do.
        yield return new DataRecorderValue(DataRecorderValueType.Feedback, this, this.Diagspace.AbsolutePositionDeviation, Resources.Bin.Position_24er, this.Diagspace.AbsolutePositionDeviation.Name, string.Empty, dataRecorderGroup, DataRecorderVisualizationType.TrendLine, CalculatePositionBaseValuesCallback, CalculatePositionUnitValuesCallback, GetPositionUnitString);
        yield return new DataRecorderValue(DataRecorderValueType.Feedback, this, this.Diagspace.RelativePositionDeviation, Resources.Bin.Position_24er, this.Diagspace.RelativePositionDeviation.Name, string.Empty, dataRecorderGroup, DataRecorderVisualizationType.TrendLine, CalculatePositionBaseValuesCallback, CalculatePositionUnitValuesCallback, GetPositionUnitString);
        // Speed is the only value that uses the speed callbacks.
        yield return new DataRecorderValue(DataRecorderValueType.Measurement, this, this.MotionOut.Speed, Resources.Bin.Speed_24er, this.MotionOut.Speed.Name, string.Empty, dataRecorderGroup, DataRecorderVisualizationType.MeasurementPoint, CalculateSpeedBaseValuesCallback, CalculateSpeedUnitValuesCallback, GetSpeedUnitString);
        yield return new DataRecorderValue(DataRecorderValueType.Measurement, this, this.MotionOut.RelPos, Resources.Bin.Position_24er, this.MotionOut.RelPos.Name, string.Empty, dataRecorderGroup, DataRecorderVisualizationType.MeasurementPoint, CalculatePositionBaseValuesCallback, CalculatePositionUnitValuesCallback, GetPositionUnitString);
        yield return new DataRecorderValue(DataRecorderValueType.Measurement, this, this.MotionOut.AbsPos, Resources.Bin.Position_24er, this.MotionOut.AbsPos.Name, string.Empty, dataRecorderGroup, DataRecorderVisualizationType.MeasurementPoint, CalculatePositionBaseValuesCallback, CalculatePositionUnitValuesCallback, GetPositionUnitString);
        // The four boolean outputs pass no callbacks or unit function, so no unit conversion is
        // given for them.
        yield return new DataRecorderValue(DataRecorderValueType.Measurement, this, this.MonitorStatus, Resources.Bin.Bool_24er, this.MonitorStatus.Name, string.Empty, dataRecorderGroup, DataRecorderVisualizationType.MeasurementPoint);
        yield return new DataRecorderValue(DataRecorderValueType.Measurement, this, this.WarningStatus, Resources.Bin.Bool_24er, this.WarningStatus.Name, string.Empty, dataRecorderGroup, DataRecorderVisualizationType.MeasurementPoint);
        yield return new DataRecorderValue(DataRecorderValueType.Measurement, this, this.CheckDone, Resources.Bin.Bool_24er, this.CheckDone.Name, string.Empty, dataRecorderGroup, DataRecorderVisualizationType.MeasurementPoint);
        yield return new DataRecorderValue(DataRecorderValueType.Measurement, this, this.ResetPossible, Resources.Bin.Bool_24er, this.ResetPossible.Name, string.Empty, dataRecorderGroup, DataRecorderVisualizationType.MeasurementPoint);
      }
    }

    /// <summary>
    /// Add and remove keep no handler, so subscribers are never notified; the recorder sees only
    /// the fixed set yielded above.
    /// </summary>
    event Action IDataRecorderValueProvider.ValuesChanged
    {
      add { }
      remove { }
    }

    /// <summary>
    /// Both unit strings come from the adapter's selected unit, read when the method is called.
    /// </summary>
    private string GetSpeedUnitString()
    {
      using (var adapter = new ExtendedMotionUiParameterAdapter(this.MotionUI, this.MotionUI))
      {
        return adapter.SelectedSpeedUnitString;
      }
    }

    private string GetPositionUnitString()
    {
      using (var adapter = new ExtendedMotionUiParameterAdapter(this.MotionUI, this.MotionUI))
      {
        return adapter.SelectedPositionUnitString;
      }
    }

    /// <summary>
    /// Because this is an iterator, the adapter is created on the first MoveNext rather than at the
    /// call. It is disposed when the loop ends or the enumerator is disposed. If the sequence is
    /// never enumerated, no adapter is made.
    /// </summary>
    private IEnumerable<double> CalculateSpeedUnitValuesCallback(IEnumerable<double> baseValueList)
    {
      using (var motionAdapter = new ExtendedMotionUiParameterAdapter(this.MotionUI, this.MotionUI))
      {
        foreach (var speedValue in baseValueList)
        {
          yield return motionAdapter.FromNormalizedSpeedValue(speedValue);
        }
      }
    }

    /// <summary>
    /// Yields one converted position per input value, in the same order.
    /// </summary>
    private IEnumerable<double> CalculatePositionUnitValuesCallback(IEnumerable<double> baseValueList)
    {
      using (var motionAdapter = new ExtendedMotionUiParameterAdapter(this.MotionUI, this.MotionUI))
      {
        foreach (var positionValue in baseValueList)
        {
          yield return motionAdapter.FromNormalizedPositionValue(positionValue);
        }
      }
    }

    /// <summary>
    /// This is the inverse of the speed unit callback: unit values go back to normalized speed
    /// values, rounded by the adapter.
    /// </summary>
    private IEnumerable<double> CalculateSpeedBaseValuesCallback(IEnumerable<double> unitValueList)
    {
      using (var motionAdapter = new ExtendedMotionUiParameterAdapter(this.MotionUI, this.MotionUI))
      {
        foreach (var unitPositionValue in unitValueList)
        {
          yield return motionAdapter.ToNormalizedRoundedSpeedValue(unitPositionValue);
        }
      }
    }

    /// <summary>
    /// Used for the deviations, RelPos and AbsPos, each mapped through the adapter's rounded
    /// position conversion.
    /// </summary>
    private IEnumerable<double> CalculatePositionBaseValuesCallback(IEnumerable<double> unitValueList)
    {
      using (var motionAdapter = new ExtendedMotionUiParameterAdapter(this.MotionUI, this.MotionUI))
      {
        foreach (var unitPositionValue in unitValueList)
        {
          yield return motionAdapter.ToNormalizedRoundedPositionValue(unitPositionValue);
        }
      }
    }
  }
}
