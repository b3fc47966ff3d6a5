/*
 * Runs the plausibility checks of an encoder function element and turns the findings into
 * messages. CheckPlausibility switches the resource culture and lets CheckCore collect
 * EncoderUIDataError items into one list. It then filters them through ErrorFilter and returns
 * their texts as Invalid messages. CheckCore is virtual, so a subclass such as the SSI check can
 * append its checks after the base ones. Calculator-based checks catch any exception and record it
 * as a config error, so one failing calculator does not stop the others.
 */
#region

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using NessyFE.Encoder.Contracts;
using NessyFE.EncoderUI.Contracts;
using NessyFE.EncoderUI.Factory;
using lib.ResourceManagement;
using lib.WpfExtensions.Core.Data;

#endregion

namespace NessyFE.EncoderUI.BL
{
    internal class EncoderPlausibilityCheck : IFEWithPlausibilityCheck
    {
        private readonly IEncoderFE _encoderFE;
        private readonly IResourcePackage _resources;
        private readonly EncoderUISettings _settings;

        public EncoderPlausibilityCheck(IEncoderFE encoderFE, EncoderUISettings settings, IResourcePackage resources)
        {
            _encoderFE = encoderFE;
            _settings = settings;
            _resources = resources;
        }

        #region IFEWithPlausibilityCheck Members

        public IEnumerable<FEPlausiCheckMessage> CheckPlausibility(FEPlausiCheckOptions options)
        {
            // The culture is switched first so that texts produced afterwards use the requested
            // language.
            _resources.ChangeCulture(options.Language, false, false);

            var uiDataErrors = new List<EncoderUIDataError>();
            CheckCore(uiDataErrors);

            var filter = new ErrorFilter(_resources);
            var messages = from error in filter.FilterForPlausiCheck(uiDataErrors, options)
                           select new FEPlausiCheckMessage(FEPlausiCheckType.Invalid, error.UIText);

            // ToArray runs the deferred query now, while the culture set above is in effect,
            // instead of whenever the caller enumerates.
            return messages.ToArray();
        }

        #endregion

        protected virtual void CheckCore(List<EncoderUIDataError> errors)
        {
            CheckMaxSpeedDiff(errors);
            CheckPosFactorAndSpeedFactor(errors);
            CheckScaling(errors);
            CheckErrorEvaluation(errors);
        }

        #region Plausi checks

        private void CheckErrorEvaluation(List<EncoderUIDataError> errors)
        {
            // Only SSI elements have error bits to evaluate; other elements skip this check.
            var encoderFE = _encoderFE as ISsiEncoderFE;
            if(encoderFE == null)
                return;

            // The adapter is disposed right after the single query.
            using (var adapter = new ErrorEvaluationViewAdapter(encoderFE))
            {
                if (adapter.IsAnyBitInvalid())
                {
                    var exception = new InvalidParameterException("An error bit is invalid (both high and low are set as error).", InvalidParameter.ErrorBitIsInvalid);
                    errors.Add(EncoderUIDataError.ForConfigParam(exception));
                }
            }
        }

        private void CheckMaxSpeedDiff(List<EncoderUIDataError> errors)
        {
            try
            {
                var calculator = CalculatorFactory.CreateMaxSpeedDiffCalculator(_encoderFE, _settings.LogicCycleTime);
                // Null means the element does not support max speed difference, so there is
                // nothing to check.
                if (calculator == null)
                    return;

                // Both config-side and user-side errors from the calculator are reported.
                errors.AddRange(calculator.ConfigValueErrors);
                errors.AddRange(calculator.UserValueErrors);
            }
            catch (Exception error)
            {
                Debug.Fail("This shouldn't happen: the calculator must handle all errors and add them to the XXXErrors-properties.");
                errors.Add(EncoderUIDataError.ForConfigParam(error));
            }
        }

        private void CheckPosFactorAndSpeedFactor(List<EncoderUIDataError> errors)
        {
            // Both factors must be 0; either one being non-zero gives one error.
            if (_encoderFE.MotionScaling.SpeedFactor.Value != 0 || _encoderFE.MotionScaling.PosFactor.Value != 0)
            {
                var exception = new InvalidParameterException("The PosFactor and/or SpeedFactor parameters are not 0.", InvalidParameter.PosFactorOrSpeedFactorInvalid);
                errors.Add(EncoderUIDataError.ForConfigParam(exception));
            }
        }

