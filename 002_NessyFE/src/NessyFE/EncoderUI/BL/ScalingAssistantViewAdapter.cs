/*
 * Connects five editable scaling fields, each bound to an FE parameter, to a
 * ScalingAssistantCalculator. Every edit follows the same path. The value is committed, all five
 * current values are validated together, and the calculator's error lists are copied onto the
 * fields. Only when no field has an error are the calculator values updated and the calculator
 * passed to the parent's TakeOver. A read-only field shows the increments per rotation after the
 * multiplier is applied. ReloadParameters re-reads the FE values and revalidates them without
 * handing anything to the parent.
 */
using System;
using System.Linq;
using lib.WpfExtensions.Core.Data;
using NessyFE.Encoder.Contracts;
using NessyFE.EncoderUI.Contracts;
using NessyFE.EncoderUI.Properties;
using Dorreren.FE.GenericUI.FEBinding;

namespace NessyFE.EncoderUI.BL
{
	internal sealed class ScalingAssistantViewAdapter : IScalingAssistantViewAdapter
	{
		/// <summary>
		/// Constructs a new ScalingAssistantViewAdapter instance.
		/// </summary>
		/// <param name="parent">The parent of this adapter.</param>
		/// <param name="fe">The client attached FE.</param>
		public ScalingAssistantViewAdapter(ScalingViewAdapter parent, IEncoderFE fe)
		{
			_parent = parent;
			_fe = fe;
			_calc = CalculatorFactory.CreateScalingAssistantCalculator(fe);

			// Increments per rotation gets its own setter so the calculated display is refreshed
			// after the shared handling; the four factor fields use SetAnyParameter directly.
			UserIncrPerRotation = FEToUIDataBinder.ToUIData(fe.UIIncrPerRotation, this.SetUserIncrPerRotation);
			CalculatedIncrPerRotation = new NumericUIData<ulong>();
			CalculatedIncrPerRotation.IsReadOnly = true;
			// Shown only when the calculator applies a multiplier of 4; otherwise it would just
			// repeat the user value.
			CalculatedIncrPerRotation.IsVisible = _calc.IsIncrPerRotationMultipliedBy4;

			GearFactorNumerator = FEToUIDataBinder.ToUIData(fe.UIGearFactorNumerator, this.SetAnyParameter);
			GearFactorDenominator = FEToUIDataBinder.ToUIData(fe.UIGearFactorDenominator, this.SetAnyParameter);
			MechanicFactorNumerator = FEToUIDataBinder.ToUIData(fe.UIMechanicFactorNumerator, this.SetAnyParameter);
			MechanicFactorDenominator = FEToUIDataBinder.ToUIData(fe.UIMechanicFactorDenominator, this.SetAnyParameter);

			// Gathers the error collections of all six fields into one collection for a single
			// summary.
			ErrorSummary = new AggregatingUIDataErrorCollection(
				CalculatedIncrPerRotation.Errors,
				GearFactorDenominator.Errors,
				GearFactorNumerator.Errors,
				MechanicFactorDenominator.Errors,
				MechanicFactorNumerator.Errors,
				UserIncrPerRotation.Errors
				);

			// Brings the calculated display and the error marks in line with the FE values before
			// the first edit.
			UpdateCalculatedIncrPerRotation();
			UpdateErrors();
			UpdateMechanicFactorVisibility();
		}

		public NumericUIData<UInt32> UserIncrPerRotation { get; private set; }

		public NumericUIData<UInt64> CalculatedIncrPerRotation { get; private set; }

		public NumericUIData<UInt32> GearFactorNumerator { get; private set; }

		public NumericUIData<UInt32> GearFactorDenominator { get; private set; }

		public NumericUIData<UInt32> MechanicFactorNumerator { get; private set; }

		public NumericUIData<UInt32> MechanicFactorDenominator { get; private set; }

		public IUIDataErrorCollection ErrorSummary { get; private set; }

		public EncoderType EncoderType
		{
			get { return _fe.Type; }
		}

		private void SetUserIncrPerRotation(SetValue data)
		{
			SetAnyParameter(data);
			// Runs after SetAnyParameter has committed the value, and also when validation failed.
			// For example, 1024 with multiplier 4 shows 4096.
			UpdateCalculatedIncrPerRotation();
		}

