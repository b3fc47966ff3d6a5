/*
 * Defines the slope assistant modes and the contract for four numbered stop slopes, each with a
 * speed, a time and a base value, plus a slope count and a flag for whether the configuration is
 * valid.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using lib.WpfExtensions.Core.Data;
using Dorreren.FE.Common.BL;

namespace NessyFE.SafeStop.BL
{
  /// <summary>
  /// Each value is set explicitly, so reordering the members keeps their numbers.
  /// </summary>
  internal enum SlopeAssistentMode
  {
      StopSlope = 0,
      StoppingTime = 1,
      StoppingDistance = 2
  }

  internal interface ISafeStopSlope
  {
      bool SlopeConfigValid { get; }
      IFunctionBlockInOutParamter FeInOutParam { get; set; }

      IUIData SlopeCount { get; set; }

      NumericUIData<double> SlopeSpeed1 { get; }
      NumericUIData<uint> SlopeTime1 { get; }
      NumericUIData<double> BaseSlopeValue1 { get; }
      NumericUIData<double> SlopeSpeed2 { get; }
      NumericUIData<uint> SlopeTime2 { get; }
      NumericUIData<double> BaseSlopeValue2 { get; }
      NumericUIData<double> SlopeSpeed3 { get; }
      NumericUIData<uint> SlopeTime3 { get; }
      NumericUIData<double> BaseSlopeValue3{ get; }
      NumericUIData<double> SlopeSpeed4 { get; }
      NumericUIData<uint> SlopeTime4 { get; }
      NumericUIData<double> BaseSlopeValue4 { get; }

      /// <summary>
      /// Takes the slope to act on by number, along with the assistant and the overall safe stop
      /// settings; no range for the number is fixed here.
      /// </summary>
      void SafeAssistantValues(int slopeNumber, SlopeAssistentBL slopeAssistent, ISafeStopBL safeStopBL );
  }
}
