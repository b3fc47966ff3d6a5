/*
 * Gives a typed view over a channel parameter container. Each property reads or writes one
 * ChannelParameterId through the base GetParameter and SetParameter. The derived flags combine
 * those lookups with the current Mode. The "1Or2" properties prefer the first-channel parameter
 * and fall back to the second. InitParameters hands the wrapped container to each ChannelParam it
 * finds.
 */
using System;
using System.Linq;
using FSInterfaces.V1.ChannelParameter;

namespace Dorreren.Interfaces.V1.Implementations.Parameters.ChannelParameter
{
	public class ChannelParamContainerWrapper : BaseParamContainerWrapper<ChannelParameterId>
	{
		#region Fields

		private readonly IChannelParamContainer _paramContainer;

		#endregion

		#region Constructors / Destructors

		/// <summary>
		/// The base receives the container's parameter dictionary, and the container itself is kept
		/// for InitParameters.
		/// </summary>
		public ChannelParamContainerWrapper(IChannelParamContainer paramContainer)
			: base(paramContainer.Parameters)
		{
			_paramContainer = paramContainer;
		}

		#endregion

		#region Public Properties

		public IDiscrepancyTimeParameter DiscrepancyTime
		{
			get { return GetParameter<IDiscrepancyTimeParameter>(ChannelParameterId.DiscrepancyTime); }
			set { SetParameter(ChannelParameterId.DiscrepancyTime, value); }
		}

		public IValueChannelParameter<Mode> Mode
		{
			get { return GetParameter<IValueChannelParameter<Mode>>(ChannelParameterId.Mode); }
			set
			{
				// Null is rejected here because the mode flags below read Mode.CurrentValue.
				if (value == null)
				{
					throw new ArgumentNullException("value");
				}

				SetParameter(ChannelParameterId.Mode, value);
			}
		}

		public IValueChannelParameter<bool> OnOffDelay1Or2
		{
			// Returns OnOffDelay1 when present, otherwise OnOffDelay2, which can also be null; the
			// other "1Or2" properties follow the same pattern.
			get { return OnOffDelay1 ?? OnOffDelay2; }
		}

		public IValueChannelParameter<bool> OnOffDelay1
		{
			get { return GetParameter<IValueChannelParameter<bool>>(ChannelParameterId.OnOffDelay1); }
			set { SetParameter(ChannelParameterId.OnOffDelay1, value); }
		}

		public IValueChannelParameter<bool> OnOffDelay2
		{
			get { return GetParameter<IValueChannelParameter<bool>>(ChannelParameterId.OnOffDelay2); }
			set { SetParameter(ChannelParameterId.OnOffDelay2, value); }
		}

		public IValueChannelParameter<bool> OffOnDelay1Or2
		{
			get { return OffOnDelay1 ?? OffOnDelay2; }
		}

		public IValueChannelParameter<bool> OffOnDelay1
		{
			get { return GetParameter<IValueChannelParameter<bool>>(ChannelParameterId.OffOnDelay1); }
			set { SetParameter(ChannelParameterId.OffOnDelay1, value); }
		}

		public IValueChannelParameter<bool> OffOnDelay2
		{
			get { return GetParameter<IValueChannelParameter<bool>>(ChannelParameterId.OffOnDelay2); }
			set { SetParameter(ChannelParameterId.OffOnDelay2, value); }
		}

		public IValueChannelParameter<SwitchableTestOutputValue> SwitchableTestOutput
		{
			get { return GetParameter<IValueChannelParameter<SwitchableTestOutputValue>>(ChannelParameterId.SwitchableTestOutput); }
			set { SetParameter(ChannelParameterId.SwitchableTestOutput, value); }
		}

		public IValueChannelParameter<bool> Testable1Or2
		{
			get { return Testable1 ?? Testable2; }
		}

		public IValueChannelParameter<bool> Testable1
		{
			get { return GetParameter<IValueChannelParameter<bool>>(ChannelParameterId.Testable1); }
			set { SetParameter(ChannelParameterId.Testable1, value); }
		}

