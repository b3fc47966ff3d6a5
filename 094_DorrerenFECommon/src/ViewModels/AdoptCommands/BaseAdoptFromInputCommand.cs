/*
 * Base for commands that adopt values from a system adapter into a unit-and-axis view model. It
 * implements ICommand by checking for null first and then asking the subclass. It also exposes an
 * IsAvailable property that notifies on change. Subclasses raise CanExecuteChanged from their own
 * change handlers and must unsubscribe those handlers in Dispose.
 */
using System;
using System.Diagnostics;
using System.Windows.Input;

namespace Dorreren.FE.Common.ViewModels.AdoptCommands
{
	public abstract class BaseAdoptFromInputCommand : BaseVM, ICommand
	{
		private readonly UnitAndAxisVM _vm;
		private Dorreren.FE.Common.BL.ExtendedMotionUiParameterAdapter _systemAdapter;
		private bool _isAvailable;

		protected BaseAdoptFromInputCommand(UnitAndAxisVM vm, Dorreren.FE.Common.BL.ExtendedMotionUiParameterAdapter systemAdapter)
		{
			Debug.Assert(systemAdapter != null);
			_vm = vm;
			// The adapter is set before UpdateIsAvailable runs, because availability depends on
			// it.
			ChangeSystemAdapter(systemAdapter);
			UpdateIsAvailable();
		}

		protected UnitAndAxisVM VM
		{
			get { return _vm; }
		}

		protected Dorreren.FE.Common.BL.ExtendedMotionUiParameterAdapter SystemAdapter
		{
			get { return _systemAdapter; }
		}

		public bool IsAvailable
		{
			get { return _isAvailable; }
			protected set
			{
				if (_isAvailable != value)
				{
					_isAvailable = value;
					OnPropertyChanged(nameof(IsAvailable));
				}
			}
		}

		public abstract void Execute(object parameter);
		public void ChangeSystemAdapter(Dorreren.FE.Common.BL.ExtendedMotionUiParameterAdapter systemAdapter)
		{
			// Passing the same instance again raises no events.
			if (!ReferenceEquals(_systemAdapter, systemAdapter))
			{
				_systemAdapter = systemAdapter;
				OnCanExecuteChanged();
				UpdateIsAvailable();
			}
		}

		protected virtual void UpdateIsAvailable()
		{
			IsAvailable = VM != null && _systemAdapter != null;
		}

		public bool CanExecute(object parameter)
		{
			// The null checks run first, so CanExecuteCore can dereference VM and SystemAdapter
			// without guarding.
			return VM != null && _systemAdapter != null && CanExecuteCore();
		}

		protected abstract bool CanExecuteCore();

		public event EventHandler CanExecuteChanged;

		protected virtual void OnCanExecuteChanged()
		{
			// The delegate is copied so that an unsubscribe during the call cannot null it between
			// the check and the invoke.
			var handler = CanExecuteChanged;
			handler?.Invoke(this, EventArgs.Empty);
		}
	}
}