		private void SetAnyParameter(SetValue data)
		{
			// Committing first makes the .Value reads below include the value that was just
			// entered.
			data.CommitValue();
			// Validation runs before the update, so a value that overflows becomes a shown error
			// first. The update and hand-over are skipped while any error is present.
			_calc.ValidateAssiValues(UserIncrPerRotation.Value, GearFactorNumerator.Value, GearFactorDenominator.Value, MechanicFactorNumerator.Value, MechanicFactorDenominator.Value);
			UpdateErrors();
			if (_calc.IncrPerRotationErrors.Any() || _calc.GearFactorNumeratorErrors.Any() || _calc.GearFactorDenominatorErrors.Any()
				|| _calc.MechanicFactorNumeratorErrors.Any() || _calc.MechanicFactorDenominatorErrors.Any())
			{
				return;
			}
			_calc.UpdateAssiValues(UserIncrPerRotation.Value, GearFactorNumerator.Value, GearFactorDenominator.Value, MechanicFactorNumerator.Value, MechanicFactorDenominator.Value);
			TakeOver();
		}

		private void TakeOver()
		{
			_calc.UpdateAssiValues(UserIncrPerRotation.Value, GearFactorNumerator.Value, GearFactorDenominator.Value, MechanicFactorNumerator.Value, MechanicFactorDenominator.Value);
			// The parent receives the calculator itself, whose UserPosNumerator and
			// UserPosDenominator now hold the products of the current field values.
			_parent.TakeOver(_calc);
		}

		public void ReloadParameters()
		{
			UserIncrPerRotation.SetValueDirectly(_fe.UIIncrPerRotation.Value);
			GearFactorNumerator.SetValueDirectly(_fe.UIGearFactorNumerator.Value);
			GearFactorDenominator.SetValueDirectly(_fe.UIGearFactorDenominator.Value);
			MechanicFactorNumerator.SetValueDirectly(_fe.UIMechanicFactorNumerator.Value);
			MechanicFactorDenominator.SetValueDirectly(_fe.UIMechanicFactorDenominator.Value);

			// Validation only, with no update and no TakeOver, so reloading never writes back to
			// the parent.
			_calc.ValidateAssiValues(UserIncrPerRotation.Value, GearFactorNumerator.Value, GearFactorDenominator.Value, MechanicFactorNumerator.Value, MechanicFactorDenominator.Value);
			UpdateCalculatedIncrPerRotation();
			UpdateErrors();
		}

		private void UpdateCalculatedIncrPerRotation()
		{
			ulong incrPerRotation = _calc.CalculateIncrPerRotation(UserIncrPerRotation.Value);
			CalculatedIncrPerRotation.SetValueDirectly(incrPerRotation);
		}

		private void UpdateErrors()
		{
			// Set replaces each field's errors rather than adding to them. A single numerator
			// overflow marks both numerator fields, and a denominator overflow marks all three
			// denominator-side fields.
			UserIncrPerRotation.Errors.Set(_calc.IncrPerRotationErrors.Select(err => new UIDataError(err)));
			GearFactorNumerator.Errors.Set(_calc.GearFactorNumeratorErrors.Select(err => new UIDataError(err)));
			MechanicFactorNumerator.Errors.Set(_calc.MechanicFactorNumeratorErrors.Select(err => new UIDataError(err)));
			GearFactorDenominator.Errors.Set(_calc.GearFactorDenominatorErrors.Select(err => new UIDataError(err)));
			MechanicFactorDenominator.Errors.Set(_calc.MechanicFactorDenominatorErrors.Select(err => new UIDataError(err)));
		}

		private void UpdateMechanicFactorVisibility()
		{
			// Mechanic factors matter only for LinearWithRotEncoder; for Rotation the calculator
			// forces them to 1 anyway. This is evaluated only at construction.
			MechanicFactorNumerator.IsVisible = _parent.SystemType.Value == EncoderSystemType.LinearWithRotEncoder;
			MechanicFactorDenominator.IsVisible = _parent.SystemType.Value == EncoderSystemType.LinearWithRotEncoder;
		}
		
		private readonly ScalingViewAdapter _parent;
		private readonly IEncoderFE _fe;
		private readonly ScalingAssistantCalculator _calc;
	}
}