        private void CheckScaling(List<EncoderUIDataError> errors)
        {
            try
            {
                var calculator = CalculatorFactory.CreateScalingCalculator(_encoderFE);
                // When the calculator rejects the fraction itself, its errors are reported and the
                // comparison with the stored values is skipped.
                if (calculator.PosNumeratorErrors.Count > 0 || calculator.PosDenominatorErrors.Count > 0)
                {
                    errors.AddRange(calculator.PosNumeratorErrors);
                    errors.AddRange(calculator.PosDenominatorErrors);

                    return;
                }

                // Recomputing from the stored UI fraction must reproduce all four stored values.
                // Any single difference, such as a config denominator that no longer matches what
                // the calculator derives from the UI pair, gives one error.
                bool positionParamsAreInvalid = calculator.PosDenominator.CfgVal != _encoderFE.PosDenominator.Value ||
                                       calculator.PosDenominator.UserVal != _encoderFE.UIPosDenominator.Value ||
                                       calculator.PosNumerator.CfgVal != _encoderFE.PosNumerator.Value ||
                                       calculator.PosNumerator.UserVal != _encoderFE.UIPosNumerator.Value;
                if(positionParamsAreInvalid)
                {
                    var exception = new InvalidParameterException("The scaling parameters that the user typed in are invalid and don't correspond to the config values.", InvalidParameter.ScalingUIValuesDontCorrespondToConfigValues);

                    // This is the only error in this class flagged as a UI-parameter error.
                    errors.Add(EncoderUIDataError.ForUIParam(exception));
                }
            }
            catch (Exception error)
            {
                Debug.Fail("This shouldn't happen: the calculator must handle all errors and add them to the XXXErrors-properties.");
                errors.Add(EncoderUIDataError.ForConfigParam(error));
            }
        }

        #endregion

        // used for test purposes only
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "No disposable objects used")]
        public override string ToString()
        {
            // Uses the current culture and includes the UI parameters.
            var options = new FEPlausiCheckOptions()
            {
                Language = System.Globalization.CultureInfo.CurrentCulture,
                DontCheckUIParameters = false
            };

            var result = CheckPlausibility(options);

            return result.ToString();
        }

        /// <summary>
        /// Valid only if the denominator is non-zero and two products stay within 65535:
        /// denominator times PosFactor, and denominator times max(1, SpeedFactor) times
        /// LogicCycleTime / 4. For example, denominator 1000 with SpeedFactor 0 and LogicCycleTime
        /// 16 gives 1000 × 1 × 4 = 4000, which passes.
        /// </summary>
        public static bool PosDenominatorIsValid(IEncoderFE fe)
        {
            // Max with 1 lets SpeedFactor 0 act as 1, so the cycle-time term is still checked.
            var posFactor1 = Math.Max(1, fe.MotionScaling.SpeedFactor.Value);

            return fe.PosDenominator.Value * fe.MotionScaling.PosFactor.Value <= 65535 &&
                   fe.PosDenominator.Value * posFactor1 * (fe.LogicCycleTime / 4) <= 65535 &&
                   fe.PosDenominator.Value != 0;
        }

        /// <summary>
        /// Same limits as for the denominator, but the speed term has no cycle-time factor. For
        /// example, numerator 300 with PosFactor 300 gives 90000 &gt; 65535, which is invalid.
        /// </summary>
        public static bool PosNumeratorIsValid(IEncoderFE fe)
        {
            var speedFactor1 = Math.Max(1, fe.MotionScaling.SpeedFactor.Value);

            return fe.PosNumerator.Value*fe.MotionScaling.PosFactor.Value <= 65535 &&
                   fe.PosNumerator.Value*speedFactor1 <= 65535 &&
                   fe.PosNumerator.Value != 0;
        }

        /// <summary>
        /// The input counts as used when at least one line is connected to the input at
        /// InputInhibitErrorMsgIndex. The result is valid only when that matches the
        /// InputInhibitErrorMsgUsed flag, so a mismatch in either direction fails.
        /// </summary>
        public static bool InputInhibitErrorIsValid(IFunctionBlock functionBlock, IEncoderFeV2 fe)
        {
            var connectionPoint = functionBlock.GetInputPoint(fe.InputInhibitErrorMsgIndex);
            var userMessageIsUsed = connectionPoint.ConnectedLines.Count > 0;

            return userMessageIsUsed == fe.InputInhibitErrorMsgUsed;
        }
    }
}
