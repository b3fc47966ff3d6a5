using Dorreren.Reporting.Interfaces;

namespace Dorreren.Reporting.BL
{
  /// <summary>
  /// Creates the reporting object the report view works with.
  /// </summary>
  internal static class ReportingFactory
  {
    public static IReporting CreateReporting()
    {
      return new Reporting();
    }
  }
}
