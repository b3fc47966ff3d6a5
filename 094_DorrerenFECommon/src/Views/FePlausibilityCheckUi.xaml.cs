/*
 * Lists the messages from a plausibility check in a list box, each coloured by its message type.
 * Setting PlausiCheck stores the checker and reruns the check at once, and RefreshPlausiCheck can
 * be called again later to repeat it with the current culture. When there is no checker, or the
 * check returns no messages, a single placeholder entry is shown instead.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Dorreren.FE.Interfaces;

namespace Dorreren.FE.Common.Views
{
  public partial class FePlausibilityCheckUi
  {
    private IFEWithPlausibilityCheck _plausiCheck;

    public FePlausibilityCheckUi()
    {
      InitializeComponent();
    }

    public IFEWithPlausibilityCheck PlausiCheck
    {
      get { return _plausiCheck; }
      set
      {
        _plausiCheck = value;
        RefreshPlausiCheck();
      }
    }

    public void RefreshPlausiCheck()
    {
      _ctrlPlausiCheckResults.Items.Clear();

      if (PlausiCheck != null)
      {
        FEPlausiCheckOptions options = new FEPlausiCheckOptions
        {
          Language = CultureInfo.CurrentCulture,
          DontCheckUIParameters = false
        };

        // ToArray runs the whole check before the first item is added to the list.
        foreach (var message in PlausiCheck.CheckPlausibility(options).ToArray())
        {
          _ctrlPlausiCheckResults.Items.Add(new ListBoxItem
          {
            Foreground = GetBrush(message.Type),
            Content = message.Message
          });
        }
      }

      if (_ctrlPlausiCheckResults.Items.Count == 0)
      {
        _ctrlPlausiCheckResults.Items.Add("<No Plausi Check Messages>");
      }
    }

    /// <summary>
    /// Invalid maps to red and Incompatible to dark orange.
    /// </summary>
    private static Brush GetBrush(FEPlausiCheckType type)
    {
      switch (type)
      {
        case FEPlausiCheckType.Invalid:
          return Brushes.Red;
        case FEPlausiCheckType.Incompatible:
          return Brushes.DarkOrange;
        // Every other message type, including any not listed here, is shown in green.
        default:
          return Brushes.Green;
      }
    }
  }
}
