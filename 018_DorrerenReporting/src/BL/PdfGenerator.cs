using System;
using System.IO;
using System.Reflection;
using System.Xml;
using Dorreren.Reporting.Infrastructure;
using Dorreren.Reporting.Properties;
using log4net;
using Norvatec.Nessy.Misc.ProgressWindow;

namespace Dorreren.Reporting.BL
{
  /// <summary>
  /// Turns a report XML into a PDF file: the XSL-FO formatter (XfoObjProxy) applies the FO stylesheet
  /// of the report entities (Report2FO.xsl) and writes DestinationFilePath. A failure does not throw;
  /// it is left in LastError.
  /// </summary>
  internal sealed class PdfGenerator
  {
    private const string ItemPrepare = "Prepare";
    private const string ItemCreatePdf = "CreatePdf";
    private static readonly ILog _log = LogManager.GetLogger(typeof(PdfGenerator));

    public string XmlReport { get; set; }

    public string DestinationFilePath { get; set; }

    public IProgressWindow ProgressWindow { get; set; }

    /// <summary>
    /// The message of the last failure, or null when the last run succeeded.
    /// </summary>
    public string LastError { get; private set; }

    public void CreatePdfDocument()
    {
      LastError = null;
      var item = ItemPrepare;
      try
      {
        SetItem(ItemPrepare, ResourceHelper.cl0CreatePdfDocument_Prepare, ItemState.Active);
        var xmlDocument = new XmlDocument();
        xmlDocument.LoadXml(XmlReport);
        SetItem(ItemPrepare, null, ItemState.ResultOkay);

        item = ItemCreatePdf;
        SetItem(ItemCreatePdf, ResourceHelper.cl0CreatePdfDocument_CreatePdf, ItemState.Active);
        XfoObjProxy.Initialize();
        try
        {
          using (var xfoObj = new XfoObjProxy())
          {
            xfoObj.XmlDomDocument = xmlDocument;
            xfoObj.StylesheetURI = Path.Combine(ReportHelper.GetReportEntities(), "Report2FO.xsl");
            xfoObj.OutputFilePath = DestinationFilePath;
            xfoObj.Execute();
          }
        }
        finally
        {
          XfoObjProxy.Terminate();
        }
        SetItem(ItemCreatePdf, null, ItemState.ResultOkay);
      }
      catch (Exception ex)
      {
        // The formatter is called by reflection: its own exception is the inner one.
        var error = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
        _log.Error("Creating the PDF file '" + DestinationFilePath + "' failed.", error);
        LastError = error.Message;
        SetItem(item, null, ItemState.ResultError);
      }
    }

    private void SetItem(string key, string caption, ItemState state)
    {
      if (ProgressWindow == null)
      {
        return;
      }
      if (caption != null)
      {
        ProgressWindow.AddItem(key, caption, state, 1);
      }
      else
      {
        ProgressWindow.SetItemState(key, state);
      }
    }
  }
}
