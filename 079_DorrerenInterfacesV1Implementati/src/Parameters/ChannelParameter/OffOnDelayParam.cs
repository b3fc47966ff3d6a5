/*
 * A boolean channel parameter named "OffOnDelay". It is created either new under that name or from
 * an existing boolean parameter through the base constructor.
 */
using FSInterfaces.V1.ChannelParameter;

namespace Dorreren.Interfaces.V1.Implementations.Parameters.ChannelParameter
{
	public class OffOnDelayParam : ValueChannelParam<bool>
	{
		#region Constructors / Destructors

		public OffOnDelayParam()
			: base("OffOnDelay")
		{
		}

		public OffOnDelayParam(IValueChannelParameter<bool> parameter)
			: base(parameter)
		{
		}

		#endregion
	}
}
