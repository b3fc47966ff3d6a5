/*
 * Backs the parameter page's output settings: a choice of 8 to 16 speed outputs and a read-only
 * text showing the speed range those outputs cover. Changing the count writes it to the element,
 * and the element's ValueChanged subscription updates output visibility. The range text is
 * refreshed at the same time. A motion adapter is built only when the element already holds motion
 * UI parameters, so without them the range is hidden and shows "-".
 */
using System;

using lib.WpfExtensions.Core.Data;

using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Interfaces;

using NessyFE.SpeedToBool8ConverterV2;

namespace NessyFE.SpeedToBool8Converter.BL
{
   internal sealed class OutputBL : IDisposable
   {
      private readonly IFunctionBlockInOutParamter _inOuts;
      private readonly Nfs2Ocv2FE _nf;
      /// <summary>
      /// Null when the element had no motion UI parameters at construction; both the range
      /// visibility and GetSpeedRange depend on this.
      /// </summary>
      private readonly ExtendedMotionUiParameterAdapter _motionAdapter;

      public OutputBL(Nfs2Ocv2FE nf, IFunctionBlockInOutParamter inOuts)
      {
         _nf = nf;
         _inOuts = inOuts;

         if (nf.MotionUIParam != null)
         {
            _motionAdapter = new ExtendedMotionUiParameterAdapter(nf.MotionUIParam, nf.MotionUIParam, SpeedPositionSync.UpdatePosition);
         }

         SpeedOutputsCount = new ChoiceUIData<byte>()
         {
            PossibleValues = new byte[] { 8, 9, 10, 11, 12, 13, 14, 15, 16 },
            GetValueCallback = GetSpeedOutputsCount,
            SetValueCallback = SetSpeedOutputsCount
         };

         SpeedRange = new StringUIData() 
         {
            IsVisible= _motionAdapter != null,
            GetValueCallback = GetSpeedRange
         };

         // Must be matched by Dispose, which removes the handler so the element no longer
         // references this object.
         nf.NumberOfSpeedOutputs.ValueChanged += NumberOfSpeedOutputs_ValueChanged;
      }

      public void Dispose()
      {
         _nf.NumberOfSpeedOutputs.ValueChanged -= NumberOfSpeedOutputs_ValueChanged;
         
         _motionAdapter?.Dispose();
      }

      private void NumberOfSpeedOutputs_ValueChanged(object sender, Dorreren.FE.Interfaces.ValueChangedEventArgs e)
      {
         InOutVisibilities.UpdateSpeedOutputsVisibility(_nf, _inOuts);
      }

      public ChoiceUIData<byte> SpeedOutputsCount { get; private set; }
      private void GetSpeedOutputsCount(GetValue data)
      {
         data.OverrideReturnValue(_nf.NumberOfSpeedOutputs.Value);
      }
      private void SetSpeedOutputsCount(SetValue data)
      {
         // The new value arrives as a byte from the choice list of 8 to 16.
         int newValue = ((byte)data.NewValue);
         _nf.NumberOfSpeedOutputs.Value = (byte)newValue;
         data.CommitValue();
         
         // The range depends on the output count, so its displayed value is refreshed after every
         // change.
         SpeedRange.OnPropertyChanged(nameof(StringUIData.Value));
      }

      public StringUIData SpeedRange { get; private set; }
      private void GetSpeedRange(GetValue data)
      {
         string str = GetSpeedRange(_nf, _motionAdapter);
         // A null result, meaning no adapter, is shown as "-".
         data.OverrideReturnValue(str ?? "-");
      }

      public static string GetSpeedRange(Nfs2Ocv2FE fe, ExtendedMotionUiParameterAdapter motionAdapter)
      {
         if (motionAdapter == null)
         {
            return null;
         }

         // A range is only computed for a linear scaling axis; any other axis type shows "-".
         if (motionAdapter.InputMotionScaling.Axis.AxisType.Value != NessyFETypes.DMonExtendedMotionTypes.GlbXMotionScalingAxisAxisTypeValues.Linear)
         { 
            return "-";
         }

         // The largest value is 2^(count-1)-1; for example, 8 outputs give 2^7-1 = 127, which the
         // adapter converts from normalized units into the selected speed unit.
         int count = fe.NumberOfSpeedOutputs.Value - 1;
         double max = Math.Pow(2, count) - 1;

         return $"+/- {motionAdapter.FromNormalizedSpeedValue(max)} {motionAdapter.SelectedSpeedUnit}";
      }
   }
}
