using System;
using System.Collections.Generic;
using System.Diagnostics;
using NessyFE.Encoder.Contracts;
using NessyFE.EncoderUI.Contracts;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.EncoderUI.BL
{
	internal sealed class ScalingAssistantCalculator
	{
		/// <summary>
		/// Constructs a new ScalingAssistantCalculator instance initializing it with the passed values.
		/// </summary>
		/// <param name="encoderType">The encoder type for which to construct the scaling assistant calculator.</param>
		/// <param name="systemType">The system type for which to construct the scaling assistant calculator.</param>
		/// <param name="incrPerRotation">The initial scaling assistant value <see cref="IncrPerRotation"/>.</param>
		/// <param name="gearFactorNumerator">The initial scaling assistant value <see cref="GearFactorNumerator"/>.</param>
		/// <param name="gearFactorDenominator">The initial scaling assistant value <see cref="GearFactorDenominator"/>.</param>
		/// <param name="mechanicFactorNumerator">The initial scaling assistant value <see cref="MechanicFactorNumerator"/>.</param>
		/// <param name="mechanicFactorDenominator">The initial scaling assistant value <see cref="MechanicFactorDenominator"/>.</param>
		public ScalingAssistantCalculator(EncoderType encoderType, EncoderSystemType systemType,
			uint incrPerRotation = 1U, uint gearFactorNumerator = 1U, uint gearFactorDenominator = 1U,
			uint mechanicFactorNumerator = 1U, uint mechanicFactorDenominator = 1U)
		{
			IsIncrPerRotationMultipliedBy4 = encoderType == EncoderType.SinCos;

			_systemType = systemType;
			IncrPerRotation = incrPerRotation;
			GearFactorNumerator = gearFactorNumerator;
			GearFactorDenominator = gearFactorDenominator;
			MechanicFactorNumerator = mechanicFactorNumerator;
			MechanicFactorDenominator = mechanicFactorDenominator;

			GearFactorNumeratorErrors = new List<Exception>();
			MechanicFactorNumeratorErrors = new List<Exception>();
			IncrPerRotationErrors = new List<Exception>();
			GearFactorDenominatorErrors = new List<Exception>();
			MechanicFactorDenominatorErrors = new List<Exception>();
		}

		/// <summary>
		/// Gets the increments per rotation.
		/// </summary>
		/// <remarks>
		/// Is a number range counted within 360 indrements. The minimum value is 1.
		/// </remarks>
		public uint IncrPerRotation { get; private set; }

		/// <summary>
		/// Gets the gear factor numerator.
		/// </summary>
		/// <remarks>
		/// This factor indicates how many motor revolutions the gear requires.
		/// </remarks>
		public uint GearFactorNumerator { get; private set; }

		/// <summary>
		/// Gets the gear factor denominator.
		/// </summary>
		/// <remarks>
		/// This factor indicates how many encoder revolutions refer to the gear toothing.
		/// </remarks>
		public uint GearFactorDenominator { get; private set; }

		/// <summary>
		/// Gets the mechanic factor numerator.
		/// </summary>
		/// <remarks>
		/// Is the length of movement per motor revolution.
		/// </remarks>
		public uint MechanicFactorNumerator { get; private set; }

		/// <summary>
		/// Gets the mechanic factor denominator.
		/// </summary>
		/// <remarks>
		/// Is the length of movement per encoder revolution.
		/// </remarks>
		public uint MechanicFactorDenominator { get; private set; }

		/// <summary>
		/// Gets whether the incr per rotation must be multiplied by 4.
		/// </summary>
		public bool IsIncrPerRotationMultipliedBy4 { get; private set; }

		/// <summary>
		/// Gets the calculated position numerator value.
		/// </summary>
		public uint UserPosNumerator { get; private set; }

		/// <summary>
		/// Gets the calculated position denominator value.
		/// </summary>
		public uint UserPosDenominator { get; private set; }

		/// <summary>
		/// Gets the validation errors for the gear factor numerator.
		/// </summary>
		public IList<Exception> GearFactorNumeratorErrors { get; private set; }

		/// <summary>
		/// Gets the validation errors for the mechanic factor numerator.
		/// </summary>
		public IList<Exception> MechanicFactorNumeratorErrors { get; private set; }

		/// <summary>
		/// Gets the validation errors for the increments per rotation.
		/// </summary>
		public IList<Exception> IncrPerRotationErrors { get; private set; }

		/// <summary>
		/// Gets the validation errors for the gear factor denominator.
		/// </summary>
		public IList<Exception> GearFactorDenominatorErrors { get; private set; }

		/// <summary>
		/// Gets the validation errors for the mechanic factor denominator.
		/// </summary>
		public IList<Exception> MechanicFactorDenominatorErrors { get; private set; }

		/// <summary>
		/// Recalculates the assi values from the given position factors.
		/// </summary>
		/// <param name="posNumerator">The position numerator.</param>
		/// <param name="posDenominator">The position denominator.</param>
		/// <remarks>
		/// Side Effect: Sets the UserPosNumerator and the UserPosDenominator from the arguments.
		/// </remarks>
		public void RecalculateAssiValues(uint posNumerator, uint posDenominator)
		{
			// The user position ratio is stored unchanged even when the assi values are re-derived
			// below. For LinearWithLinarEncoder no assi value is touched.
			UserPosNumerator = posNumerator;
			UserPosDenominator = posDenominator;

			if (_systemType == EncoderSystemType.Rotation)
			{
				// In rotation mode the position numerator is always taken as the gear numerator,
				// because the mechanic factors stay 1 there.
				GearFactorNumerator = posNumerator;
				// Position denominator = IncrPerRotation * GearFactorDenominator * multiplier,
				// e.g. 1024 * 3 * 4 = 12288; checked arithmetic throws OverflowException rather
				// than wrapping.
				uint calculatedPosDenominator = checked(IncrPerRotation * GearFactorDenominator * IncrPerRotationMultiplier);
				if (calculatedPosDenominator != posDenominator)
				{
					GearFactorDenominator = 1;
					IncrPerRotation = Divide(posDenominator, IncrPerRotationMultiplier);
				}
			}
			else if (_systemType == EncoderSystemType.LinearWithRotEncoder)
			{
				uint calculatedPosNumerator = checked(GearFactorNumerator * MechanicFactorNumerator);
				// Only when the product differs is the numerator moved entirely into
				// MechanicFactorNumerator, so a matching split entered by the user is kept.
				if (calculatedPosNumerator != posNumerator)
				{
					GearFactorNumerator = 1;
					MechanicFactorNumerator = posNumerator;
				}

				uint calculatedPosDenominator = checked(IncrPerRotation * GearFactorDenominator * MechanicFactorDenominator * IncrPerRotationMultiplier);
				if (calculatedPosDenominator != posDenominator)
				{
					GearFactorDenominator = 1;
					IncrPerRotation = Divide(posDenominator, IncrPerRotationMultiplier);
					MechanicFactorDenominator = 1;
				}
			}
		}

		/// <summary>
		/// Updates the assi values from the user input where they are validated before.
		/// </summary>
		/// <param name="incrPerRotation">The Assi value <see cref="IncrPerRotation"/>.</param>
		/// <param name="gearFactorNumerator">The Assi value <see cref="GearFactorNumerator"/>.</param>
		/// <param name="gearFactorDenominator">The Assi value <see cref="GearFactorDenominator"/>.</param>
		/// <param name="mechanicFactorNumerator">The Assi value <see cref="MechanicFactorNumerator"/>.</param>
		/// <param name="mechanicFactorDenominator">The Assi value <see cref="MechanicFactorDenominator"/>.</param>
		public void UpdateAssiValues(uint incrPerRotation, uint gearFactorNumerator, uint gearFactorDenominator, uint mechanicFactorNumerator, uint mechanicFactorDenominator)
		{
			if (_systemType ==  EncoderSystemType.LinearWithLinarEncoder)
			{
				throw new InvalidOperationException("UpdateAssiValues() is not allowed for system type LinearWithLinarEncoder.");
			}

			if (_systemType == EncoderSystemType.Rotation)
			{
				// Rotation systems have no mechanic stage, so the factors are forced to 1 and drop
				// out of the products below.
				mechanicFactorNumerator = 1;
				mechanicFactorDenominator = 1;
			}

			ClearAssiErrors();

			IncrPerRotation = incrPerRotation;
			GearFactorNumerator = gearFactorNumerator;
			GearFactorDenominator = gearFactorDenominator;
			MechanicFactorNumerator = mechanicFactorNumerator;
			MechanicFactorDenominator = mechanicFactorDenominator;

			// The multiplication runs in uint and is checked, so products above uint.MaxValue
			// throw here. ValidateAssiValues reports the same condition as errors without
			// throwing.
			UserPosNumerator = checked(gearFactorNumerator * mechanicFactorNumerator);
			UserPosDenominator = checked(incrPerRotation * gearFactorDenominator * mechanicFactorDenominator * IncrPerRotationMultiplier);
		}

		/// <summary>
		/// Validates the given user assi values.
		/// </summary>
		/// <param name="incrPerRotation">The Assi value <see cref="IncrPerRotation"/>.</param>
		/// <param name="gearFactorNumerator">The Assi value <see cref="GearFactorNumerator"/>.</param>
		/// <param name="gearFactorDenominator">The Assi value <see cref="GearFactorDenominator"/>.</param>
		/// <param name="mechanicFactorNumerator">The Assi value <see cref="MechanicFactorNumerator"/>.</param>
		/// <param name="mechanicFactorDenominator">The Assi value <see cref="MechanicFactorDenominator"/>.</param>
		public void ValidateAssiValues(uint incrPerRotation, uint gearFactorNumerator, uint gearFactorDenominator, uint mechanicFactorNumerator, uint mechanicFactorDenominator)
		{
			if (_systemType == EncoderSystemType.LinearWithLinarEncoder)
			{
				throw new InvalidOperationException("ValidateAssiValues() is not allowed for system type LinearWithLinarEncoder.");
			}

			if (_systemType == EncoderSystemType.Rotation)
			{
				mechanicFactorNumerator = 1;
				mechanicFactorDenominator = 1;
			}

			// Errors are cleared first, so the lists only ever describe the latest validated
			// values.
			ClearAssiErrors();

			// The product is widened to ulong so that an oversized product becomes a recorded
			// error instead of an exception; two uint factors always fit in a ulong.
			ulong calculatedPosNumerator = checked(gearFactorNumerator * (ulong) mechanicFactorNumerator);
			if (calculatedPosNumerator > UInt32.MaxValue)
			{
				var ex = new InvalidParameterException("Assi values are invalid: GearFactorNumerator * MechanicFactorNumerator > uint.MaxValue.",
					InvalidParameter.NumeratorAssiValuesAreTooLarge);

				// One error instance is shared by every field that feeds the product, so each
				// input shows the problem.
				GearFactorNumeratorErrors.Add(ex);
				MechanicFactorNumeratorErrors.Add(ex);
			}

			// Four factors can exceed ulong; checked then throws OverflowException instead of
			// recording an error.
			ulong calculatedPosDenominator = checked(incrPerRotation * (ulong) gearFactorDenominator * mechanicFactorDenominator * IncrPerRotationMultiplier);
			if (calculatedPosDenominator > UInt32.MaxValue)
			{
				var ex = new InvalidParameterException("Assi values are invalid: IncrPerRotation * GearFactorDenominator * MechanicFactorDenominator * IncrPerRotationMultiplier > uint.MaxValue.",
					InvalidParameter.DenominatorAssiValuesAreTooLarge);

				IncrPerRotationErrors.Add(ex);
				GearFactorDenominatorErrors.Add(ex);
				MechanicFactorDenominatorErrors.Add(ex);
			}
		}

		private uint IncrPerRotationMultiplier
		{
			// Sine encoder types count four increments per signal period, e.g. 1024 entered gives
			// 4096.
			get { return (uint) (IsIncrPerRotationMultipliedBy4 ? 4 : 1); }
		}

		/// <summary>
		/// Callers pass a multiplier of 1 or 4, so the zero-divisor assert does not fire from this
		/// class; the checked cast still throws in release builds if the result exceeds uint.
		/// </summary>
		private static uint Divide(ulong numerator, ulong denominator)
		{
			Debug.Assert(denominator != 0, "Division by zero.");
			ulong positionRatio = numerator / denominator;

			Debug.Assert(positionRatio <= UInt32.MaxValue, "The result value is not within the bounds of a uint.");
			return checked ((uint) positionRatio);
		}

		private readonly EncoderSystemType _systemType;

		private void ClearAssiErrors()
		{
			GearFactorNumeratorErrors.Clear();
			MechanicFactorNumeratorErrors.Clear();
			IncrPerRotationErrors.Clear();
			GearFactorDenominatorErrors.Clear();
			MechanicFactorDenominatorErrors.Clear();
		}

		public ulong CalculateIncrPerRotation(uint incrPerRotation)
		{
			// The multiplier is a ulong so the product cannot overflow: uint.MaxValue * 4 fits in
			// 64 bits.
			ulong incrPerRotationMultiplier = IsIncrPerRotationMultipliedBy4 ? (uint)4 : 1;
			return checked(incrPerRotation * incrPerRotationMultiplier);
		}

		public override string ToString()
		{
			return StringHelper.SafeFormat("{0} - IncrPerRotation {1} - GearFactor {2}:{3} - MechanicFactor {4}:{5}",
											_systemType, IncrPerRotation, GearFactorNumerator, GearFactorDenominator, MechanicFactorNumerator, MechanicFactorDenominator);
		}
	}
}
