/*
 * Creates one named log4net logger per subsystem during type initialization, so callers share
 * static instances instead of calling LogManager each time. Log configuration has to use these
 * exact name strings, for example "TNM" for the Tnm field. A name with no configured logger falls
 * back to the settings of its ancestors in log4net's hierarchy, usually the root logger.
 */
using log4net;

namespace Dorreren.Interfaces.V1.Implementations.Misc
{
	public static class Log
	{
		#region Log fields

		public static readonly ILog Station = LogManager.GetLogger("Station");
		public static readonly ILog Tnm = LogManager.GetLogger("TNM");
		public static readonly ILog Cpu = LogManager.GetLogger("CPU");
		public static readonly ILog XT = LogManager.GetLogger("XT");
		public static readonly ILog GW = LogManager.GetLogger("GW");
		public static readonly ILog LE = LogManager.GetLogger("LE");
		public static readonly ILog FSTool = LogManager.GetLogger("FSTool");
		public static readonly ILog RK512 = LogManager.GetLogger("RK512");
		public static readonly ILog HeadDtm = LogManager.GetLogger("HeadDtm");
		public static readonly ILog ModuleDtm = LogManager.GetLogger("ModuleDtm");
		public static readonly ILog Routing = LogManager.GetLogger("Routing");
		public static readonly ILog Report = LogManager.GetLogger("Report");
		public static readonly ILog Diagnose = LogManager.GetLogger("Diagnose");
		public static readonly ILog DataRecorder = LogManager.GetLogger("DataRecorder");
		public static readonly ILog RI = LogManager.GetLogger("RI");
		public static readonly ILog Infrastructure = LogManager.GetLogger("Infrastructure");
		public static readonly ILog Moc = LogManager.GetLogger("Moc");
		public static readonly ILog ST = LogManager.GetLogger("ST");

		#endregion
	}
}
