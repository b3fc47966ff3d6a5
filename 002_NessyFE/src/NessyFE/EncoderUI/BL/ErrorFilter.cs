/*
 * Turns encoder-UI errors into displayable UIDataError objects with localized texts, in two
 * flavours: one for the regular UI and one for the plausibility check. Both public methods build a
 * new error for each input, keeping the original exception but replacing its text, and then pass
 * the sequence to UniqueUIErrorFilter.UniqueUIErrors to drop duplicates. The text comes from one
 * of two parallel switches over InvalidParameterException.Reason, each reading from the same
 * resource wrapper created in the constructor. Exceptions of any other type keep their own
 * message. The plausibility path also drops errors according to FEPlausiCheckOptions before
 * translating them.
 */
using System.Collections.Generic;
using System.Linq;
using Dorreren.FE.Common.Helper;
using Dorreren.FE.Interfaces;
using NessyFE.EncoderUI.Contracts;
using NessyFE.EncoderUI.Properties;
using lib.ResourceManagement;
using lib.WpfExtensions.Core.Data;

namespace NessyFE.EncoderUI.BL
{
    /// <summary>
    /// Its only state is the resource wrapper, so one instance can translate any number of error
    /// lists.
    /// </summary>
    internal sealed class ErrorFilter
    {
        public ErrorFilter(IResourcePackage resources)
        {
            // The null check runs before wrapping, so a missing package fails at construction and
            // not at the first translation.
            if (resources == null) throw new System.ArgumentNullException("resources");
            _resources = new FE_EncoderUI.StringsRP(resources);
        }

        /// <summary>
        /// The query is built lazily, so texts are looked up when the result is enumerated, not
        /// when this method returns. A null sequence is rejected by LINQ's Select with an
        /// ArgumentNullException.
        /// </summary>
        public IEnumerable<UIDataError> Filter(IEnumerable<UIDataError> originalErrors)
        {
            // Each output error keeps the original exception object and gets a text chosen by
            // TranslateUIText.
            IEnumerable<UIDataError> resultErrors =
                from originalError in originalErrors
                select new UIDataError(originalError.Error, TranslateUIText(originalError));

            // Deduplication runs on the already translated errors.
            return UniqueUIErrorFilter.UniqueUIErrors(resultErrors);
        }
        /// <summary>
        /// Takes EncoderUIDataError because the filter needs its IsErrorOfUIParameter flag. Any
        /// UIText already on the input is ignored here: only the exception decides the text.
        /// </summary>
        public IEnumerable<UIDataError> FilterForPlausiCheck(List<EncoderUIDataError> originalErrors, FEPlausiCheckOptions options)
        {
            // The where clause runs before select, so excluded errors are never translated.
            IEnumerable<UIDataError> resultErrors =
                from originalError in originalErrors
                where MustIncludeErrorInPlausiCheck(originalError, options)
                select new UIDataError(originalError.Error, TranslateUITextForPlausiCheck(originalError.Error));

            return UniqueUIErrorFilter.UniqueUIErrors(resultErrors);
        }

        /// <summary>
        /// An error is dropped only when DontCheckUIParameters is set and the error belongs to a UI
        /// parameter. For example, with the option off, UI-parameter errors are still reported.
        /// </summary>
        private static bool MustIncludeErrorInPlausiCheck(EncoderUIDataError originalError, FEPlausiCheckOptions options)
        {
            if (options.DontCheckUIParameters && originalError.IsErrorOfUIParameter) return false;
            return true;
        }

