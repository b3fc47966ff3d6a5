/*
 * Declares how per-page input and output preview panels are built, how their total height is
 * reported, and how a change in the preview data is signalled.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Microsoft.Practices.CompositeUI.EventBroker;

namespace Dorreren.AppEditor.LogicEditor.InputOutputSummmaryPage.BL
{
  internal interface IInOutPreviewProvider
  {
    event PreviewDataChangedHandler PreviewDataChanged;

    List<Control> GetPreviewPanels();

    int GetPreviewPanelsHeight();
  }

  public delegate void PreviewDataChangedHandler();
}
