/*
 * Converts bound UI data to a double.
 */
namespace NessyFE.SpeedAndPositionMonitorCommon.ViewModels
{
  using System;

  using lib.WpfExtensions.Core.Data;

  class UIDataToDouble
  {
    public static double Convert(IUIData data)
    {
      if (data is StringUIData)
      {
        var sdata = (StringUIData)data;
        // The infinity sign maps to Double.MaxValue. Any other text goes to Double.Parse with the
        // current culture.
        if (sdata.Value == "∞")
        {
          return Double.MaxValue;
        }
        return Double.Parse(sdata.Value);
      }
      if (data is NumericUIData<double>)
      {
        return ((NumericUIData<double>)data).Value;
      }
      // Any other type must hold a boxed double; for example, a boxed int throws
      // InvalidCastException.
      return (double)data.Value;
    }
  }
}