		public IValueChannelParameter<bool> Testable2
		{
			get { return GetParameter<IValueChannelParameter<bool>>(ChannelParameterId.Testable2); }
			set { SetParameter(ChannelParameterId.Testable2, value); }
		}

		public IMinMaxChannelParameter<int> TestGapTime1Or2
		{
			get { return TestGapTime1 ?? TestGapTime2; }
		}

		public IMinMaxChannelParameter<int> TestGapTime1
		{
			get { return GetParameter<IMinMaxChannelParameter<int>>(ChannelParameterId.TestGapTime1); }
			set { SetParameter(ChannelParameterId.TestGapTime1, value); }
		}

		public IMinMaxChannelParameter<int> TestGapTime2
		{
			get { return GetParameter<IMinMaxChannelParameter<int>>(ChannelParameterId.TestGapTime2); }
			set { SetParameter(ChannelParameterId.TestGapTime2, value); }
		}

		public IMinMaxChannelParameter<int> TestPeriod1Or2
		{
			get { return TestPeriod1 ?? TestPeriod2; }
		}

		public IMinMaxChannelParameter<int> TestPeriod1
		{
			get { return GetParameter<IMinMaxChannelParameter<int>>(ChannelParameterId.TestPeriod1); }
			set { SetParameter(ChannelParameterId.TestPeriod1, value); }
		}

		public IMinMaxChannelParameter<int> TestPeriod2
		{
			get { return GetParameter<IMinMaxChannelParameter<int>>(ChannelParameterId.TestPeriod2); }
			set { SetParameter(ChannelParameterId.TestPeriod2, value); }
		}

		public bool IsSingleChannelMode
		{
			// Needs a Mode parameter. Modes with a channel count of 0 make both this and
			// IsDualChannelMode false.
			get { return ModeHelper.IsSingleChannel(Mode.CurrentValue); }
		}

		public bool IsDualChannelMode
		{
			get { return ModeHelper.IsDualChannel(Mode.CurrentValue); }
		}

		public bool IsOnOffDelayBoundToBothChannels
		{
			// == on interface types compares references. The flag is true only in dual-channel
			// mode when one parameter object is stored under both OnOffDelay1 and OnOffDelay2. The
			// other "BoundToBothChannels" flags work the same way.
			get { return IsDualChannelMode && OnOffDelay1 != null && OnOffDelay1 == OnOffDelay2; }
		}

		public bool IsOffOnDelayBoundToBothChannels
		{
			get { return IsDualChannelMode && OffOnDelay1 != null && OffOnDelay1 == OffOnDelay2; }
		}

		public bool IsStandAloneTestMode
		{
			get { return ModeHelper.IsStandAloneTestMode(Mode.CurrentValue); }
		}

		public bool IsTestableBoundToBothChannels
		{
			get { return IsDualChannelMode && Testable1 != null && Testable1 == Testable2; }
		}

		public bool IsTested
		{
			// Only Testable1 is consulted; Testable2 does not affect this flag.
			get { return Testable1 != null && Testable1.CurrentValue; }
		}

		public bool IsMandatoryTested
		{
			// True when the channel is tested while Testable1 has VisibleOnConfigPage set to
			// false.
			get { return IsTested && !Testable1.VisibleOnConfigPage; }
		}

		public bool IsTestGapTimeBoundToBothChannels
		{
			get { return IsDualChannelMode && TestGapTime1 != null && TestGapTime1 == TestGapTime2; }
		}

		public bool IsTestPeriodBoundToBothChannels
		{
			get { return IsDualChannelMode && TestPeriod1 != null && TestPeriod1 == TestPeriod2; }
		}

		#endregion

		#region Public Methods

		public void InitParameters()
		{
			// OfType skips entries that are not ChannelParam, including nulls, so other
			// IChannelParameter implementations are left uninitialized.
			foreach (ChannelParam param in ChannelParameters.OfType<ChannelParam>())
			{
				param.Init(_paramContainer);
			}
		}

		#endregion
	}
}