        /// <summary>
        /// Text priority: a resource text for InvalidParameterException, then a non-empty UIText
        /// already on the error, then the exception's own message.
        /// </summary>
        private string TranslateUIText(UIDataError uiError)
        {
            InvalidParameterException ipe = uiError.Error as InvalidParameterException;
            // This branch wins even when the error already carries a UIText.
            if (ipe != null) return TranslateUIText(ipe);
            if (!string.IsNullOrEmpty(uiError.UIText)) return uiError.UIText;
            return uiError.Error.Message;
        }
        /// <summary>
        /// Maps each known InvalidParameter reason to its regular-UI resource text.
        /// </summary>
        private string TranslateUIText(InvalidParameterException error)
        {
      switch (error.Reason)
      {
        case InvalidParameter.MaxSpeedDiffIsTooLarge:                   return _resources.cl0DorrerenFunctionElementsEncoderUI_Error_MaxSpeedDiffIsTooLarge;
        case InvalidParameter.MaxSpeedDiffUserValueIsTooLarge:          return _resources.cl0DorrerenFunctionElementsEncoderUI_Error_MaxSpeedDiffUserValueIsTooLarge;
        case InvalidParameter.FrameWidthIsTooSmall:                     return _resources.cl0DorrerenFunctionElementsEncoderUI_Error_FrameWidthIsTooSmall;
        // FirstBitPosIsInvalid and FirstRepeatedBitPosIsInvalid return the same frame-width text
        // as the case above.
        case InvalidParameter.FirstBitPosIsInvalid:                     return _resources.cl0DorrerenFunctionElementsEncoderUI_Error_FrameWidthIsTooSmall;
        case InvalidParameter.FirstRepeatedBitPosIsInvalid:             return _resources.cl0DorrerenFunctionElementsEncoderUI_Error_FrameWidthIsTooSmall;
        case InvalidParameter.SsiEncoderConfigValuesInvalid:            return _resources.cl0DorrerenFunctionElementsEncoderUI_Error_SsiEncoderConfigValuesInvalid;
        case InvalidParameter.ScalingUIValuesDontCorrespondToConfigValues: return _resources.cl0DorrerenFunctionElementsEncoderUI_Error_ScalingUIValuesDontCorrespondToConfigValues;
        case InvalidParameter.CalculatedPosDenominatorLargerThan16Bits: return _resources.cl0DorrerenFunctionElementsEncoderUI_Error_CalculatedPosDenominatorLargerThan16Bits;
        case InvalidParameter.CalculatedPosNumeratorLargerThan14Bits:   return _resources.cl0DorrerenFunctionElementsEncoderUI_Error_CalculatedPosNumeratorLargerThan14Bits;
        case InvalidParameter.CalculatedPosDenominatorLargerThan14Bits: return _resources.cl0DorrerenFunctionElementsEncoderUI_Error_CalculatedPosDenominatorLargerThan14Bits;
        case InvalidParameter.CalculatedPosNumeratorLargerThan16Bits:   return _resources.cl0DorrerenFunctionElementsEncoderUI_Error_CalculatedPosNumeratorLargerThan16Bits;
        case InvalidParameter.NumeratorAssiValuesAreTooLarge:           return _resources.cl0DorrerenFunctionElementsEncoderUI_Error_NumeratorAssiValuesAreTooLarge;
        case InvalidParameter.DenominatorAssiValuesAreTooLarge:         return _resources.cl0DorrerenFunctionElementsEncoderUI_Error_DenominatorAssiValuesAreTooLarge;
        case InvalidParameter.PosFactorOrSpeedFactorInvalid:            return _resources.cl0DorrerenFunctionElementsEncoderUI_Error_PosFactorOrSpeedFactorInvalid;
        case InvalidParameter.ErrorBitIsInvalid:                        return _resources.cl0DorrerenFunctionElementsEncoderUI_Error_ErrorBitIsInvalid;
        case InvalidParameter.PpiEncoderPlausiPulseInvalid:             return _resources.cl0DorrerenFunctionElementsEncoderUI_Error_PpiEncoderPlausiPulseInvalid;
        case InvalidParameter.SpeedFactorInvalid:                       return _resources.cl0DorrerenFunctionElementsEncoderUI_Error_SpeedFactorInvalid;
        case InvalidParameter.PositionFactorInvalid:                    return _resources.cl0DorrerenFunctionElementsEncoderUI_Error_PositionFactorInvalid;
        case InvalidParameter.MaxSampleAgeInvalid:                      return _resources.cl0DorrerenFunctionElementsEncoderUI_Error_MaxSampleAgeInvalid;
        // WrapAroundPeriodIsNoIntValue, WrapAroundPeriodPlusOffsetTooHigh, MachineOffset and
        // RefPosEncodeRawIsSmallerPosOffset read PlausiCheck texts here as well, so both switches
        // return the same string for these reasons.
        case InvalidParameter.WrapAroundPeriodIsNoIntValue:             return _resources.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_SsiV2EncoderWrapAroundPeriodIsNoIntValue;
        case InvalidParameter.WrapAroundPeriodPlusOffsetTooHigh:        return _resources.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_SsiV2EncoderWrapAroundPeriodPlusOffsetTooHigh;
        case InvalidParameter.MachineOffset:                            return _resources.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_SsiV2EncoderMachineOffset;
        // SafeFormat fills the message template with two further resource strings instead of a
        // runtime value, so the result depends only on the loaded resources.
        case InvalidParameter.MaxEncoderIncrements:                     return Norvatec.Nessy.Misc.Utils.StringHelper.SafeFormat(_resources.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_SsiV2EncoderMaxEncoderIncrements, _resources.cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_InfoMaxEncIncRange, _resources.cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_ParameterWrapAroundPeriod);
        // Same pattern as the case above, with the template's arguments taken from two other
        // resource entries.
        case InvalidParameter.MaxEncoderIncrementsNotSmallerPosData:    return Norvatec.Nessy.Misc.Utils.StringHelper.SafeFormat(_resources.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_SsiV2EncoderMaxEncoderIncrementsNotSmallerPosData, _resources.cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_ParameterMaxEncoderIncrements, _resources.cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_PosDataWidthV2);
        case InvalidParameter.RefPosEncodeRawIsInvalid:                 return _resources.cl0DorrerenFunctionElementsEncoderUI_Error_RefPosEncodeRawIsInvalid;
        case InvalidParameter.MaxSpeedJumpIsInvalid:                    return _resources.cl0DorrerenFunctionElementsEncoderUI_Error_MaxSpeedJumpIsInvalid;
        // Unlike its PlausiCheck counterpart, this reason uses the Error_ text.
        case InvalidParameter.WrapAroundOffsetIsSmallerOrEqualToWrapAroundPeriod: return _resources.cl0DorrerenFunctionElementsEncoderUI_Error_SsiV2EncoderWrapAroundOffsetIsSmallerOrEqualToWrapAroundPeriod;
        case InvalidParameter.RefPosEncodeRawIsSmallerPosOffset:        return _resources.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_SsiV2EncoderTeachPositionIsSmallerThanOffset;
        // Reasons without a case end up here. Debug.Fail only reports in builds with DEBUG
        // defined, and in every build the exception's untranslated message is returned.
        default:
          System.Diagnostics.Debug.Fail("Unknown parameter error '" + error.Reason + "' at this place in the code. Handle this enum value.");
          return error.Message;
      }
        }

