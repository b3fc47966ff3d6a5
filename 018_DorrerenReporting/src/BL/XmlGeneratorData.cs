/*
 * Holds one chapter's state during XML generation: its title, the documentation strings produced
 * for it, a dummy flag and its node in the reporting tree; ToString shows the title.
 */
using System.Collections.Generic;

using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.Reporting.BL
{
  internal class XmlGeneratorData
  {
    public XmlGeneratorData()
    {
      // Starts empty so callers can add to it at once; the private setter keeps the list itself
      // from being replaced.
      GeneratedDocumentations = new List<string>();
    }

    public string ChapterTitle { get; set; }

    public List<string> GeneratedDocumentations { get; private set; }

    public bool IsDummyChapter { get; set; }

    public TreeNode<ReportingData> ReportingNode { get; set; }

    public override string ToString()
    {
      return ChapterTitle;
    }
  }
}
