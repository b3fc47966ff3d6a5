/*
 * One named span of a configuration stream: its byte range, its display value, and the parameter
 * or input it came from, if any. ToString renders it as "name = value".
 */
using System.Collections.Generic;
using System.Diagnostics;
using Dorreren.FE.Helper;
using Dorreren.FE.Interfaces;

namespace Dorreren.FE.ConfigStream
{
	[DebuggerDisplay("Type = {GetType().Name}, Name = {Name}, FormattedValue = {FormattedValue}, Input = {Input}, " +
	                 "Parameter = {Parameter}, PAs = {PAs.Count}, ByteRange = {Range}")]
	public sealed class ConfigStreamItem
	{
		public ConfigStreamItem()
		{
			// PAs is created here and has only a private setter, so it is never null; callers fill
			// it rather than replace it.
			PAs = new List<IFEProtectionArea>();
		}

		public string Name { get; set; }

		public string FormattedValue { get; set; }

		public IFEParameter Parameter { get; set; }

		public IFEInput Input { get; set; }

		public ByteRange Range { get; set; }

		public IList<IFEProtectionArea> PAs { get; private set; }

		public override string ToString()
		{
			return Name + " = " + FormattedValue;
		}
	}
}
