/*
 * Builds the footer for the standstill settings. It refreshes when the acceptance time, standstill
 * position window, standstill speed, maximum speed or standstill acknowledge flag changes. It also
 * refreshes when the speed monitor object reports a change to ReducedSpeedList, StandstillSpeed or
 * MaxSpeed. GetFooterData runs the standstill-speed plausibility check for whichever of the two
 * supported front-end types the held element is. Dispose undoes every subscription made in the
 * constructor.
 */
using System;
using System.ComponentModel;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.FE;
using Dorreren.FE.Common.FooterData;
using NessyFE.SpeedDirMon;

namespace NessyFE.SpeedAndPositionMonitorCommon.FooterData
{
	public sealed class StandstillFooter : BaseFooter
	{
		private readonly BL.IInOutBL _inOutBL;
		private readonly BL.ISpeedMonitorBL _speedMonitorBL;
		private readonly BL.IStandstillMonitorBL _standstillMonitorBL;
		/// <summary>
		/// Stored as the base type and cast to a concrete front-end type only when the footer is
		/// built.
		/// </summary>
		private readonly FEBase _fe;

		public StandstillFooter(FEBase fe,
		                        BL.IStandstillMonitorBL standstillMonitorBL,
		                        BL.ISpeedMonitorBL speedMonitorBL,
		                        BL.IInOutBL inOutBL)
		{
			_fe = fe;
			_standstillMonitorBL = standstillMonitorBL;
			_speedMonitorBL = speedMonitorBL;
			_inOutBL = inOutBL;
			
			_standstillMonitorBL.AcceptanceTime.PropertyChanged += UpdateStandstillFooter;
			_standstillMonitorBL.StandstillPosWindow.PropertyChanged += UpdateStandstillFooter;
			_speedMonitorBL.StandstillSpeed.PropertyChanged += UpdateStandstillFooter;
			_speedMonitorBL.MaxSpeed.PropertyChanged += UpdateStandstillFooter;
			_inOutBL.StandstillAckEnable.PropertyChanged += UpdateStandstillFooter;

			// The whole-object subscription is made only if the speed monitor implements
			// INotifyPropertyChanged. Otherwise only the per-parameter events above refresh the
			// footer. Dispose repeats the same cast, so adding and removing stay paired.
			var workingAroundSpeedMonitor = _speedMonitorBL as INotifyPropertyChanged;
			if (workingAroundSpeedMonitor != null)
			{
				workingAroundSpeedMonitor.PropertyChanged += NotifyPropertyChangedOnPropertyChanged;
			}
		}

		public override void Dispose()
		{
			_standstillMonitorBL.AcceptanceTime.PropertyChanged -= UpdateStandstillFooter;
			_standstillMonitorBL.StandstillPosWindow.PropertyChanged -= UpdateStandstillFooter;
			_speedMonitorBL.StandstillSpeed.PropertyChanged -= UpdateStandstillFooter;
			_speedMonitorBL.MaxSpeed.PropertyChanged -= UpdateStandstillFooter;
			_inOutBL.StandstillAckEnable.PropertyChanged -= UpdateStandstillFooter;

			var workingAroundSpeedMonitor = _speedMonitorBL as INotifyPropertyChanged;
			if (workingAroundSpeedMonitor != null)
			{
				workingAroundSpeedMonitor.PropertyChanged -= NotifyPropertyChangedOnPropertyChanged;
			}
		}

		public override ContentFooterData GetFooterData()
		{
			var strings = SdmResourcePackage.Resources.Strings;
			ContentFooterType type = ContentFooterType.Valid;
			string text = string.Empty;
			// If the element is neither of these two types, no check runs and the footer stays
			// Valid.
			var fe = _fe as SdmFE;
			var specializedFE = _fe as NessyFE.SpeedDirPosMon.NfsdpmFE;
			if(((fe != null) && !PlausiChecks.PlausiCheckStandstillSpeed.IsStandstillSpeedValid(fe)) || 
			    ((specializedFE != null) && !PlausiChecks.PlausiCheckStandstillSpeed.IsStandstillSpeedValid(specializedFE)))
			
			{
				type = ContentFooterType.Invalid;
				// No LineBreak is appended here because this is the only message this footer can
				// produce.
				text += Dorreren.FE.Common.FlowDocuments.FlowDocumentFactory.ToParameterErrorFormat(strings.cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeedPagePlausiMessage);
			}
			if (!string.IsNullOrEmpty(text))
			{
				return new ContentFooterData(type, Dorreren.FE.Common.FlowDocuments.FlowDocumentFactory.CreateSimpleFlowDocument(Dorreren.FE.Common.FlowDocuments.FlowDocumentFactory.CreateParagraphSection(text)));
			}
			else
			{
				return new ContentFooterData(type, null);
			}
		}
		
		/// <summary>
		/// Filters the monitor's own notifications down to three property names. Changes to any
		/// other property leave the footer as it is.
		/// </summary>
		private void NotifyPropertyChangedOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs propertyChangedEventArgs)
		{
			if (propertyChangedEventArgs.PropertyName.Equals("ReducedSpeedList") ||
				propertyChangedEventArgs.PropertyName.Equals("StandstillSpeed") ||
			    propertyChangedEventArgs.PropertyName.Equals("MaxSpeed"))
			{
				UpdateFooter();
			}
		}

		/// <summary>
		/// Rebuilds the footer for any parameter change, whatever the sender.
		/// </summary>
		private void UpdateStandstillFooter(object sender, System.ComponentModel.PropertyChangedEventArgs args)
		{
			UpdateFooter();
		}
	}
}
