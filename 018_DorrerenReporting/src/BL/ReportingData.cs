using System.Collections.Generic;
using Dorreren.Reporting.Interfaces;
using Dorreren.Reporting.Properties;
using FSInterfaces.V1.Report;

namespace Dorreren.Reporting.BL
{
  /// <summary>
  /// One chapter of a report view (ViewManager): the documentation options and types it gathers from
  /// the documentation provider, and its entry in the chapter tree (text, check state).
  /// </summary>
  internal sealed class ReportingData : IReportingUINode
  {
    public ReportingData()
    {
      SupportedOptions = new List<DocumentationOption>();
      SupportedTypes = new List<DocumentationType>();
      Checked = true;
      Enabled = true;
      Visible = true;
    }

    /// <summary>
    /// True: the gathered documentation is put under a chapter titled with Text; false: it is
    /// inserted as chapters of its own.
    /// </summary>
    public bool IsDummyChapter { get; set; }

    public IList<DocumentationOption> SupportedOptions { get; private set; }

    public IList<DocumentationType> SupportedTypes { get; private set; }

    public string TextResourceId { get; set; }

    /// <summary>
    /// The localized chapter title, read from the resource package each time, so a language change
    /// shows at the next rebuild of the tree.
    /// </summary>
    public string Text
    {
      get { return ResourceHelper.GetString(TextResourceId); }
    }

    public bool Checked { get; set; }

    public bool Enabled { get; set; }

    public bool Visible { get; set; }

    public bool OnlyVisibleWhenOnline { get; set; }

    public override string ToString()
    {
      return TextResourceId;
    }
  }
}
