/*
 * Carries an optional replacement report XML that event handlers can supply before a report is
 * built; a null or empty XML keeps the normal report.
 */
using System;

namespace Dorreren.Reporting {
  /// <summary>
  /// Arguments for the <see cref="IFSReporter.BeforeCreatingReport"/> event.
  /// </summary>
  public sealed class BeforeCreatingReportEventArgs: EventArgs {
    string _reportXmlOverride;

    public bool IsReportOverridden {
      get {
        // Passing null or an empty string to OverrideReport therefore cancels an earlier override.
        return !string.IsNullOrEmpty(ReportXmlOverride);
      }
    }

    public string ReportXmlOverride {
      get { return _reportXmlOverride; }
    }

    public void OverrideReport(string reportXml) {
      _reportXmlOverride = reportXml;
    }

    public override string ToString() {
      if(!IsReportOverridden) {
        return "Don't override report";
      } else {
        return "Override report";
      }
    }
  }
} // namespace Dorreren.Reporting
