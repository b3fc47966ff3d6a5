/*
 * A channel parameter named "SwitchableTestOutput" that holds a SwitchableTestOutputValue. It is
 * created either new under that name or from an existing parameter of the same value type through
 * the base constructor.
 */
using FSInterfaces.V1.ChannelParameter;

namespace Dorreren.Interfaces.V1.Implementations.Parameters.ChannelParameter
{
	#region Class SwitchableTestOutputParam

	public class SwitchableTestOutputParam : ValueChannelParam<SwitchableTestOutputValue>
	{
		#region Constructors / Destructors

		public SwitchableTestOutputParam()
			: base("SwitchableTestOutput")
		{
		}

		public SwitchableTestOutputParam(IValueChannelParameter<SwitchableTestOutputValue> parameter)
			: base(parameter)
		{
		}

		#endregion
	}

	#endregion
}
