/*
 * Keeps an SSI telegram layout as pairs of user and config values and keeps them consistent. The
 * constructor and every setter run the same sequence: store the user value, AdjustValues,
 * CommitConfigValues, CheckValidity. AdjustValues pulls the repetition bit back inside the frame
 * and computes the largest user repetition value. CommitConfigValues derives the config values:
 * FirstPosBit is user + 1, FrameWidth and PosDataWidth are copied, and FirstRepPosBit is the gap
 * plus the first telegram's end, capped at the constructor's maximum, or 0 for single clocking.
 * CheckValidity then rebuilds the error list from the config values.
 */
using System;
using System.Collections.Generic;
using NessyFE.EncoderUI.Contracts;

namespace NessyFE.EncoderUI.BL
{
	internal sealed class SsiEncoderSettingsCalculator
	{
		/// <summary>
		/// Constructs a new SsiEncoderSettingsCalculator instance with the given data.
		/// </summary>
		/// <param name="firstPosBit">The first telegram position bit.</param>
		/// <param name="firstRepPosBit">The second telegram position bit.</param>
		/// <param name="posDataWidth">The data bit width.</param>
		/// <param name="minPosDataWidth">The minimum data bit width.</param>
		/// <param name="frameWidth">The frame width.</param>
		/// <param name="maxFirstRepPosBit">The max value for the first repetition bit as defined in the documentation.</param>
		public SsiEncoderSettingsCalculator(byte firstPosBit, byte firstRepPosBit, byte posDataWidth, byte minPosDataWidth, byte frameWidth, byte maxFirstRepPosBit)
		{
			if (posDataWidth < minPosDataWidth) throw new ArgumentException("The passed PosDataWidth is smaller than the minimum allowed value. This is not allowed!");

			_maxFirstRepPosBit = maxFirstRepPosBit;

			Errors = new List<EncoderUIDataError>();
			// The config value is the user value + 1; a config first bit of 0 makes the checked
			// subtraction throw OverflowException.
			FirstPosBit = new DualValue<byte>(firstPosBit, checked((byte) (firstPosBit - 1)));
			PosDataWidth = new DualValue<byte>(posDataWidth);
			FrameWidth = new DualValue<byte>(frameWidth);

			// A repetition bit of 0 is how single telegram clocking is encoded in the config.
			if (firstRepPosBit == 0)
			{
				Clocking = SsiClocking.SingleTelegramClocking;
				FirstRepPosBit = new DualValue<byte>(0);
			}
			else
			{
				Clocking = SsiClocking.DoubleTelegramClocking;
				// The user value is the gap after the first telegram. For example, firstPosBit 2,
				// width 13 and repetition bit 20 give 5; a repetition bit inside the first
				// telegram gives 0.
				if (firstRepPosBit >= firstPosBit + posDataWidth)
				{
					var cfgVal = checked((byte) (firstRepPosBit - firstPosBit - posDataWidth));
					FirstRepPosBit = new DualValue<byte>(firstRepPosBit, cfgVal);
				}
				else
				{
					FirstRepPosBit = new DualValue<byte>(firstRepPosBit, 0);
				}
			}

			AdjustValues();
			CommitConfigValues();
			CheckValidity();
		}

		public SsiClocking Clocking { get; private set; }

		public DualValue<byte> FirstPosBit { get; private set; }

		public DualValue<byte> FirstRepPosBit { get; private set; }

		public DualValue<byte> FrameWidth { get; private set; }

		public DualValue<byte> PosDataWidth { get; private set; }

		public IList<EncoderUIDataError> Errors { get; private set; }

		/// <summary>
		/// The largest user value for the repetition gap, set by AdjustValues; unlike
		/// _maxFirstRepPosBit, it is not a config bit limit.
		/// </summary>
		public byte MaxFirstRepPosBit { get; private set; }

		public void SetClocking(SsiClocking clocking)
		{
			Clocking = clocking;
			AdjustValues();
			CommitConfigValues();
			CheckValidity();
		}

		public void SetFrameWidth(byte userValue)
		{
			FrameWidth = FrameWidth.SetUserVal(userValue);
			AdjustValues();
			CommitConfigValues();
			CheckValidity();
		}

		public void SetFirstPosBit(byte userValue)
		{
			FirstPosBit = FirstPosBit.SetUserVal(userValue);
			AdjustValues();
			CommitConfigValues();
			CheckValidity();
		}

		public void SetFirstRepPosBit(byte userValue)
		{
			FirstRepPosBit = FirstRepPosBit.SetUserVal(userValue);
			AdjustValues();
			CommitConfigValues();
			CheckValidity();
		}

		public void SetPosDataWidth(byte userValue)
		{
			PosDataWidth = PosDataWidth.SetUserVal(userValue);
			AdjustValues();
			CommitConfigValues();
			CheckValidity();
		}

