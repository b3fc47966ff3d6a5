/*
 * Holds the selected report view with its chapter tree and turns it into report output on request.
 * Setting View rebuilds the chapter tree, which both ReportingUITree and the XML build read.
 * DocumentationProvider, IsSystemOnline and the check states must therefore be in place before
 * CreateReport or CreateFullReportXml runs. The XML build walks the chapter tree recursively,
 * copying each chapter into a generator tree and attaching the documentation fragments it selects.
 */
using System.Collections.Generic;
using Dorreren.Reporting.Infrastructure;
using Dorreren.Reporting.Interfaces;
using FSInterfaces.V1.Report;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.Reporting.BL
{
  /// <summary>
  /// Builds a report: the chapters of the current view gather the documentation of the provider's
  /// parts into the report XML (XmlGenerator), which is turned into HTML (HtmlGenerator) and, when
  /// asked for, into a PDF file (PdfGenerator).
  /// </summary>
  internal sealed class Reporting : IReporting
  {
    private ReportingView _view;
    private View _chapters;

    public Reporting()
    {
      // Gives _chapters a tree from the start, so ReportingUITree and the XML build never meet a
      // null.
      View = ReportingView.View1;
    }

    /// <summary>
    /// May be null; the report then has no documentation and an empty CoverInfo.
    /// </summary>
    public IDocumentationProvider DocumentationProvider { get; set; }

    public bool IsSystemOnline { get; set; }

    /// <summary>
    /// Setting a view builds its chapter tree anew, with every chapter checked.
    /// </summary>
    public ReportingView View
    {
      get { return _view; }
      set
      {
        _view = value;
        // A new tree replaces the old one, so check states set before are lost.
        _chapters = ViewManager.CreateView(value);
      }
    }

    public Tree<IReportingUINode> ReportingUITree
    {
      get { return _chapters.ReportingUITree; }
    }

    public ReportResult CreateReport(CreateReportArgs args)
    {
      // An override skips the chapter tree and the provider entirely.
      var xml = args.IsReportOverridden ? args.ReportXmlOverride : CreateReportXml();
      var html = HtmlGenerator.CreateHtmlReport(xml);

      if (!args.CreatePdfFile)
      {
        return new ReportResult(html, xml, null);
      }

      var pdfGenerator = new PdfGenerator
      {
        DestinationFilePath = args.PdfDestinationFile,
        ProgressWindow = args.ProgressWindow,
        XmlReport = xml
      };
      pdfGenerator.CreatePdfDocument();
      // PdfGenerator does not throw, so LastError is the only failure signal; the already built
      // HTML is dropped.
      if (pdfGenerator.LastError != null)
      {
        throw new ReportingException(pdfGenerator.LastError);
      }
      return new ReportResult(html, xml, args.PdfDestinationFile);
    }

    public string CreateFullReportXml()
    {
      // Ignores the check states, yet chapters marked OnlyVisibleWhenOnline stay empty while
      // offline.
      return CreateReportXml(true);
    }

    private string CreateReportXml(bool allChapters = false)
    {
      var documentations = new List<IDocumentation>();
      var coverInfo = new CoverInfo();
      if (DocumentationProvider != null)
      {
        documentations.AddRange(DocumentationProvider.Documentations);
        coverInfo = DocumentationProvider.CoverInfo ?? coverInfo;
      }

      // Chapters without an entry in the chapter tree follow the selection of their parent.
      var shown = new HashSet<IReportingUINode>();
      foreach (var node in ReportingUITree.FindNodes(n => true))
      {
        shown.Add(node.Data);
      }

      var tree = new Tree<XmlGeneratorData>();
      // Roots start with parentSelected true, so a root missing from the UI tree counts as
      // selected.
      AddChapters(_chapters.ReportingTree.Nodes, null, true, allChapters, tree, documentations, shown);
      return XmlGenerator.CreateXmlReport(tree, coverInfo);
    }

    private void AddChapters(IEnumerable<TreeNode<ReportingData>> nodes, TreeNode<XmlGeneratorData> parent, bool parentSelected, bool allChapters,
                             Tree<XmlGeneratorData> tree, List<IDocumentation> documentations, HashSet<IReportingUINode> shown)
    {
      foreach (var node in nodes)
      {
        var data = node.Data;
        // Example: with allChapters false, a chapter in the UI tree uses its own Checked, even
        // under an unselected parent; one not in it inherits, so under an unchecked parent it
        // gathers nothing.
        var selected = allChapters || (shown.Contains(data) ? data.Checked : parentSelected);
        var generatorData = new XmlGeneratorData { ChapterTitle = data.Text, IsDummyChapter = data.IsDummyChapter, ReportingNode = node };

        if (selected && (!data.OnlyVisibleWhenOnline || IsSystemOnline))
        {
          foreach (var documentation in documentations)
          {
            if (!data.SupportedTypes.Contains(documentation.Type))
            {
              continue;
            }
            // A documentation adds one fragment per supported option it also supports; null or
            // empty fragments are skipped.
            foreach (var option in data.SupportedOptions)
            {
              if (documentation.SupportsOption(option))
              {
                var xml = documentation.GetDocumentation(option);
                if (!string.IsNullOrEmpty(xml))
                {
                  generatorData.GeneratedDocumentations.Add(xml);
                }
              }
            }
          }
        }

        // Every chapter is added, selected or not, so the generator tree mirrors the whole chapter
        // tree.
        var treeNode = parent == null ? tree.AddRootNode(generatorData) : tree.AddNode(parent, generatorData);
        AddChapters(node.Nodes, treeNode, selected, allChapters, tree, documentations, shown);
      }
    }
  }
}
