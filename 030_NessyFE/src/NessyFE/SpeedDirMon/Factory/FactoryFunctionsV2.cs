/*
 * Builds the configuration pages and the report for a speed and direction monitor function block.
 * All pages share one set of logic objects. The constructor casts the block's FeRI to Nfsdmv2FE
 * and creates the speed, standstill, limit-transition and input/output logic. It also wraps the
 * motion parameters in adapters that feed a single units view model. Each Create method builds a
 * new view model and footers over the shared objects. Dispose releases the shared objects and
 * adapters before calling the base class.
 */
using System;
using lib.WpfExtensions.Core;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.BL.EasyApp;
using Dorreren.FE.Common.EasyApps;
using Dorreren.FE.Common.FooterData;
using Dorreren.FE.Common.Interfaces;
using Dorreren.FE.Common.Report;
using Dorreren.FE.Common.ViewModels;
using Dorreren.FE.FE;
using NessyFE.SpeedAndPositionMonitorCommon;
using NessyFE.SpeedAndPositionMonitorCommon.BL;
using NessyFE.SpeedAndPositionMonitorCommon.BL.SdmV2;
using NessyFE.SpeedAndPositionMonitorCommon.FooterData;
using NessyFE.SpeedAndPositionMonitorCommon.ViewModels;
using NessyFE.SpeedDirMon.Report;
using NessyFE.SpeedDirMonV2;
using NessyFETypes.DMonMotionTypes;
using NessyFETypes.DMonUIExtendedMotionTypes;

namespace NessyFE.SpeedDirMon.Factory
{
	internal class FactoryFunctionsV2 : Dorreren.FE.Common.Factory.BaseFactoryFunctions
	{
		private readonly Nfsdmv2FE _fe;
		private readonly SpeedMonitorV2BL _monitorBL;
		private readonly StandstillMonitorV2BL _standstillBL;
		private readonly SpeedLimitTransitionsV2 _speedLimitTransitionsBL;
		private readonly IInOutBL _inOutBL;
		private readonly UnitAndAxisVM _unitsVM;

		/// <summary>
		/// Only _feMotion is always created; _referenceMotion and _bufferedMotion are null unless
		/// the constructor's conditions hold.
		/// </summary>
		private readonly ExtendedMotionUiParameterAdapter _feMotion;
		private readonly ExtendedMotionUiParameterAdapter _referenceMotion;
		private readonly ExtendedMotionUiParameterAdapter _bufferedMotion;

		public FactoryFunctionsV2(Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.IFunctionBlock functionBlock, Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.IFunctionBlockInOutParamter tempInOuts) :base(functionBlock)
		{
			// The cast uses "as", so an FeRI of any other type gives null. The constructor then
			// throws before any logic object is created.
			_fe = FeRI as Nfsdmv2FE;
			if (_fe == null) throw new ArgumentNullException("Fe Ri in Factory functions is not an speed dir mon ri!");

			_monitorBL = new SpeedMonitorV2BL(_fe);
			_standstillBL = new StandstillMonitorV2BL(_fe);
			_speedLimitTransitionsBL = new SpeedLimitTransitionsV2(_fe);
			_inOutBL = new InOutBL(tempInOuts);

			// The reference adapter exists only when input point 0 has at least one connected
			// line. Otherwise null is passed to the units view model.
			_referenceMotion = functionBlock.GetInputPoint(0).ConnectedLines.Count > 0 ? new ExtendedMotionUiParameterAdapter(_fe.InMotion1, _fe.InMotion1) : null;
			// In EasyApp configuration mode, a second adapter wraps the buffered values of the
			// motion UI and of the input motion. In other modes it is null.
			_bufferedMotion = FeConfigSettings.FeConfigMode == FeConfigMode.EasyApp ? new ExtendedMotionUiParameterAdapter(_fe.MotionUI.BufferedValue, _fe.InMotion1.BufferedValue) : null;
			_feMotion = new ExtendedMotionUiParameterAdapter(_fe.MotionUI, _fe.InMotion1);

			// The lock callbacks let the units view model read and change the lock flags of the
			// speed and position units on the FE's MotionUI.
			_unitsVM = new UnitAndAxisVM(_feMotion, _referenceMotion, UnitViewMode.SpeedAndPositions, true, _bufferedMotion, SetLockCall, GetLockCall);
		}

		public override void Dispose()
		{
			_monitorBL.Dispose();
			_standstillBL.Dispose();
			_speedLimitTransitionsBL.Dispose();
			(_inOutBL as InOutBL)?.Dispose();
			// The null-conditional calls are needed because the reference and buffered adapters
			// may be null.
			_referenceMotion?.Dispose();
			_bufferedMotion?.Dispose();
			_feMotion?.Dispose();
			base.Dispose();
		}

