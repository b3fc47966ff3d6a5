/*
 * Builds the validation footer for the slope transition parameters: slope count, start delay, and
 * four sets of speed, time and base value. The constructor hooks one handler to the
 * PropertyChanged event of each of these fourteen parameters, and any change calls the base
 * UpdateFooter. Dispose removes the same fourteen handlers. GetFooterData turns two plausibility
 * flags into a Valid or Invalid footer with error text. GetSlopInfoText formats one line per
 * configured slope from the same parameters.
 */
using System.Globalization;
using Dorreren.FE.Common.FooterData;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.SpeedAndPositionMonitorCommon.FooterData
{
	public class SpeedLimitTransistionsFooter : BaseFooter
	{
		/// <summary>
		/// Source of both the change events that refresh the footer and the values and flags read
		/// when the footer is built.
		/// </summary>
		private readonly BL.ISpeedLimitTransitions _speedLimitTransitions;

		private readonly BL.IInOutBL _inOutBL;		
		
		/// <summary>
		/// Each handler added here must be removed in Dispose. Otherwise the parameter objects keep
		/// a reference to this footer and go on triggering refreshes after it is disposed.
		/// </summary>
		public SpeedLimitTransistionsFooter(BL.ISpeedLimitTransitions speedLimitTransitions,
		                                    BL.IInOutBL inOutBL)
		{
			_speedLimitTransitions = speedLimitTransitions;
			_inOutBL = inOutBL;
			
			// These two lines subscribe through the constructor argument, the rest through the
			// field; both refer to the same object.
			speedLimitTransitions.SlopeCount.PropertyChanged += UpdateSpeedLimitTransitionsFooter;
			speedLimitTransitions.SlopeStartDelay.PropertyChanged += UpdateSpeedLimitTransitionsFooter;

			_speedLimitTransitions.SlopeSpeed1.PropertyChanged += UpdateSpeedLimitTransitionsFooter;
			_speedLimitTransitions.SlopeSpeed2.PropertyChanged += UpdateSpeedLimitTransitionsFooter;
			_speedLimitTransitions.SlopeSpeed3.PropertyChanged += UpdateSpeedLimitTransitionsFooter;
			_speedLimitTransitions.SlopeSpeed4.PropertyChanged += UpdateSpeedLimitTransitionsFooter;
	
			_speedLimitTransitions.SlopeTime1.PropertyChanged += UpdateSpeedLimitTransitionsFooter;
			_speedLimitTransitions.SlopeTime2.PropertyChanged += UpdateSpeedLimitTransitionsFooter;
			_speedLimitTransitions.SlopeTime3.PropertyChanged += UpdateSpeedLimitTransitionsFooter;
			_speedLimitTransitions.SlopeTime4.PropertyChanged += UpdateSpeedLimitTransitionsFooter;

			_speedLimitTransitions.BaseSlopeValue1.PropertyChanged += UpdateSpeedLimitTransitionsFooter;
			_speedLimitTransitions.BaseSlopeValue2.PropertyChanged += UpdateSpeedLimitTransitionsFooter;
			_speedLimitTransitions.BaseSlopeValue3.PropertyChanged += UpdateSpeedLimitTransitionsFooter;
			_speedLimitTransitions.BaseSlopeValue4.PropertyChanged += UpdateSpeedLimitTransitionsFooter;
		}

		/// <summary>
		/// Mirrors the constructor's fourteen subscriptions one for one, so any parameter added
		/// there needs a matching removal here.
		/// </summary>
		public override void Dispose()
		{
			_speedLimitTransitions.SlopeCount.PropertyChanged -= UpdateSpeedLimitTransitionsFooter;
			_speedLimitTransitions.SlopeStartDelay.PropertyChanged -= UpdateSpeedLimitTransitionsFooter;
			
			_speedLimitTransitions.SlopeSpeed1.PropertyChanged -= UpdateSpeedLimitTransitionsFooter;
			_speedLimitTransitions.SlopeSpeed2.PropertyChanged -= UpdateSpeedLimitTransitionsFooter;
			_speedLimitTransitions.SlopeSpeed3.PropertyChanged -= UpdateSpeedLimitTransitionsFooter;
			_speedLimitTransitions.SlopeSpeed4.PropertyChanged -= UpdateSpeedLimitTransitionsFooter;

			_speedLimitTransitions.SlopeTime1.PropertyChanged -= UpdateSpeedLimitTransitionsFooter;
			_speedLimitTransitions.SlopeTime2.PropertyChanged -= UpdateSpeedLimitTransitionsFooter;
			_speedLimitTransitions.SlopeTime3.PropertyChanged -= UpdateSpeedLimitTransitionsFooter;
			_speedLimitTransitions.SlopeTime4.PropertyChanged -= UpdateSpeedLimitTransitionsFooter;

			_speedLimitTransitions.BaseSlopeValue1.PropertyChanged -= UpdateSpeedLimitTransitionsFooter;
			_speedLimitTransitions.BaseSlopeValue2.PropertyChanged -= UpdateSpeedLimitTransitionsFooter;
			_speedLimitTransitions.BaseSlopeValue3.PropertyChanged -= UpdateSpeedLimitTransitionsFooter;
			_speedLimitTransitions.BaseSlopeValue4.PropertyChanged -= UpdateSpeedLimitTransitionsFooter;
		}
		
		/// <summary>
		/// Ignores which parameter changed and rebuilds the whole footer on every change.
		/// </summary>
		private void UpdateSpeedLimitTransitionsFooter(object sender, System.ComponentModel.PropertyChangedEventArgs args)
		{
			UpdateFooter();
		}

		/// <summary>
		/// Starts as Valid with empty text. Each failed check switches the type to Invalid and
		/// appends its error-formatted message followed by a LineBreak, so two failures give two
		/// lines under one Invalid footer.
		/// </summary>
		public override Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.ContentFooterData GetFooterData()
		{
			var strings = SdmResourcePackage.Resources.Strings;
			var footerType = Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.ContentFooterType.Valid;
			var footerText = string.Empty;
			// First check: whether the slopes still match the values the user entered.
			if (!_speedLimitTransitions.DoAllSlopesMatchUserInput)
			{
				footerType = Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.ContentFooterType.Invalid;
				footerText += Dorreren.FE.Common.FlowDocuments.FlowDocumentFactory.ToParameterErrorFormat(strings.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeDoesntMatchUIValuesPlausiMessage) + "<LineBreak/>";
			}
			// Second check: whether the slope configuration as a whole is plausible. It runs
			// regardless of the first check's result, so both messages can appear.
			if (!_speedLimitTransitions.SlopeConfigValid)
			{
				footerType = Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.ContentFooterType.Invalid;
				footerText += Dorreren.FE.Common.FlowDocuments.FlowDocumentFactory.ToParameterErrorFormat(strings.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopePlausiMessage) + "<LineBreak/>";
			}
			// Text is empty only when both checks passed. The footer is then Valid and carries no
			// document.
			if (!string.IsNullOrEmpty(footerText))
			{
				return new Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.ContentFooterData(footerType, Dorreren.FE.Common.FlowDocuments.FlowDocumentFactory.CreateSimpleFlowDocument(Dorreren.FE.Common.FlowDocuments.FlowDocumentFactory.CreateParagraphSection(footerText)));
			}
			else
			{
				return new Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.ContentFooterData(footerType, null);
			}
		}

		/// <summary>
		/// Blocks run in sequence and add up, so a count of n yields lines for slopes 1 through n.
		/// A count of 0 returns an empty string, and counts above 4 still give only four lines. The
		/// type label depends on the count: with a count of 1, slope 1 gets an empty label; with 2
		/// the labels are "0" and "1"; with 3 they are "0-0", "0-1" and "1-0".
		/// </summary>
		private string GetSlopInfoText()
		{
			var strings = SdmResourcePackage.Resources.Strings;
			string infoText = string.Empty;
			byte slopeCount = (byte)_speedLimitTransitions.SlopeCount.Value;
			if (slopeCount >= 1)
			{
				string slopeTypeText = string.Empty;
				// The count is at least 1 inside this block. When it is exactly 1 neither branch
				// matches and the label stays empty.
				if (slopeCount == 2)
				{
					slopeTypeText = "0";
				}
				else if (slopeCount > 2)
				{
					slopeTypeText = "0-0";
				}
				// Speed and time are shown as value, a space and the unit label. A null label
				// leaves only the trailing space.
				string slopeSpeedValue = Dorreren.FE.Common.FlowDocuments.FlowDocumentFactory.ToParameterFormat(_speedLimitTransitions.SlopeSpeed1.Value.ToString() + " " + _speedLimitTransitions.SlopeSpeed1.Label?.ToString());
				string slopeTimeValue = Dorreren.FE.Common.FlowDocuments.FlowDocumentFactory.ToParameterFormat(_speedLimitTransitions.SlopeTime1.Value.ToString() + " " + _speedLimitTransitions.SlopeTime1.Label?.ToString());
				// The base value is written with the invariant culture, so the decimal separator
				// does not follow the UI locale. An invalid value is still shown, but in error
				// format.
				string baseSlopeValue = _speedLimitTransitions.BaseSlopeValue1.Errors.IsValid ? Dorreren.FE.Common.FlowDocuments.FlowDocumentFactory.ToParameterFormat(_speedLimitTransitions.BaseSlopeValue1.Value.ToString(CultureInfo.InvariantCulture)) : Dorreren.FE.Common.FlowDocuments.FlowDocumentFactory.ToParameterErrorFormat(_speedLimitTransitions.BaseSlopeValue1.Value.ToString(CultureInfo.InvariantCulture));
				// Fills the resource template with the slope number, type label, speed, time and
				// base value, in that order.
				infoText += StringHelper.SafeFormat(strings.cl0DorrerenFunctionElementsSpeedDirMonFooterSlopeFooterRampInfo, 1, slopeTypeText, slopeSpeedValue, slopeTimeValue, baseSlopeValue) + "<LineBreak/>";
			}
			if (slopeCount >= 2)
			{
				string slopeTypeText = string.Empty;
				if (slopeCount == 2)
				{
					slopeTypeText = "1";
				}
				else if (slopeCount > 2)
				{
					slopeTypeText = "0-1";
				}
				string slopeSpeedValue = Dorreren.FE.Common.FlowDocuments.FlowDocumentFactory.ToParameterFormat(_speedLimitTransitions.SlopeSpeed2.Value.ToString() + " " + _speedLimitTransitions.SlopeSpeed2.Label?.ToString());
				string slopeTimeValue = Dorreren.FE.Common.FlowDocuments.FlowDocumentFactory.ToParameterFormat(_speedLimitTransitions.SlopeTime2.Value.ToString() + " " + _speedLimitTransitions.SlopeTime2.Label?.ToString());
				string baseSlopeValue = _speedLimitTransitions.BaseSlopeValue2.Errors.IsValid ? Dorreren.FE.Common.FlowDocuments.FlowDocumentFactory.ToParameterFormat(_speedLimitTransitions.BaseSlopeValue2.Value.ToString(CultureInfo.InvariantCulture)) : Dorreren.FE.Common.FlowDocuments.FlowDocumentFactory.ToParameterErrorFormat(_speedLimitTransitions.BaseSlopeValue2.Value.ToString(CultureInfo.InvariantCulture));
				infoText += StringHelper.SafeFormat(strings.cl0DorrerenFunctionElementsSpeedDirMonFooterSlopeFooterRampInfo, 2, slopeTypeText, slopeSpeedValue, slopeTimeValue, baseSlopeValue) + "<LineBreak/>";
			}
			// From slope 3 on, the count is necessarily above 2, so the type label is fixed at
			// "1-0" here and "1-1" for slope 4.
			if (slopeCount >= 3)
			{
				string slopeSpeedValue = Dorreren.FE.Common.FlowDocuments.FlowDocumentFactory.ToParameterFormat(_speedLimitTransitions.SlopeSpeed3.Value.ToString() + " " + _speedLimitTransitions.SlopeSpeed3.Label?.ToString());
				string slopeTimeValue = Dorreren.FE.Common.FlowDocuments.FlowDocumentFactory.ToParameterFormat(_speedLimitTransitions.SlopeTime3.Value.ToString() + " " + _speedLimitTransitions.SlopeTime3.Label?.ToString());
				string baseSlopeValue = _speedLimitTransitions.BaseSlopeValue3.Errors.IsValid ? Dorreren.FE.Common.FlowDocuments.FlowDocumentFactory.ToParameterFormat(_speedLimitTransitions.BaseSlopeValue3.Value.ToString(CultureInfo.InvariantCulture)) : Dorreren.FE.Common.FlowDocuments.FlowDocumentFactory.ToParameterErrorFormat(_speedLimitTransitions.BaseSlopeValue3.Value.ToString(CultureInfo.InvariantCulture));
				infoText += StringHelper.SafeFormat(strings.cl0DorrerenFunctionElementsSpeedDirMonFooterSlopeFooterRampInfo, 3, "1-0", slopeSpeedValue, slopeTimeValue, baseSlopeValue) + "<LineBreak/>";
			}
			if (slopeCount >= 4)
			{
				string slopeSpeedValue = Dorreren.FE.Common.FlowDocuments.FlowDocumentFactory.ToParameterFormat(_speedLimitTransitions.SlopeSpeed4.Value.ToString() + " " + _speedLimitTransitions.SlopeSpeed4.Label?.ToString());
				string slopeTimeValue = Dorreren.FE.Common.FlowDocuments.FlowDocumentFactory.ToParameterFormat(_speedLimitTransitions.SlopeTime4.Value.ToString() + " " + _speedLimitTransitions.SlopeTime4.Label?.ToString());
				string baseSlopeValue = _speedLimitTransitions.BaseSlopeValue4.Errors.IsValid ? Dorreren.FE.Common.FlowDocuments.FlowDocumentFactory.ToParameterFormat(_speedLimitTransitions.BaseSlopeValue4.Value.ToString(CultureInfo.InvariantCulture)) : Dorreren.FE.Common.FlowDocuments.FlowDocumentFactory.ToParameterErrorFormat(_speedLimitTransitions.BaseSlopeValue4.Value.ToString(CultureInfo.InvariantCulture));
				infoText += StringHelper.SafeFormat(strings.cl0DorrerenFunctionElementsSpeedDirMonFooterSlopeFooterRampInfo, 4, "1-1", slopeSpeedValue, slopeTimeValue, baseSlopeValue) + "<LineBreak/>";
			}
			// Every line, including the last, ends with a LineBreak tag.
			return infoText;
		}
	}
}
