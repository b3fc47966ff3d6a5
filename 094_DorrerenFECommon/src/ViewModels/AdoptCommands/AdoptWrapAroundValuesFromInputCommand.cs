/*
 * Copies the wrap-around period and position offset from the system adapter into the view model.
 * It is enabled while the axis types match and either normalized value differs. It is available
 * only while the view model enables the wrap-around period.
 */
using System.ComponentModel;

namespace Dorreren.FE.Common.ViewModels.AdoptCommands
{
	public sealed class AdoptWrapAroundValuesFromInputCommand : BaseAdoptFromInputCommand
	{
		public AdoptWrapAroundValuesFromInputCommand(UnitAndAxisVM vm, Dorreren.FE.Common.BL.ExtendedMotionUiParameterAdapter systemAdapter)
			: base(vm, systemAdapter)
		{
			// Either value may be null, so each subscription is guarded, and Dispose repeats the
			// same guards.
			if (VM.WrapAroundPeriod != null)
			{
				VM.WrapAroundPeriod.PropertyChanged += WrapAroundPeriodOrOffset_PropertyChanged;
			}
			if (VM.PositionOffset != null)
			{
				VM.PositionOffset.PropertyChanged += WrapAroundPeriodOrOffset_PropertyChanged;
			}
			VM.MotionIsLinear.PropertyChanged += MotionIsLinear_PropertyChanged;
			VM.PropertyChanged += VM_PropertyChanged;
		}

		public override void Dispose()
		{
			base.Dispose();

			if (VM.WrapAroundPeriod != null)
			{
				VM.WrapAroundPeriod.PropertyChanged -= WrapAroundPeriodOrOffset_PropertyChanged;
			}
			if (VM.PositionOffset != null)
			{
				VM.PositionOffset.PropertyChanged -= WrapAroundPeriodOrOffset_PropertyChanged;
			}
			VM.MotionIsLinear.PropertyChanged -= MotionIsLinear_PropertyChanged;
			VM.PropertyChanged -= VM_PropertyChanged;
		}

		private void VM_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == nameof(UnitAndAxisVM.SelectedPositionUnit))
			{
				OnCanExecuteChanged();
			}
			// A change to the enable flag alters availability rather than executability.
			if (e.PropertyName == nameof(UnitAndAxisVM.IsWrapAroundPeriodEnabled))
			{
				UpdateIsAvailable();
			}
		}

		private void WrapAroundPeriodOrOffset_PropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
		{
			OnCanExecuteChanged();
		}

		private void MotionIsLinear_PropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
		{
			OnCanExecuteChanged();
		}


		public override void Execute(object parameter)
		{
			VM.DoAdoptWrapAroundFromInput(SystemAdapter);
		}

		protected override bool CanExecuteCore()
		{
			var tmpIsLinear = VM.MotionIsLinear.Value;
			if (tmpIsLinear != SystemAdapter.MotionIsLinear)
			{
				return false;
			}

			// A null normalized value on the view model skips that comparison. For example, period
			// null and offsets 10 vs 20 returns true from the offset check.
			var tmpPeriod = VM.NormalizedWrapAroundPeriod;
			if (tmpPeriod.HasValue && SystemAdapter.NormalizedWrapAroundPeriod != tmpPeriod.Value)
			{
				return true;
			}

			var tmpOffset = VM.NormalizedPositionOffset;
			if (tmpOffset.HasValue && SystemAdapter.NormalizedPositionOffset != tmpOffset.Value)
			{
				return true;
			}
			return false;
		}

		protected override void UpdateIsAvailable()
		{
			// The base constructor calls this override before this class's constructor body runs,
			// so it may use only VM and SystemAdapter, which are set by then.
			IsAvailable = VM != null && VM.IsWrapAroundPeriodEnabled && SystemAdapter != null;
		}
	}
}
