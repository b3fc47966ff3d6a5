/*
 * Adds SSI encoder checks to the common encoder checks. CheckCore runs every base check first and
 * then rebuilds the SSI settings through SsiEncoderSettingsCalculator. It compares the calculated
 * config values with the stored ones. The class keeps its own reference typed as ISsiEncoderFE
 * because the base field is private and typed as IEncoderFE.
 */
#region

using System;
using System.Collections.Generic;
using System.Diagnostics;
using NessyFE.Encoder.Contracts;
using NessyFE.EncoderUI.Contracts;
using NessyFE.EncoderUI.Factory;
using lib.ResourceManagement;
using lib.WpfExtensions.Core.Data;

#endregion

namespace NessyFE.EncoderUI.BL
{
    class SsiEncoderPlausibilityCheck : EncoderPlausibilityCheck
    {
        private readonly ISsiEncoderFE _encoderFE;

        public SsiEncoderPlausibilityCheck(ISsiEncoderFE encoderFE, EncoderUISettings settings, IResourcePackage resources) : base(encoderFE, settings, resources)
        {
            _encoderFE = encoderFE;
        }

        #region Overrides of EncoderPlausibilityCheck

        protected override void CheckCore(List<EncoderUIDataError> errors)
        {
            base.CheckCore(errors);

            CheckSsiEncoderSettings(errors);
        }

        #endregion

        #region Plausi checks

        private void CheckSsiEncoderSettings(List<EncoderUIDataError> errors)
        {
            try
            {
                var settings = CalculatorFactory.CreateSsiEncoderSettingsCalculator(_encoderFE);
                // Calculator errors are reported and the comparison is skipped.
                if (settings.Errors.Count > 0)
                {
                    errors.AddRange(settings.Errors);
                    return;
                }

                // If the calculator moved any of the four values to fit its range, the stored
                // value differs from its CfgVal. One UI-parameter error is added no matter how
                // many of the four differ.
                var valueCorrectionNotCalculated = settings.FirstPosBit.CfgVal != _encoderFE.FirstPosBit.Value ||
                                                   settings.FirstRepPosBit.CfgVal != _encoderFE.FirstRepPosBit.Value ||
                                                   settings.FrameWidth.CfgVal != _encoderFE.FrameWidth.Value ||
                                                   settings.PosDataWidth.CfgVal != _encoderFE.PosDataWidth.Value;
                if (valueCorrectionNotCalculated)
                {
                    var exception = new InvalidParameterException("The SSI Encoder settings are invalid and were automatically adjusted in the UI to fit into a valid range.", InvalidParameter.SsiEncoderConfigValuesInvalid);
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
    }
}
