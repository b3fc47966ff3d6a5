/*
 * Builds the error summary handed to the summary view model. It is empty when the measuring-system
 * check passes, and otherwise holds a single error carrying the localized axis-type message.
 */
using lib.WpfExtensions.Core.Data;

namespace NessyFE.MotionSpeedToBool8Decoder.BL
{
	internal sealed class UnitsBL
	{
		private readonly Properties.FE_03004.StringsRP _strings = MS2OResorcePackage.Resources.Strings;

		public UnitsBL(IMotionSpeedToBoolDecoderFE nf)
		{
			// Evaluated only once here, so later changes to the element are not reflected in this
			// instance.
			ErrorSummary = CreateErrorSummary(nf);
		}

		public IUIDataErrorCollection ErrorSummary { get; private set; }

		private IUIDataErrorCollection CreateErrorSummary(IMotionSpeedToBoolDecoderFE nf)
		{
			var errors = new UIDataErrorCollection();
			if (PlausiChecks.PlausiCheckMotionScaling.IsWrongMeasuringSystem(nf))
			{
				errors.Set(
					new[]
						{
							new UIDataError(new System.Exception(_strings.cl0NessyFunctionElementsMotionSpeedToBool8DecoderPlausiCheckAxisTypeMessage))
						});
			}
			return errors;
		}
	}
}
