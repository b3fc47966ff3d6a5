/*
 * A boolean channel parameter named "OnOffDelay". It is created either new under that name or from
 * an existing boolean parameter through the base constructor.
 */
using FSInterfaces.V1.ChannelParameter;

namespace Dorreren.Interfaces.V1.Implementations.Parameters.ChannelParameter
{
	public class OnOffDelayParam : ValueChannelParam<bool>
	{
		#region Constructors / Destructors

		public OnOffDelayParam()
			: base("OnOffDelay")
		{
		}

		public OnOffDelayParam(IValueChannelParameter<bool> parameter)
			: base(parameter)
		{
		}

		#endregion
	}
}
