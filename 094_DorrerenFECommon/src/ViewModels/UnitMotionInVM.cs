/*
 * A view model for one motion input. It mirrors the input adapter's axis type, position offset,
 * wrap-around period and position-unit label. Callers pass in the expected values, and each
 * validator sets or clears an error on the matching field. Each validator returns true when its
 * check is disabled or its data is missing. UpdateVisibility shows the input only while the motion
 * parameters are erroneous.
 */
using System;
using System.Diagnostics;
using System.Windows;
using lib.WpfExtensions.Core.Data;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.PlausiChecks;

namespace Dorreren.FE.Common.ViewModels
{
	[DebuggerDisplay("Type = {GetType().Name}, InputName = {InputName}, PositionOffset = {PositionOffset},  PositionUnitLabel = {PositionUnitLabel}, MotionIsLinear = {MotionIsLinear}, WrapAroundPeriod = {WrapAroundPeriod}")]
	public class UnitMotionInVM : BaseVM
	{
		/// <summary>
		/// This shared instance stands for a missing input. It is hidden, runs no checks and leaves
		/// every data member null, so all validators return true.
		/// </summary>
		public static readonly UnitMotionInVM NotAvailable = new UnitMotionInVM();

		private readonly bool _alwaysHideWrapAround;

		private ExtendedMotionUiParameterAdapter _motionAdapter;
		private Visibility _visibility = Visibility.Collapsed;
		private Visibility _wrapAroundVisibility = Visibility.Collapsed;
		/// <summary>
		/// This stays true only when no adapter was given, and then UpdateVisibility changes
		/// nothing.
		/// </summary>
		private readonly bool _isAlwaysInvisible = true;

		private UnitMotionInVM()
		{
			Visibility = Visibility.Hidden;
			WrapAroundVisibility = Visibility.Collapsed;
			InputName = "<Not available>";
			CheckFlags = MotionInputCheckFlags.None();
		}

		public UnitMotionInVM(string inputName, ExtendedMotionUiParameterAdapter motionAdapter)
			: this(inputName, motionAdapter, MotionInputCheckFlags.All())
		{
		}

		public UnitMotionInVM(string inputName, ExtendedMotionUiParameterAdapter motionAdapter, MotionInputCheckFlags checkFlags)
			: this(inputName, motionAdapter, checkFlags, false)
		{
		}

		public UnitMotionInVM(string inputName, ExtendedMotionUiParameterAdapter motionAdapter, MotionInputCheckFlags checkFlags, bool alwaysHideWrapAround)
		{
			_alwaysHideWrapAround = alwaysHideWrapAround;
			_motionAdapter = motionAdapter;
			InputName = inputName;
			// Null flags fall back to None, and they are forced to None again below when the
			// adapter is null.
			CheckFlags = checkFlags ?? MotionInputCheckFlags.None();
			if (motionAdapter != null)
			{
				_isAlwaysInvisible = false;
				// The two flags start as opposites, but each is a separate object that is
				// validated on its own.
				MotionIsLinear = new UIData<bool> { Value = motionAdapter.MotionIsLinear };
				MotionIsRotatory = new UIData<bool> { Value = !motionAdapter.MotionIsLinear };
				PositionOffset = motionAdapter.PositionOffset;
				WrapAroundPeriod = motionAdapter.WrapAroundPeriod;
				PositionUnitLabel = motionAdapter.SelectedPositionUnitString;
			}
			else
			{
				CheckFlags = MotionInputCheckFlags.None();
			}
		}

		public Visibility Visibility
		{
			get { return _visibility; }
			private set
			{
				if (_visibility != value)
				{
					_visibility = value;
					OnPropertyChanged("Visibility");
				}
			}
		}

		public Visibility WrapAroundVisibility
		{
			get { return _wrapAroundVisibility; }
			private set
			{
				if (_wrapAroundVisibility != value)
				{
					_wrapAroundVisibility = value;
					OnPropertyChanged("WrapAroundVisibility");
				}
			}
		}

