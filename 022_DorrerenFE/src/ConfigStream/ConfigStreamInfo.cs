/*
 * Lays out a whole configuration stream by creating one ConfigStreamFEInfo per element in
 * enumeration order, each starting where the previous one ended, and answers lookups for elements
 * and parameters across them.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Dorreren.FE.Interfaces;

namespace Dorreren.FE.ConfigStream
{
	[DebuggerDisplay("Type = {GetType().Name}, FEInfos = {_feInfos.Count}")]
	public sealed class ConfigStreamInfo
	{
		private readonly List<ConfigStreamFEInfo> _feInfos = new List<ConfigStreamFEInfo>();

		public ConfigStreamInfo(IEnumerable<IFEBase> config, bool forPdf)
		{
			int startOffSet = 0;
			foreach (var fe in config)
			{
				var feInfo = new ConfigStreamFEInfo(startOffSet, fe, forPdf);
				_feInfos.Add(feInfo);
				// Offsets accumulate: if the elements are 17 and 10 bytes long, they start at 0
				// and 17, and a third would start at 27.
				startOffSet += feInfo.TotalByteSize;
			}
		}

		public IEnumerable<ConfigStreamFEInfo> FEInfos
		{
			get { return _feInfos; }
		}

		public ConfigStreamFEInfo GetFEInfo(IFEBase fe)
		{
			return FEInfos.FirstOrDefault(i => i.FE == fe);
		}

		public ConfigStreamItem GetParamInfo(IFEParameter feParam)
		{
			// Returns null when the parameter's element is not part of this configuration. A null
			// feParam throws NullReferenceException when its FE is read.
			ConfigStreamFEInfo feInfo = GetFEInfo(feParam.FE);
			return feInfo == null ? null : feInfo.GetParamInfo(feParam);
		}

		public ConfigStreamItem GetParamTIInfo(IFEType feType)
		{
			// Searches the elements in stream order and returns the first non-null match.
			return FEInfos.Select(feInfo => feInfo.GetParamTIInfo(feType)).FirstOrDefault(result => result != null);
		}

		public override string ToString()
		{
			return string.Format("ConfigStream of {0} FEs.", _feInfos.Count);
		}
	}
}
