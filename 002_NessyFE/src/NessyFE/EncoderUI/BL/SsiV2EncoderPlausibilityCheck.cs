/*
 * Validates an SSI v2 encoder element's settings: bit layout in the frame, increment range,
 * reference position, speed jump timeout and wrap-around scaling. CheckCore runs the base checks
 * first and then appends one EncoderUIDataError per failed rule to the caller's list. The
 * exceptions here are only wrapped as error payloads and are never thrown. Each rule is a public
 * static predicate, so other code can test one rule on an IEncoderSsiv2FE directly.
 * AdjustWrapAroundToNextValidValue steps the wrap-around period until the two period rules hold,
 * and writes the period back only on success.
 */
using System;
using System.Collections.Generic;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using log4net;
using NessyFE.Encoder.Contracts;
using NessyFE.EncoderUI.Contracts;
using NessyFE.EncoderUI.Factory;
using lib.ResourceManagement;

namespace NessyFE.EncoderUI.BL
{
    internal sealed class SsiV2EncoderPlausibilityCheck : SsiEncoderPlausibilityCheck
    {
        /// <summary>
        /// Same element that is handed to the base constructor, kept under its v2 interface so the
        /// checks below can read its v2 members.
        /// </summary>
        private readonly IEncoderSsiv2FE _encoderFE;

        public SsiV2EncoderPlausibilityCheck(IEncoderSsiv2FE encoderFE, EncoderUISettings settings, IResourcePackage resources) : base(encoderFE, settings, resources)
        {
            _encoderFE = encoderFE;
        }

        protected override void CheckCore(List<EncoderUIDataError> errors) {
            // Base errors are added before any v2 errors, so they come first in the list.
            base.CheckCore(errors);
            CheckPositionRange(errors);
        }

        private void CheckPositionRange(List<EncoderUIDataError> errors)
        {
            // Every check below runs regardless of earlier failures, so one call can report
            // several errors.
            if (!FirstBitPosIsValid(_encoderFE)) {
                var exception = new InvalidParameterException("First bit position invalid! Tool_NF13005_V2_00046.", InvalidParameter.FirstBitPosIsInvalid);
                errors.Add(EncoderUIDataError.ForConfigParam(exception));
            }

            // This predicate passes whenever the first position is already invalid, so a bad first
            // position gives only one layout error, not two.
            if (!FirstRepeatedBitPosIsValid(_encoderFE)) {
                var exception = new InvalidParameterException("First repeated bit position invalid! Tool_NF13005_V2_00047.", InvalidParameter.FirstRepeatedBitPosIsInvalid);
                errors.Add(EncoderUIDataError.ForConfigParam(exception));
            }

            if (!MaxIncSmallerPosDataIsValid(_encoderFE)) {
                var exception = new InvalidParameterException("Max Encoder Increments has to be smaller than Position Data!", InvalidParameter.MaxEncoderIncrementsNotSmallerPosData);
                errors.Add(EncoderUIDataError.ForConfigParam(exception));
            }

            if (!RefPosEncodeRawIsValid(_encoderFE)) {
                var exception = new InvalidParameterException("RefPosEncodeRawIsValid invalid!", InvalidParameter.RefPosEncodeRawIsInvalid);
                errors.Add(EncoderUIDataError.ForConfigParam(exception));
            }

            if (RefPosEncodeRawIsSmallerThanOffset(_encoderFE)) {
                var exception = new InvalidParameterException("RefPosEncodeRawIsValid is smaller than position offset!", InvalidParameter.RefPosEncodeRawIsSmallerPosOffset);
                errors.Add(EncoderUIDataError.ForConfigParam(exception));
            }

            if (!IsMaxSpeedJumpValid(_encoderFE)) {
                var exception = new InvalidParameterException("MaxSpeedJump invalid!", InvalidParameter.MaxSpeedJumpIsInvalid);
                errors.Add(EncoderUIDataError.ForConfigParam(exception));
            }

            // The four wrap-around checks in the else branch run only when this offset check
            // passes. An offset at or below minus the period therefore yields this single error.
            if (!WrapAroundOffsetIsSmallerOrEqualToWrapAroundPeriod(_encoderFE)) {
                var exception = new InvalidParameterException("WrapAround offset and period are invalid!", InvalidParameter.WrapAroundOffsetIsSmallerOrEqualToWrapAroundPeriod);
                errors.Add(EncoderUIDataError.ForConfigParam(exception));
            }
            else {
                if (!WrapAroundPeriodIncrementIsInteger(_encoderFE)) {
                    var exception = new InvalidParameterException("Increment value of Wrap Around Period is not an integer value!", InvalidParameter.WrapAroundPeriodIsNoIntValue);
                    errors.Add(EncoderUIDataError.ForConfigParam(exception));
                }

                if (!OffsetPlusWrapAroundPeriodIsValid(_encoderFE)) {
                    var exception = new InvalidParameterException("Wrap Around Period + Offset is to high! Please decrease one value.", InvalidParameter.WrapAroundPeriodPlusOffsetTooHigh);
                    errors.Add(EncoderUIDataError.ForConfigParam(exception));
                }

                if (!MachineOffsetIsValid(_encoderFE)) {
                    var exception = new InvalidParameterException("Machine Offset value is invalid!", InvalidParameter.MachineOffset);
                    errors.Add(EncoderUIDataError.ForConfigParam(exception));
                }

                // Both the multiple rule and the range rule map to the same error, so at most one
                // entry is added here.
                if (!MaxIncMultipleOfWrapAroundPeriodIsValid(_encoderFE) || !WrapAroundPeriodIsValid(_encoderFE)) {
                    var exception = new InvalidParameterException("Max Encoder Increments has to be a multiple of Wrap Around Period!", InvalidParameter.MaxEncoderIncrements);
                    errors.Add(EncoderUIDataError.ForConfigParam(exception));
                }
            }
        }