		/// <summary>
		/// Maps the callback type to the unit parameter whose lock flag is read. Any type other
		/// than Speed or Position reports unlocked.
		/// </summary>
		private bool GetLockCall(MotionCallbackType valueType)
		{
			switch (valueType)
			{
				case MotionCallbackType.Speed:
					return _fe.UIParameterLockFlags.IsLocked(_fe.MotionUI, _fe.MotionUI.SpeedUnit);
				case MotionCallbackType.Position:
					return _fe.UIParameterLockFlags.IsLocked(_fe.MotionUI, _fe.MotionUI.PositionUnit);
			}
			return false;
		}

		/// <summary>
		/// Writes the lock flag for the matching unit parameter. Any other callback type is
		/// ignored.
		/// </summary>
		private void SetLockCall(MotionCallbackType valueType, bool lockValue)
		{
			switch (valueType)
			{
				case MotionCallbackType.Speed:
					_fe.UIParameterLockFlags.SetLocked(_fe.MotionUI, _fe.MotionUI.SpeedUnit, lockValue);
					break;

				case MotionCallbackType.Position:
					_fe.UIParameterLockFlags.SetLocked(_fe.MotionUI, _fe.MotionUI.PositionUnit, lockValue);
					break;
			}			
		}

		public Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.IFunctionBlockConfigPage CreateMocStandstillMonitorPage()
		{
			var footer = new StandstillFooter(_fe, _standstillBL, _monitorBL, _inOutBL);

			return new StandstillMonitorV2VM
			{
				SpeedMonitorBL = _monitorBL,
				StandstillMonitorBL = _standstillBL,
				FooterProvider = footer,
				InOutBl = _inOutBL
			};
		}

		/// <summary>
		/// The summary page gets the units view model's footer first, followed by five new footers
		/// over the shared logic objects.
		/// </summary>
		public Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.IFunctionBlockConfigPage CreateMocSpeedDirMonSummaryPage()
		{
			var footer = new MaxSpeedFooter(_monitorBL);
			var footer2 = new StandstillFooter(_fe, _standstillBL, _monitorBL, _inOutBL);
			var footer3 = new SpeedLimitsFooter(_monitorBL, _inOutBL);
			var footer4 = new SpeedLimitTransistionsFooter(_speedLimitTransitionsBL, _inOutBL);
			var footer5 = new DirectionMonitoringFooter(_inOutBL);

			return new SpeedMonitorSummaryVM(_unitsVM.FooterProvider, footer, footer2, footer3, footer4, footer5)
			{
				SpeedMonitorBL = _monitorBL,
				StandstillMonitorBL = _standstillBL,
				SpeedLimitTransitions = _speedLimitTransitionsBL
			};
		}

		public Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.IFunctionBlockConfigPage CreateUnitsPage()
		{
			// Unlike the other pages, this returns the same instance on every call, the one built
			// in the constructor.
			return _unitsVM;
		}
		#region MaxSpeed
		public Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.IFunctionBlockConfigPage CreateMaxSpeedPage()
		{
			var footer = new MaxSpeedFooter(_monitorBL);
			return new MaxSpeedVM
			{
				FooterProvider = footer,
				SpeedMonitorBL = _monitorBL
			};
		}
		#endregion

		#region Reduced Speed
		

		public Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.IFunctionBlockConfigPage CreateReducedSpeedsPage()
		{
			var footer = new SpeedLimitsFooter(_monitorBL, _inOutBL);
			return new ReducedSpeedsVM
			{
				FooterProvider = footer,
				SpeedMonitorBL = _monitorBL,
				StandstillMonitorBL = _standstillBL,
				InOutBl = _inOutBL
			};
		}
		#endregion
		#region Speed Limits

		public Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.IFunctionBlockConfigPage CreateSpeedLimitsPage()
		{
			var footerProvider = new SpeedLimitTransistionsFooter(_speedLimitTransitionsBL, _inOutBL);
			var transitionsVm = new SpeedLimitVM
			{
				FooterProvider = footerProvider,
				SpeedLimitTransitions = _speedLimitTransitionsBL
			};
			// OnBuiltUp is called only after FooterProvider and SpeedLimitTransitions are set, so
			// the page starts with its data in place.
			transitionsVm.OnBuiltUp(string.Empty);
			return transitionsVm;
		}

		#endregion

		#region Direction Monitoring

		public Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.IFunctionBlockConfigPage CreateDirectionMonitorPage()
		{
			var monitoringVm = new DirectionMonitoringVM(SdmResourcePackage.Resources)
			{
				BL = _monitorBL,
				InOutBL = _inOutBL
			};
			// As with the speed limits page, OnBuiltUp runs after BL and InOutBL are assigned.
			monitoringVm.OnBuiltUp(string.Empty);
			return monitoringVm;
		}

		#endregion
		public Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.IFunctionBlockConfigPage CreateReportPage()
		{
			// Each call builds a new report over the current function block.
			return new FeReportVM
			{
				FeReport = new SdmV2SimpleReport(FunctionBlock, true)
			};
		}
	}
}
