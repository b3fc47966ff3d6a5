/*
 * Plausibility check for PPI encoders with a single rule: PpiType must not be Invalid.
 * CheckPlausibility switches the resource culture, takes the filtered errors from CheckCore and
 * returns their texts as Invalid messages. CheckCore is internal, so the filtered UIDataError list
 * can be read without turning it into messages.
 */
#region

using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Dorreren.FE.Interfaces;
using NessyFE.Encoder.Contracts;
using NessyFE.EncoderUI.Contracts;
using lib.ResourceManagement;
using lib.WpfExtensions.Core.Data;

#endregion

namespace NessyFE.EncoderUI.BL
{
    sealed class PpiEncoderPlausibilityCheck : IFEWithPlausibilityCheck
    {
        private readonly IPpiEncoderFE _encoderFE;
        private readonly IResourcePackage _resources;

        public PpiEncoderPlausibilityCheck(IPpiEncoderFE encoderFE, IResourcePackage resources)
        {
            _encoderFE = encoderFE;
            _resources = resources;
        }


        #region IFEWithPlausibilityCheck Members

        public IEnumerable<FEPlausiCheckMessage> CheckPlausibility(FEPlausiCheckOptions options)
        {
            // Switching the culture first lets the texts read in the query below use the requested
            // language.
            _resources.ChangeCulture(options.Language, false, false);

            var uiDataErrors = CheckCore(options);
            var messages = from error in uiDataErrors
                            select new FEPlausiCheckMessage(FEPlausiCheckType.Invalid, error.UIText);

            // ToArray evaluates the query now, while that culture is in effect.
            return messages.ToArray();
        }

        internal IEnumerable<UIDataError> CheckCore(FEPlausiCheckOptions options)
        {
            var errors = new List<EncoderUIDataError>();
            CheckPlausiPulseParameter(errors);

            var filter = new ErrorFilter(_resources);

            // The options are passed on to ErrorFilter, which decides which of the collected
            // errors remain.
            return filter.FilterForPlausiCheck(errors, options);
        }

        private void CheckPlausiPulseParameter(List<EncoderUIDataError> errors)
        {
            var ppiType = _encoderFE.PpiType;

            // An Invalid PpiType is reported as a config-parameter error.
            if (ppiType == PpiType.Invalid)
            {
                var exception = new InvalidParameterException("The PPI Encoder is not properly configured: the PlausiPulse1 and PlausiPulse2 parameters must be set properly.", InvalidParameter.PpiEncoderPlausiPulseInvalid);
                errors.Add(EncoderUIDataError.ForConfigParam(exception));
            }
        }
        #endregion

        // used for test purposes only
        public override string ToString()
        {
            // Uses the current culture and includes the UI parameters.
            var options = new FEPlausiCheckOptions()
            {
                Language = CultureInfo.CurrentCulture,
                DontCheckUIParameters = false
            };

            var result = CheckPlausibility(options);

            return result.ToString();
        }
    }
}
