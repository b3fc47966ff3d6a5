/*
 * Builds a text footer stating the number range that the chosen count of active outputs can
 * represent. The constructor subscribes to PropertyChanged on the BL's ValueRange to refresh the
 * footer, and Dispose removes that handler again.
 */
using System;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.FlowDocuments;
using System.ComponentModel;
using Dorreren.FE.Common.FooterData;
using Norvatec.Nessy.Misc.Utils;
using NessyFE.UInt8ToBool8Decoder.BL;
using static NessyFE.UInt8ToBool8Decoder.Properties.FE_00012;

namespace NessyFE.UInt8ToBool8Decoder.Footer
{
  /// <summary>
  /// This creates a simple summary footer.
  /// </summary>
  internal sealed class SummaryFooter : BaseFooter
  {
    private readonly IUIntToBoolBL _uIntToBoolBL;

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="uIntToBoolBL">The BL of the function block.</param>
    public SummaryFooter(IUIntToBoolBL uIntToBoolBL)
    {
      _uIntToBoolBL = uIntToBoolBL;
      // This handler keeps the footer referenced by ValueRange until Dispose unsubscribes it.
      _uIntToBoolBL.ValueRange.PropertyChanged += UpdateUintToBoolFooter;
    }

    private void UpdateUintToBoolFooter(object sender, PropertyChangedEventArgs args)
    {
      // Any property change on ValueRange triggers a rebuild, not only a change of Value.
      UpdateFooter();
    }

    /// <summary>
    /// The summary footer.
    /// </summary>
    /// <returns>The Footer Data Object.</returns>
    public override ContentFooterData GetFooterData()
    {
      
      StringsRP strings = NFu82OFEResourcePackage.Resources.Strings;
      const int lowerEnd = 0;
      int socketsUsed = (int)_uIntToBoolBL.ValueRange.Value;
      // The range is 2^n − 1 for n used outputs: for example, 3 outputs give 7, 8 outputs give
      // 255, and 0 outputs give 0.
      uint upperEnd = (uint)Math.Pow(2, socketsUsed) - 1;
      // The format arguments are in the order lower end, upper end, output count.
      string text = StringHelper.SafeFormat(strings.cl0NessyFunctionElementsU8O2SummaryFooter, lowerEnd, upperEnd, socketsUsed);
      return new ContentFooterData(ContentFooterType.Text, FlowDocumentFactory.CreateSimpleFlowDocument(FlowDocumentFactory.CreateParagraphSection(text)));
    }

    /// <summary>
    /// Disposes this instance
    /// </summary>
    public override void Dispose()
    {
      _uIntToBoolBL.ValueRange.PropertyChanged -= UpdateUintToBoolFooter;
    }
  }
}