		public MotionInputCheckFlags CheckFlags { get; private set; }
		public string InputName { get; private set; }
		public UIData<bool> MotionIsLinear { get; private set; }
		public UIData<bool> MotionIsRotatory { get; private set; }
		public NumericUIData<double> PositionOffset { get; private set; }
		public NumericUIData<double> WrapAroundPeriod { get; private set; }
		public string PositionUnitLabel { get; private set; }

		public void UpdateVisibility(bool areMotionParametersErroneous)
		{
			if (!_isAlwaysInvisible)
			{
				// Hidden keeps the input's layout space in WPF, while Collapsed frees the space
				// taken by the wrap-around row.
				Visibility = areMotionParametersErroneous ? 
					Visibility.Visible : 
					Visibility.Hidden;
				WrapAroundVisibility = areMotionParametersErroneous && !_alwaysHideWrapAround ? 
					Visibility.Visible : 
					Visibility.Collapsed;
			}
		}

		/// <summary>
		/// The error goes only on the field whose value is true. For example, with a value of true
		/// and isLinear false, the linear flag gets the error and the method returns false.
		/// ValidateMotionIsRotatory(true) then finds false, clears its errors and also returns
		/// false.
		/// </summary>
		public bool ValidateMotionIsLinear(bool isLinear, string errorMessage)
		{
			if (MotionIsLinear != null && CheckFlags.CheckAxis)
			{
				if (MotionIsLinear.Value == isLinear)
				{
					MotionIsLinear.Errors.Clear();
					return true;
				}
				if (MotionIsLinear.Value)
				{
					MotionIsLinear.Errors.Set(new UIDataError(new Exception(errorMessage)));
				}
				else
				{
					MotionIsLinear.Errors.Clear();
				}
				return false;
			}
			return true;
		}

		public bool ValidateMotionIsRotatory(bool isRotatory, string errorMessage)
		{
			if (MotionIsRotatory != null && CheckFlags.CheckAxis)
			{
				if (MotionIsRotatory.Value == isRotatory)
				{
					MotionIsRotatory.Errors.Clear();
					return true;
				}
				if (MotionIsRotatory.Value)
				{
					MotionIsRotatory.Errors.Set(new UIDataError(new Exception(errorMessage)));
				}
				else
				{
					MotionIsRotatory.Errors.Clear();
				}
				return false;
			}
			return true;
		}

		/// <summary>
		/// This uses nullable equality, so a null expected period matches an adapter value that is
		/// also null.
		/// </summary>
		public bool ValidateWrapAroundPeriod(int? normalizedWrapAroundPeriod, string errorMessage)
		{
			if (_motionAdapter != null && WrapAroundPeriod != null && CheckFlags.CheckWrapAroundPeriod)
			{
				if (_motionAdapter.NormalizedWrapAroundPeriod == normalizedWrapAroundPeriod)
				{
					WrapAroundPeriod.Errors.Clear();
					return true;
				}
				WrapAroundPeriod.Errors.Set(new UIDataError(new Exception(errorMessage)));
				return false;
			}
			return true;
		}

		/// <summary>
		/// This works like ValidateWrapAroundPeriod, but it is gated by CheckWrapAroundOffset and
		/// compares the normalized offsets.
		/// </summary>
		public bool ValidatePositionOffset(int? normalizedPositionOffset, string errorMessage)
		{
			if (_motionAdapter != null && PositionOffset != null && CheckFlags.CheckWrapAroundOffset)
			{
				if (_motionAdapter.NormalizedPositionOffset == normalizedPositionOffset)
				{
					PositionOffset.Errors.Clear();
					return true;
				}
				PositionOffset.Errors.Set(new UIDataError(new Exception(errorMessage)));
				return false;
			}
			return true;
		}

		/// <summary>
		/// The input name doubles as the display text, for example "&lt;Not available&gt;" for the
		/// shared missing-input instance.
		/// </summary>
		public override string ToString()
		{
			return InputName;
		}
	}
}