        /// <summary>
        /// The position field must fit inside the frame, and a first bit of zero is rejected.
        /// Example: FrameWidth 25 and PosDataWidth 24 accept FirstPosBit 2 (2+24 = 26, not above
        /// 26) but reject 3 (27).
        /// </summary>
        public static bool FirstBitPosIsValid(IEncoderSsiv2FE fe) {
            if (fe.FirstPosBit.Value + fe.PosDataWidth.Value > fe.FrameWidth.Value + 1)
                return false;
            if (fe.FirstPosBit.Value == 0)
                return false;
            return true;
        }

        /// <summary>
        /// A zero or negative repeated position is accepted. Otherwise the repeated field must fit
        /// in the frame and start no earlier than the end of the first field. Example: FirstPosBit
        /// 1 with width 12 needs FirstRepPosBit of at least 13.
        /// </summary>
        public static bool FirstRepeatedBitPosIsValid(IEncoderSsiv2FE fe) {
            if (!FirstBitPosIsValid(fe))
                return true;
            if (fe.FirstRepPosBit.Value <= 0)
                return true;
            if (fe.FirstRepPosBit.Value + fe.PosDataWidth.Value > fe.FrameWidth.Value + 1)
                return false;
            if (fe.FirstPosBit.Value + fe.PosDataWidth.Value > fe.FirstRepPosBit.Value)
                return false;
            return true;
        }

        /// <summary>
        /// A zero MaxEncoderIncrements falls back to the full range of the data width. For example,
        /// width 12 gives 4096.
        /// </summary>
        public static double GetMaxEncoderCounterValue(IEncoderSsiv2FE fe) {
            return fe.MaxEncoderIncrements.Value == 0 ? System.Math.Pow(2, fe.PosDataWidth.Value) : fe.MaxEncoderIncrements.Value;
        }

        /// <summary>
        /// Valid when the connection state of input point 1 matches InputInhibitErrorMsgUsed:
        /// connected and used, or unconnected and unused.
        /// </summary>
        public static bool InputInhibitErrorIsValid(IFunctionBlock functionBlock, IEncoderSsiv2FE fe)
        {
            return functionBlock.GetInputPoint(1).ConnectedLines.Count > 0 && fe.InputInhibitErrorMsgUsed ||
                    (functionBlock.GetInputPoint(1).ConnectedLines.Count == 0 && !fe.InputInhibitErrorMsgUsed);
        }

        /// <summary>
        /// Fails only when the period is non-zero and the offset is at or below minus the period.
        /// With period 360, offset -360 fails and -359 passes.
        /// </summary>
        public static bool WrapAroundOffsetIsSmallerOrEqualToWrapAroundPeriod(IEncoderSsiv2FE fe) {
            int wrapAroundPeriod = fe.MotionScaling.WrapAround.Period.Value;
            int wrapAroundOffset = fe.MotionScaling.WrapAround.Offset.Value;
            bool result = (wrapAroundPeriod != 0) && (wrapAroundOffset <= -wrapAroundPeriod);

            return !result;
        }

