using System;

using NessyFETypes.DMonUIMotionTypes;

using lib.WpfExtensions.Core.Data;

using Dorreren.FE.FE;
using Dorreren.FE.Helper;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;

namespace Dorreren.FE.Common.BL
{
  public class UiValueToParameterConverter
  {
    /// <summary>
    /// Converts UI value to a the param value for a speed, positioning, table drive or camming 
    /// via the MotionUiParameterAdapter
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="nfParam"></param>
    /// <param name="uiSetValue"></param>
    /// <param name="motionUiParameterAdapter"></param>
    /// <param name="uiMinValue">Minimum value for the <paramref name="uiSetValue"/></param>
    public static void SetSpeedValue<T>(FENumericType<T> nfParam, SetValue uiSetValue, BasicMotionUiParameterAdapter motionUiParameterAdapter, int? uiMinValue = null)
    {
      nfParam.Value = CalculateSpeedValue(nfParam.Value, nfParam.MinValue, nfParam.MaxValue, uiSetValue, motionUiParameterAdapter, uiMinValue);
      uiSetValue.CommitValue();
    }

    /// <summary>
    /// Trims the value to the range <paramref name="minValue"/> &lt;= x &lt;= <paramref name="maxValue"/>
    /// and converts the result to the type of the input parameter <paramref name="value"/>
    /// </summary>
    /// <returns>trimmed and converted version of the value which has been set in the <paramref name="uiSetValue"/>. The type is the input parameter <paramref name="value"/></returns>
    public static T CalculateSpeedValue<T>(T value, object minValue, object maxValue, SetValue uiSetValue, BasicMotionUiParameterAdapter motionUiParameterAdapter, int? uiMinValue = null)
    {
      double oldUiValue = (double)uiSetValue.UIData.Value;
      double uiValue = (double)uiSetValue.NewValue;

      long newParamValue = motionUiParameterAdapter.ToNormalizedRoundedSpeedValue(uiValue);

      long paramValue = Convert.ToInt64(value);
      long minV = Convert.ToInt64(minValue);
      long maxV = Convert.ToInt64(maxValue);

      // This is workaround for rounding issue of some numbers (eg. 0.19)
      if (newParamValue == paramValue)
      {
        if (uiValue > oldUiValue)
          newParamValue++;
        if (uiValue < oldUiValue)
          newParamValue--;
      }

      if (uiMinValue != null && newParamValue < uiMinValue.Value)
      {
        newParamValue = uiMinValue.Value;
      }

      if (newParamValue < minV)
      {
        newParamValue = minV;
      }
      else if (newParamValue > maxV)
      {
        newParamValue = maxV;
      }

      // Convert.ChangeType can still throw if T cannot hold the clamped long.
      return (T)Convert.ChangeType(newParamValue, typeof(T));
    }

    /// <summary>
    /// Converts UI value to the param value for a position via the MotionUiParameterAdapter
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="nfParam"></param>
    /// <param name="uiSetValue"></param>
    /// <param name="motionUiParameterAdapter"></param>
    /// <param name="uiMinValue">Minimum value for the <paramref name="uiSetValue"/></param>
    public static void SetPositionValue<T>(FENumericType<T> nfParam, SetValue uiSetValue, BasicMotionUiParameterAdapter motionUiParameterAdapter, int? uiMinValue = null)
    {
      nfParam.Value = CalculatePositionValue(nfParam.Value, nfParam.MinValue, nfParam.MaxValue, uiSetValue, motionUiParameterAdapter, uiMinValue);
      uiSetValue.CommitValue();
    }

    /// <summary>
    /// Trims the value to the range <paramref name="minValue"/> &lt;= x &lt;= <paramref name="maxValue"/>
    /// and converts the result to the type of the input parameter <paramref name="value"/>
    /// </summary>
    /// <returns>trimmed and converted version of the value which has been set in the <paramref name="uiSetValue"/>. The type is the input parameter <paramref name="value"/></returns>
    public static T CalculatePositionValue<T>(T value, object minValue, object maxValue, SetValue uiSetValue, BasicMotionUiParameterAdapter motionUiParameterAdapter, int? uiMinValue = null)
    {
      double oldUiValue = (double)uiSetValue.UIData.Value;
      double uiValue = (double)uiSetValue.NewValue;
      long newParamValue = motionUiParameterAdapter.ToNormalizedRoundedPositionValue(uiValue);

      long paramValue = Convert.ToInt64(value);
      long minV = Convert.ToInt64(minValue);
      long maxV = Convert.ToInt64(maxValue);

      // This is workaround for rounding issue of some numbers (eg. 0.19)
      if (newParamValue == paramValue)
      {
        if (uiValue > oldUiValue)
          newParamValue++;
        if (uiValue < oldUiValue)
          newParamValue--;
      }

      if (uiMinValue != null && newParamValue < uiMinValue.Value)
      {
        newParamValue = uiMinValue.Value;
      }

      if (newParamValue < minV)
      {
        newParamValue = minV;
      }
      else if (newParamValue > maxV)
      {
        newParamValue = maxV;
      }

      return (T)Convert.ChangeType(newParamValue, typeof(T));
    }
  }
}
