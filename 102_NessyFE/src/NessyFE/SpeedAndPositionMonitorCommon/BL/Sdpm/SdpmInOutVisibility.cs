/*
 * Static helpers that set the Activated flag of function block inputs and outputs from an
 * NfsdpmFE's parameters. Each helper finds its slot in inOutParam.Inputs or Outputs by the Offset
 * of the matching fe member. The methods are independent, and each overwrites only the slots it
 * names. UpdateProfileSelVisibilities applies the same selector rule as
 * ProfileSelInputVisibility.Update.
 */
using NessyFE.SpeedDirPosMon;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using System.Linq;

namespace NessyFE.SpeedAndPositionMonitorCommon.BL.Sdpm
{
    public static class SdpmInOutVisibility
    {
        public static void UpdateRampActivateVisibility(NfsdpmFE fe, IFunctionBlockInOutParamter inOutParam)
        {
            // The element test here is != 0 rather than > 0, so a negative step width also
            // activates the RampActive output.
            inOutParam.Outputs[fe.RampActive.Offset].Activated = fe.SpeedRampStartDelay.Value > 0 || fe.SpeedRampStepWidth.Elements.Any(current => current.Value != 0);
        }

        public static void UpdateStandstillVisibility(NfsdpmFE fe, IFunctionBlockInOutParamter inOutParam)
        {
            inOutParam.Outputs[fe.Standstill.Offset].Activated = fe.StandstillSpeedMonitoringEna.Value || fe.StandstillPositionMonitoringEna.Value;
        }

        public static void UpdateRampSelVisibilities(NfsdpmFE fe, IFunctionBlockInOutParamter inOutParam)
        {
            // Only elements 1 to 3 of SpeedRampStepWidth are checked here, each with > 0. Example:
            // widths [0, 4, 0, 0] activate RampSel1 only, while a positive element 2 or 3
            // activates both.
            if (fe.SpeedRampStepWidth[2].Value > 0 || fe.SpeedRampStepWidth[3].Value > 0)
            {
                inOutParam.Inputs[fe.RampSel1.Offset].Activated = true;
                inOutParam.Inputs[fe.RampSel2.Offset].Activated = true;
            }
            else if (fe.SpeedRampStepWidth[1].Value > 0)
            {
                inOutParam.Inputs[fe.RampSel1.Offset].Activated = true;
                inOutParam.Inputs[fe.RampSel2.Offset].Activated = false;
            }
            else
            {
                inOutParam.Inputs[fe.RampSel1.Offset].Activated = false;
                inOutParam.Inputs[fe.RampSel2.Offset].Activated = false;
            }
        }

        public static void UpdateProfileSelVisibilities(NfsdpmFE fe, IFunctionBlockInOutParamter inOutParam)
        {
            if (fe.EnableProfileMode.Value)
            {
                // Inputs that are not usable are skipped and keep whatever Activated value they
                // already had.
                if (inOutParam.Inputs[fe.ProfileSel1.Offset].IsUsable)
                {
                    inOutParam.Inputs[fe.ProfileSel1.Offset].Activated = fe.Profile4.Length > 0;
                }
                if (inOutParam.Inputs[fe.ProfileSel2.Offset].IsUsable)
                {
                    inOutParam.Inputs[fe.ProfileSel2.Offset].Activated = fe.Profile4.Length > 0;
                }
                if (inOutParam.Inputs[fe.ProfileSel3.Offset].IsUsable)
                {
                    inOutParam.Inputs[fe.ProfileSel3.Offset].Activated = false;
                }
            }
            else
            {
                if (inOutParam.Inputs[fe.ProfileSel1.Offset].IsUsable)
                {
                    inOutParam.Inputs[fe.ProfileSel1.Offset].Activated = fe.Profile2.Length > 0;
                }
                if (inOutParam.Inputs[fe.ProfileSel2.Offset].IsUsable)
                {
                    inOutParam.Inputs[fe.ProfileSel2.Offset].Activated = fe.Profile2.Length > 0;
                }
                if (inOutParam.Inputs[fe.ProfileSel3.Offset].IsUsable)
                {
                    inOutParam.Inputs[fe.ProfileSel3.Offset].Activated = fe.Profile4.Length > 0;
                }
            }
        }
    }
}
