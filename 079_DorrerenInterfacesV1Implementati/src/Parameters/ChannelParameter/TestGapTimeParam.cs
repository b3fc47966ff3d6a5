/*
 * An integer min/max channel parameter named "TestGapTime". It is created either new under that
 * name or from an existing integer min/max parameter through the base constructor.
 */
using FSInterfaces.V1.ChannelParameter;

namespace Dorreren.Interfaces.V1.Implementations.Parameters.ChannelParameter
{
	public class TestGapTimeParam : MinMaxChannelParam<int>
	{
		#region Constructors / Destructors

		public TestGapTimeParam()
			: base("TestGapTime")
		{
		}

		public TestGapTimeParam(IMinMaxChannelParameter<int> parameter)
			: base(parameter)
		{
		}

		#endregion
	}
}
