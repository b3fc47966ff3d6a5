/*
 * An integer min/max channel parameter that flags a current value below a minimum taken from an
 * optional provider. The check applies only when a provider is set, the container is not in
 * single-channel mode and the channel is tested. ErrorMessage formats that minimum into a resource
 * text.
 */
using FSInterfaces.V1.ChannelParameter;
using Norvatec.Nessy.Misc.Utils;
using Dorreren.Interfaces.V1.Implementations.Properties;

namespace Dorreren.Interfaces.V1.Implementations.Parameters.ChannelParameter
{
	public class DiscrepancyTimeParam : MinMaxChannelParam<int>, IDiscrepancyTimeParameter
	{
		#region Fields

		private IDiscrepancyTimeMinValueProvider _provider;

		#endregion

		#region Private Properties

		private int? MinimumAllowedValue
		{
			get
			{
				if (_provider == null)
				{
					return null;
				}

				if (Container.IsSingleChannelMode)
				{
					return null;
				}

				if (!Container.IsTested)
				{
					return null;
				}

				return _provider.GetMinimumAllowedValue(this);
			}
		}

		#endregion

		#region Constructors / Destructors

		public DiscrepancyTimeParam()
			: base("DiscrepancyTime")
		{
		}

		public DiscrepancyTimeParam(IDiscrepancyTimeParameter parameter)
			: base(parameter)
		{
			// The source must be a DiscrepancyTimeParam, or the cast throws InvalidCastException.
			// The new instance refers to the same provider object.
			DiscrepancyTimeParam castParameter = (DiscrepancyTimeParam)parameter;
			_provider = castParameter._provider;
		}

		#endregion

		#region IDiscrepancyTimeParameter Members

		public bool IsErroneous
		{
			// A null minimum disables the check. For example, with a minimum of 50, a current
			// value of 20 is erroneous and 50 is not.
			get { return MinimumAllowedValue != null && CurrentValue < MinimumAllowedValue; }
		}

		public string ErrorMessage
		{
			get
			{
				if (IsErroneous)
				{
					return StringHelper.Format(ResourceHelper.cl1InvalidDiscrepancyTime, MinimumAllowedValue);
				}

				return null;
			}
		}

		public void SetMinValueProvider(IDiscrepancyTimeMinValueProvider provider)
		{
			_provider = provider;
		}

		#endregion
	}
}
