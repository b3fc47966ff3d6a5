/*
 * Shows the unit text of an online element's data in a one-way binding; any other value, null
 * included, yields an empty string, and converting back throws.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;

namespace Dorreren.AppEditor.LogicEditor.OnlineDataView.Converter
{
  public class FunctionElementOnlineElementUnitStringConverter : IValueConverter
  {

    #region IValueConverter Member

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      if (!(value is FunctionElementOnlineElementData)) return string.Empty;
      // The unit string is returned as stored, with no formatting or culture applied.
      return ((FunctionElementOnlineElementData)value).UnitString;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      throw new Exception("The method or operation is not implemented.");
    }
    #endregion

  }
}
