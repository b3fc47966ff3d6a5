/*
 * A channel parameter named "Mode" that holds a Mode value. It can also be built from an existing
 * parameter through the base constructor.
 */
using FSInterfaces.V1.ChannelParameter;

namespace Dorreren.Interfaces.V1.Implementations.Parameters.ChannelParameter
{
	public class ModeParam : ValueChannelParam<Mode>
	{
		#region Constructors / Destructors

		public ModeParam()
			: base("Mode")
		{
		}

		public ModeParam(IValueChannelParameter<Mode> parameter)
			: base(parameter)
		{
		}

		#endregion
	}
}
