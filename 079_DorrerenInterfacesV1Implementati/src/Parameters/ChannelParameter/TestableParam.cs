/*
 * A boolean channel parameter named "Testable". It is created either new under that name or from
 * an existing boolean parameter through the base constructor.
 */
using FSInterfaces.V1.ChannelParameter;

namespace Dorreren.Interfaces.V1.Implementations.Parameters.ChannelParameter
{
	public class TestableParam : ValueChannelParam<bool>
	{
		#region Constructors / Destructors

		public TestableParam()
			: base("Testable")
		{
		}

		public TestableParam(IValueChannelParameter<bool> parameter)
			: base(parameter)
		{
		}

		#endregion
	}
}
