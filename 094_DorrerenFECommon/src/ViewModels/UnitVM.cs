/*
 * A page view model for picking speed and position units. It reads and writes a motion adapter
 * directly. A selected unit also decides whether the motion is linear, and the adapter is changed
 * through that flag before the chosen unit is applied. When a buffered adapter is supplied, an
 * easy-app helper adds speed and position extender data and forwards its changes as unit changes.
 * Every property change rebinds the whole view.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;
using static Dorreren.FE.Common.FeResourcePackage;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.BL.EasyApp;
using Dorreren.FE.Common.EasyApps;
using Dorreren.FE.Common.Views;
// ReSharper disable UnusedAutoPropertyAccessor.Local
// ReSharper disable InconsistentNaming

namespace Dorreren.FE.Common.ViewModels
{
	[Obfuscation(ApplyToMembers = true, Exclude = true)]
	public sealed class UnitVM : BaseFePageViewModel<UnitView>, IBuilderAware
	{
		private readonly BasicMotionUiParameterAdapter _adapter;
		private readonly UnitViewMode _unitViewMode;
		private readonly UnitViewEasyApp _unitViewEasyApp;
		private readonly UiExtenderDataInterpreter _eaParamInterpreter;

		public UnitVM(
			MotionUiParameterAdapter adapter, 
			MotionUiParameterAdapter systemAdapter,
			UnitViewMode unitViewMode, 
			bool showLockBtn,
			BasicMotionUiParameterAdapter bufferedAdapter = null, 
			SetMotionCallback setLockCall = null,
			GetMotionCallback getLockCall = null
			)
			: base(FeResourcePackage.Resources)
		{
			_adapter = adapter;
			_unitViewMode = unitViewMode;
			// Easy-app mode exists only when a buffered adapter is passed in, and IsEasyAppMode
			// depends on this field.
			if (bufferedAdapter != null)
			{
				_unitViewEasyApp = new UnitViewEasyApp(adapter, bufferedAdapter, setLockCall, getLockCall, showLockBtn);
				// The extender list is fixed here. The position data is left out when positions
				// are hidden, because EasyAppPosData returns null then.
				_eaParamInterpreter = new UiExtenderDataInterpreter(ChangeEasyAppState, VisibleUIExtenderData.ToArray());
				_unitViewEasyApp.SpeedValue.PropertyChanged += OnSpeedValueOnPropertyChanged;
				_unitViewEasyApp.PosValue.PropertyChanged += OnPosValueOnPropertyChanged;
			}
			// The footer is built in every mode and is disposed in Dispose.
			FooterProvider = new FooterData.UnitFooter(_unitViewMode, adapter, systemAdapter);
		}

		private void OnPosValueOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs args)
		{
			OnPropertyChanged(nameof(SelectedPositionUnit));
		}

		private void OnSpeedValueOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs args)
		{
			OnPropertyChanged(nameof(SelectedSpeedUnit));
		}

		public override void UpdateEasyAppState()
		{
			if (_eaParamInterpreter != null)
			{
				_eaParamInterpreter.UpdateState();
			}
		}
		public override bool IsEasyAppDialog => true;
		public bool IsExpertDialog { get; set; }

		public override string GetPageTitle()
		{
			return Resources.Strings.cl0DorrerenFunctionElementsGeneralUnitViewPageTitle;
		}

		public override string HeadLine
		{
			get { return Resources.Strings.cl0DorrerenFunctionElementsGeneralUnitViewPageTitle; }
		}

		public override string HeadText
		{
			get
			{
				return FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralUnitViewPageHeaderText;
			}
		}

		public IEnumerable<SpeedUnit> SpeedUnitList
		{
			get { return _adapter.SpeedUnitList; }
		}

		public IEnumerable<PositionUnit> PositionUnitList
		{
			get { return _adapter.PositionUnitList; }
		}

		public int SelectedSpeedUnit
		{
			get { return _adapter.SelectedSpeed; }
			set
			{
				if (_adapter.SelectedSpeed != value)
				{
					// Speed units 6, 7 and 8 give non-linear motion. For example, a value of 7
					// makes MotionIsLinear false, so ChangeAndUseDefaultUnits(false) runs before
					// Change applies unit 7.
					MotionIsLinear = value != 8 &&
					                 value != 7 &&
					                 value != 6;

					_adapter.Change(MotionIsLinear, null, (NessyFETypes.DMonUIMotionTypes.GlbUI_MotionSpeedUnitValues)value);

					// In speed-only mode the position base string is derived after the speed
					// change.
					if (_unitViewMode == UnitViewMode.OnlySpeed)
					{
						_adapter.SetPosBaseUnitStringBasedOnSpeed();
					}

					OnPropertyChanged(nameof(SelectedSpeedUnit));
				}
			}
		}

		public int SelectedPositionUnit
		{
			get { return _adapter.SelectedPosition; }
			set
			{
				if (_adapter.SelectedPosition != value)
				{
					// For positions the order is reversed: the speed base string is set before the
					// axis and unit change.
					if (_unitViewMode == UnitViewMode.OnlyPositions)
					{
						_adapter.SetSpeedBaseUnitStringBasedOnPosition();
					}

					// Position units 5 and 6 give non-linear motion. Any other value gives linear.
					MotionIsLinear = value != 5 &&
					                 value != 6;

					_adapter.Change(MotionIsLinear, (NessyFETypes.DMonUIMotionTypes.GlbUI_MotionPositionUnitValues)value, null);

					OnPropertyChanged(nameof(SelectedPositionUnit));
				}
			}
		}

		public Visibility SpeedVisible
		{
			get
			{
				// Hidden rather than Collapsed keeps the layout fixed in both modes.
				if (_unitViewMode == UnitViewMode.OnlySpeed || _unitViewMode == UnitViewMode.SpeedAndPositions)
					return Visibility.Visible;
				return Visibility.Hidden;
			}
		}

		public Visibility PositionsVisible
		{
			get
			{
				if (_unitViewMode == UnitViewMode.OnlyPositions || _unitViewMode == UnitViewMode.SpeedAndPositions)
					return Visibility.Visible;
				return Visibility.Hidden;
			}
		}

		public bool IsEasyAppMode => _unitViewEasyApp != null;

		private IEnumerable<UiExtenderData> VisibleUIExtenderData => new[] {EasyAppSpeedData, EasyAppPosData}.Where(extenderData => extenderData != null);
		public UiExtenderData EasyAppSpeedData => IsEasyAppMode ? _unitViewEasyApp.SpeedValue : null;
		public UiExtenderData EasyAppPosData => IsEasyAppMode && PositionsVisible == Visibility.Visible ? _unitViewEasyApp.PosValue : null;


		public bool MotionIsLinear
		{
			// The setter does not compare with the current value, so each assignment resets the
			// units to defaults and raises a change.
			get { return _adapter.MotionIsLinear; }
			set
			{
				_adapter.ChangeAndUseDefaultUnits(value);
				OnPropertyChanged(nameof(MotionIsLinear));
			}
		}

		public void OnBuiltUp(string id)
		{
		}

		public void OnTearingDown()
		{
		}

		/// <summary>
		/// Clearing and resetting DataContext forces a full rebind on every change. This assumes
		/// View is not null whenever a property is raised.
		/// </summary>
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			View.DataContext = null;
			View.DataContext = this;
		}

		/// <summary>
		/// The handlers are removed before the helper is disposed, and base disposal runs last.
		/// </summary>
		public override void Dispose()
		{
			if (_unitViewEasyApp != null)
			{
				_unitViewEasyApp.SpeedValue.PropertyChanged -= OnSpeedValueOnPropertyChanged;
				_unitViewEasyApp.PosValue.PropertyChanged -= OnPosValueOnPropertyChanged;
				_unitViewEasyApp.Dispose();
			}

			_eaParamInterpreter?.Dispose();
			FooterProvider?.Dispose();            
			base.Dispose();
		}
	}
}