		private void CommitConfigValues()
		{
			FrameWidth = FrameWidth.SetCfgVal(FrameWidth.UserVal);
			FirstPosBit = FirstPosBit.SetCfgVal(checked((byte)(FirstPosBit.UserVal + 1)));
			PosDataWidth = PosDataWidth.SetCfgVal(PosDataWidth.UserVal);

			if (Clocking == SsiClocking.SingleTelegramClocking)
			{
				// To have config value 0 also map to the user value 0.
				System.Diagnostics.Debug.Assert(FirstRepPosBit.UserVal == 0, "For single telegram clocking, the user value must be 0.");
				FirstRepPosBit = new DualValue<byte>(0, 0);
			}
			else if (FirstRepPosBit.UserVal + FirstPosBit.CfgVal + PosDataWidth.CfgVal > _maxFirstRepPosBit)
			{
				// Caps the config bit; the uncapped sum is still reported as an error by
				// IsDoubleTelegramClockingEnabledButNotPossible.
				FirstRepPosBit = FirstRepPosBit.SetCfgVal(_maxFirstRepPosBit);
			}
			else
			{
				// For example, gap 5 with FirstPosBit config 3 and width 13 gives config bit 21.
				FirstRepPosBit = FirstRepPosBit.SetCfgVal((byte)(FirstRepPosBit.UserVal + FirstPosBit.CfgVal + PosDataWidth.CfgVal));
			}
		}

		private void CheckValidity()
		{
			Errors.Clear();

			if (IsFrameTooSmallForFirstTelegram() || IsFrameTooSmallForSecondTelegram() || IsDoubleTelegramClockingEnabledButNotPossible())
			{
				var ex = new InvalidParameterException("The frame is too small for the data bits range.", InvalidParameter.FrameWidthIsTooSmall);
				Errors.Add(EncoderUIDataError.ForConfigParam(ex));
			}
		}

		private bool IsFrameTooSmallForFirstTelegram()
		{
			// For example, FirstPosBit config 3 and width 13 give 16; frame 15 passes (16 > 16 is
			// false), and frame 14 fails.
			return FirstPosBit.CfgVal + PosDataWidth.CfgVal > FrameWidth.CfgVal + 1;
		}

		private bool IsFrameTooSmallForSecondTelegram()
		{
			// A config value of 0 means there is no second telegram, so this check is skipped.
			return FirstRepPosBit.CfgVal != 0 && FirstRepPosBit.CfgVal + PosDataWidth.CfgVal > FrameWidth.CfgVal + 1;
		}

		private bool IsDoubleTelegramClockingEnabledButNotPossible()
		{
			if (Clocking != SsiClocking.DoubleTelegramClocking) return false;

			int firstRepPos = FirstRepPosBit.UserVal + FirstPosBit.CfgVal + PosDataWidth.CfgVal;
			return firstRepPos > _maxFirstRepPosBit;
		}

		private void AdjustValues()
		{
			if (Clocking == SsiClocking.SingleTelegramClocking)
			{
				AdjustValuesForSingleTelegramClocking();
			}
			else
			{
				AdjustValuesForDoubleTelegramClocking();
			}
		}

		private void AdjustValuesForSingleTelegramClocking()
		{
			FirstRepPosBit = new DualValue<byte>(0);
			MaxFirstRepPosBit = 0;
		}

		private void AdjustValuesForDoubleTelegramClocking()
		{
			int delta = CalculateDelta();
			if (delta > 0)
			{
				// A positive delta is how many bits the second telegram runs past the frame. For
				// example, FirstPosBit 2, width 13, gap 5 and width 13 end at 33; frame 30 gives
				// delta 3 and gap 2. The gap never drops below 0.
				int adjustedUserValue = Math.Max(0, FirstRepPosBit.UserVal - delta);
				FirstRepPosBit = FirstRepPosBit.SetUserVal((byte) adjustedUserValue);
			}

			// Recomputed after the shrink. A negative delta is spare bits at the frame end: frame
			// 35 with gap 5 gives delta -2 and a maximum gap of 7.
			int deltaToZeroMapping = Math.Max(0, -CalculateDelta());
			MaxFirstRepPosBit = (byte)(FirstRepPosBit.UserVal + deltaToZeroMapping);
		}

		private int CalculateDelta()
		{
			if (Clocking == SsiClocking.SingleTelegramClocking)
			{
				int firstTelegramSize = FirstPosBit.UserVal + PosDataWidth.UserVal;
				int delta = firstTelegramSize - FrameWidth.UserVal;
				return delta;
			}
			else
			{
				int lastDataBit = FirstPosBit.UserVal + PosDataWidth.UserVal + FirstRepPosBit.UserVal + PosDataWidth.UserVal;
				int delta = lastDataBit - FrameWidth.UserVal;
				return delta;
			}
		}

		/// <summary>
		/// Upper limit for the repetition config bit, fixed at construction.
		/// </summary>
		private readonly byte _maxFirstRepPosBit;
	}
}
