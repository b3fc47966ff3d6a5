/*
 * Turns an online element's data into a background colour for a one-way binding. Each known state
 * maps to a named colour string, while materialized, unknown states and any value that is not
 * element data give transparent; converting back throws.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Data;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;

namespace Dorreren.AppEditor.LogicEditor.OnlineDataView.Converter
{
  public class FunctionElementOnlineElementStateConverter : IValueConverter
  {

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      // Null also lands here, because the type test fails for null.
      if (!(value is FunctionElementOnlineElementData)) return Color.Transparent;
      switch (((FunctionElementOnlineElementData) value).State)
      {
        case FunctionElementOnlineElementState.Materialized:
          return Color.Transparent;
        case FunctionElementOnlineElementState.True:
          return "LightGreen";
        case FunctionElementOnlineElementState.False:
          return "LightCoral";
        case FunctionElementOnlineElementState.Activated:
          return "LightGray";
        case FunctionElementOnlineElementState.Simulated:
          return "LightSkyBlue";
        case FunctionElementOnlineElementState.Forced:
          return "LightYellow";
        default:
          return Color.Transparent;
      }
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      throw new Exception("The method or operation is not implemented.");
    }
  }
}
