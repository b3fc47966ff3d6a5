/*
 * A minimal IChannelParamContainer whose parameter dictionary starts empty. Callers fill
 * Parameters directly, and the property returns the same dictionary each time, so additions
 * through it persist.
 */
using System.Collections.Generic;
using FSInterfaces.V1.ChannelParameter;

namespace Dorreren.Interfaces.V1.Implementations.Parameters.ChannelParameter
{
	public sealed class DefaultChannelParamContainer : IChannelParamContainer
	{
		#region Fields

		private readonly Dictionary<ChannelParameterId, IChannelParameter> _parameters = new Dictionary<ChannelParameterId, IChannelParameter>();

		#endregion

		#region Public Properties

		public IDictionary<ChannelParameterId, IChannelParameter> Parameters
		{
			get { return _parameters; }
		}

		#endregion

		#region Constructors / Destructors

		public DefaultChannelParamContainer()
		{
		}

		#endregion
	}
}
