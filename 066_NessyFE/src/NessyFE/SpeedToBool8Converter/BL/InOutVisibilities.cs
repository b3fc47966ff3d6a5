/*
 * Switches the speed outputs on or off to match the element's configured output count, and flags
 * the parameter set as changed.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;

using NessyFE.SpeedToBool8ConverterV2;

namespace NessyFE.SpeedToBool8Converter.BL
{
   public static class InOutVisibilities
   {
      public static void UpdateSpeedOutputsVisibility(Nfs2Ocv2FE fe, IFunctionBlockInOutParamter inOutParam)
      {
         for (int i = fe.NumberOfSpeedOutputs.MinValue - 1; i < fe.NumberOfSpeedOutputs.MaxValue; i++)
         {
            // The output at Speed15's offset stays activated whatever the count; for example, a
            // count of 10 activates the other indices below 9.
            if (i == fe.Speed15.Offset)
            {
               inOutParam.Outputs[i].Activated = true;
            }
            else
            {
               inOutParam.Outputs[i].Activated = i < fe.NumberOfSpeedOutputs.Value - 1;
            }
         }

         inOutParam.SetInOutParamterChanged();
      }
   }
}