        /// <summary>
        /// A zero period accepts any machine offset. Otherwise the offset must be at least minus
        /// the period.
        /// </summary>
        public static bool MachineOffsetIsValid(IEncoderSsiv2FE fe) {
            int wrapAroundPeriod = fe.MotionScaling.WrapAround.Period.Value;

            return wrapAroundPeriod == 0 || !(fe.OffsetMachineDigit.Value < wrapAroundPeriod * -1);
        }

        public static bool MaxIncMultipleOfWrapAroundPeriodIsValid(IEncoderSsiv2FE fe) {
            return MaxIncMultipleOfWrapAroundPeriodIsValid(fe, fe.MotionScaling.WrapAround.Period.Value);
        }

        /// <summary>
        /// The counter range scaled by PosNumerator/PosDenominator must be an exact multiple of the
        /// period. Example: 4096 increments with 360/4096 scale to 360, so period 90 leaves 0
        /// (valid) and period 100 leaves 60 (invalid). Math.Abs covers the negative remainders that
        /// % keeps from a negative dividend.
        /// </summary>
        private static bool MaxIncMultipleOfWrapAroundPeriodIsValid(IEncoderSsiv2FE fe, int wrapAroundPeriod) {
            if (wrapAroundPeriod == 0)
                return true; // Wrap Around Period deactivated

            double maxCounterValue = GetMaxEncoderCounterValue(fe);
            double counterValueRes = (maxCounterValue * fe.PosNumerator.Value) / fe.PosDenominator.Value;
            double wrapAroundPeriodA = wrapAroundPeriod;
            double modulo = counterValueRes % wrapAroundPeriodA;

            return Math.Abs(modulo) == 0;
        }

        /// <summary>
        /// If the current period already satisfies both rules, returns true without writing
        /// anything. The sign of delta sets the search direction. The outer loop alternates the two
        /// inner loops because fixing one rule can break the other. The loop counters are never
        /// reset, so each inner loop has one budget of 1,000,000 steps over the whole run, and the
        /// outer loop has 1000 passes.
        /// </summary>
        public static bool AdjustWrapAroundToNextValidValue(IEncoderSsiv2FE fe, int delta) {
            int wrapAroundPeriod = fe.MotionScaling.WrapAround.Period.Value;

            if (MaxIncMultipleOfWrapAroundPeriodIsValid(fe, wrapAroundPeriod) && WrapAroundPeriodIncrementIsInteger(fe, wrapAroundPeriod)) {
                return true;
            }

            DateTime t = DateTime.Now;
            int loop1 = 0;
            int loop2 = 0;
            int loop3 = 0;
            const int maxLoops = 1000000;
            const int maxLoops3 = 1000;

            _log.Info($"#AdjustToNextValidValue started: {fe.MotionScaling.WrapAround.Period.Value}");

            // Because of short-circuit evaluation, loop3 is incremented only while a rule still
            // fails; the same holds for loop1 and loop2 below.
            while ((!MaxIncMultipleOfWrapAroundPeriodIsValid(fe, wrapAroundPeriod) || !WrapAroundPeriodIncrementIsInteger(fe, wrapAroundPeriod)) && (loop3++ < maxLoops3)) {
                while (!MaxIncMultipleOfWrapAroundPeriodIsValid(fe, wrapAroundPeriod) && loop1++ < maxLoops) {
                    wrapAroundPeriod += delta;
                }

                while (!WrapAroundPeriodIncrementIsInteger(fe, wrapAroundPeriod) && loop2++ < maxLoops) {
                    wrapAroundPeriod += delta;
                }
            }

            // Rechecked because the loops can stop on their caps rather than on success.
            bool success = MaxIncMultipleOfWrapAroundPeriodIsValid(fe, wrapAroundPeriod) && WrapAroundPeriodIncrementIsInteger(fe, wrapAroundPeriod);

            if (success)
                fe.MotionScaling.WrapAround.Period.Value = wrapAroundPeriod;

            // The message carries the elapsed time and the loop counters, and is logged only as a
            // warning on failure.
            string s = $"#AdjustToNextValidValue result: {fe.MotionScaling.WrapAround.Period.Value} {(success ? "=> OK" : "=> FAILED")}, took {(DateTime.Now - t).TotalSeconds:0.0} s, " +
                $"loop={loop3}, {loop2} x MaxIncMultipleOfWrapAroundPeriodIsValid, {loop1} x WrapAroundPeriodIncrementIsInteger";

            if (!success)
                _log.Warn(s);
            
            return success;
        }