        /// <summary>
        /// The plausibility-check version of the dispatch. It has no UIText step: non-parameter
        /// exceptions go straight to their own message.
        /// </summary>
        private string TranslateUITextForPlausiCheck(System.Exception error)
        {
            InvalidParameterException ipe = error as InvalidParameterException;
            if (ipe != null) return TranslateUITextForPlausiCheck(ipe);
            return error.Message;
        }

        /// <summary>
        /// Reads the PlausiCheck resource texts. Any InvalidParameter value without a case here
        /// falls to the default branch, so a newly added reason needs a case in this switch as well
        /// as in the regular-UI switch.
        /// </summary>
        private string TranslateUITextForPlausiCheck(InvalidParameterException error)
        {
            switch (error.Reason)
            {
            case InvalidParameter.MaxSpeedDiffIsTooLarge: return _resources.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_MaxSpeedDiffIsTooLarge;
            case InvalidParameter.MaxSpeedDiffUserValueIsTooLarge: return _resources.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_MaxSpeedDiffUserValueIsTooLarge;
            case InvalidParameter.FrameWidthIsTooSmall: return _resources.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_FrameWidthIsTooSmall;
            // As in the regular-UI switch, both bit-position reasons reuse the frame-width text.
            case InvalidParameter.FirstBitPosIsInvalid: return _resources.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_FrameWidthIsTooSmall;
            case InvalidParameter.FirstRepeatedBitPosIsInvalid: return _resources.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_FrameWidthIsTooSmall;
            case InvalidParameter.SsiEncoderConfigValuesInvalid: return _resources.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_SsiEncoderConfigValuesInvalid;
            case InvalidParameter.ScalingUIValuesDontCorrespondToConfigValues: return _resources.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_ScalingUIValuesDontCorrespondToConfigValues;
            case InvalidParameter.CalculatedPosDenominatorLargerThan16Bits: return _resources.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_CalculatedPosDenominatorLargerThan16Bits;
            case InvalidParameter.CalculatedPosNumeratorLargerThan14Bits: return _resources.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_CalculatedPosNumeratorLargerThan14Bits;
            case InvalidParameter.CalculatedPosDenominatorLargerThan14Bits: return _resources.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_CalculatedPosDenominatorLargerThan14Bits;
            case InvalidParameter.CalculatedPosNumeratorLargerThan16Bits: return _resources.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_CalculatedPosNumeratorLargerThan16Bits;
            case InvalidParameter.NumeratorAssiValuesAreTooLarge: return _resources.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_NumeratorAssiValuesAreTooLarge;
            case InvalidParameter.DenominatorAssiValuesAreTooLarge: return _resources.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_DenominatorAssiValuesAreTooLarge;
            case InvalidParameter.PosFactorOrSpeedFactorInvalid: return _resources.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_PosFactorOrSpeedFactorInvalid;
            case InvalidParameter.ErrorBitIsInvalid: return _resources.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_ErrorBitIsInvalid;
            case InvalidParameter.PpiEncoderPlausiPulseInvalid: return _resources.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_PpiEncoderPlausiPulseInvalid;
            case InvalidParameter.WrapAroundPeriodIsNoIntValue: return _resources.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_SsiV2EncoderWrapAroundPeriodIsNoIntValue;
            case InvalidParameter.WrapAroundPeriodPlusOffsetTooHigh: return _resources.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_SsiV2EncoderWrapAroundPeriodPlusOffsetTooHigh;
            case InvalidParameter.MachineOffset: return _resources.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_SsiV2EncoderMachineOffset;
            // Built the same way as the regular-UI case: a template filled with two other resource
            // strings.
            case InvalidParameter.MaxEncoderIncrements: return Norvatec.Nessy.Misc.Utils.StringHelper.SafeFormat(_resources.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_SsiV2EncoderMaxEncoderIncrements, _resources.cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_InfoMaxEncIncRange, _resources.cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_ParameterWrapAroundPeriod);
            case InvalidParameter.MaxEncoderIncrementsNotSmallerPosData: return Norvatec.Nessy.Misc.Utils.StringHelper.SafeFormat(_resources.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_SsiV2EncoderMaxEncoderIncrementsNotSmallerPosData, _resources.cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_ParameterMaxEncoderIncrements, _resources.cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_PosDataWidthV2);
            case InvalidParameter.RefPosEncodeRawIsInvalid: return _resources.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_RefPosEncodeRawIsInvalid;
            case InvalidParameter.MaxSpeedJumpIsInvalid: return _resources.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_MaxSpeedJumpIsInvalid;
            case InvalidParameter.WrapAroundOffsetIsSmallerOrEqualToWrapAroundPeriod: return  _resources.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_SsiV2EncoderWrapAroundOffsetIsSmallerOrEqualToWrapAroundPeriod;
            case InvalidParameter.RefPosEncodeRawIsSmallerPosOffset: return _resources.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_SsiV2EncoderTeachPositionIsSmallerThanOffset;
            // Same fallback as the regular-UI switch: a debug-build assertion, then the raw
            // exception message.
            default:
              System.Diagnostics.Debug.Fail("Unknown parameter error '" + error.Reason + "' at this place in the code. Handle this enum value.");
              return error.Message;
            }
        }

        /// <summary>
        /// The typed resource wrapper created in the constructor and read by both translation
        /// switches.
        /// </summary>
        private readonly FE_EncoderUI.StringsRP _resources;
    }
}