        /// <summary>
        /// A single static logger is shared by all the static helpers.
        /// </summary>
        private static ILog _log = LogManager.GetLogger(typeof(SsiV2EncoderPlausibilityCheck));

        public static bool MaxIncSmallerPosDataIsValid(IEncoderSsiv2FE fe) {
            // A value equal to 2^PosDataWidth is allowed, and zero always passes.
            return fe.MaxEncoderIncrements.Value <= Math.Pow(2, fe.PosDataWidth.Value);
        }

        public static bool OffsetPlusWrapAroundPeriodIsValid(IEncoderSsiv2FE fe) {
            int wrapAroundPeriod = fe.MotionScaling.WrapAround.Period.Value;

            return fe.OffsetMachineDigit.Value + wrapAroundPeriod <= int.MaxValue;
        }

        /// <summary>
        /// The raw reference must be strictly below MaxEncoderIncrements, or below 2^PosDataWidth
        /// when that is zero. For example, width 12 with zero increments accepts 4095 and rejects
        /// 4096.
        /// </summary>
        public static bool RefPosEncodeRawIsValid(IEncoderSsiv2FE fe) {
            if ((fe.MaxEncoderIncrements.Value != 0) && (fe.RefPosEncodeRaw.Value >= fe.MaxEncoderIncrements.Value))
                return false;
            if ((fe.MaxEncoderIncrements.Value == 0) && (fe.RefPosEncodeRaw.Value >= Math.Pow(2, fe.PosDataWidth.Value)))
                return false;

            return true;
        }

        /// <summary>
        /// Unlike the other predicates, this one returns true when the data is in error. It
        /// compares UIRefPosEncodeRaw against the wrap-around offset when UIWrapAroundPeriodEnabled
        /// is set, and against the machine offset otherwise.
        /// </summary>
        public static bool RefPosEncodeRawIsSmallerThanOffset(IEncoderSsiv2FE fe) {
            int offset = fe.UIWrapAroundPeriodEnabled.Value ? fe.MotionScaling.WrapAround.Offset.Value : fe.OffsetMachineDigit.Value;

            return fe.UIRefPosEncodeRaw.Value < offset;
        }

        public static bool WrapAroundPeriodIncrementIsInteger(IEncoderSsiv2FE fe) {
            return WrapAroundPeriodIncrementIsInteger(fe, fe.MotionScaling.WrapAround.Period.Value);
        }

        /// <summary>
        /// Converts the period to encoder increments as period*den/num, and the result must be
        /// whole. Example: period 90 with 4096/360 gives 1024 (valid), while period 100 gives
        /// 1137.78 (invalid). A zero period gives 0 and passes.
        /// </summary>
        private static bool WrapAroundPeriodIncrementIsInteger(IEncoderSsiv2FE fe, int wrapAroundPeriod) {
            double wrapAroundInc = (double)wrapAroundPeriod * fe.PosDenominator.Value / fe.PosNumerator.Value;
            return wrapAroundInc%1 == 0;
        }

        /// <summary>
        /// The period converted to increments must not exceed the counter range. For example, 1024
        /// ≤ 4096 passes.
        /// </summary>
        public static bool WrapAroundPeriodIsValid(IEncoderSsiv2FE fe) {
            int wrapAroundPeriod = fe.MotionScaling.WrapAround.Period.Value;
            if (wrapAroundPeriod == 0) {
                return true; // Wrap Around Period deactivated
            }

            double wrapAroundInc = (double)wrapAroundPeriod * fe.PosDenominator.Value / fe.PosNumerator.Value;
            double maxEncoderIncrements = GetMaxEncoderCounterValue(fe);

            return wrapAroundInc <= maxEncoderIncrements;
        }

        public static bool IsMaxSpeedJumpValid(IEncoderSsiv2FE fe) {
            // A non-zero MaxSpeedJump requires a DataTimeout of at least 8, while a zero speed
            // jump accepts any timeout.
            return fe.MaxSpeedJump.Value == 0 || !(fe.DataTimeout.Value < 8);
        }
    }
}
