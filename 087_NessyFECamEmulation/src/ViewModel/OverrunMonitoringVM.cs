/*
 * Backs the overrun-monitoring page. The cam emulation business object passed to the constructor
 * supplies the OverrunStatus and PositionUnitLabel data, which are handed to the view unchanged.
 * The headline and info text come from the module's resource strings, and the page title repeats
 * the headline. The builder lifecycle hooks are empty, so construction is the only setup this view
 * model has.
 */
using Dorreren.FE.Common.ViewModels;
using Dorreren.FE.Interfaces;
using Dorreren.LogicEditor.Interfaces;
using System.Collections.Generic;
using lib.WpfExtensions.Core.Data;
using System.Windows.Media.Imaging;
using Dorreren.FE.Common;
using lib.ResourceManagement;
using NessyFE.CamEmulation.View;
using Microsoft.Practices.ObjectBuilder;
using NessyFE.CamEmulation.BL;
using lib.ResourceManagement.WpfExtensions;


namespace NessyFE.CamEmulation.ViewModel
{
  /// <summary>
  /// VM for OverrunMonitoringView.
  /// </summary>
  internal sealed class OverrunMonitoringVM : BaseFePageViewModel<OverrunMonitoringView>, IBuilderAware
  {
    /// <summary>
    /// Every data property reads through this object on each access, so the page shows the business
    /// object's current items and this class keeps no copies.
    /// </summary>
    private readonly CamEmulationBL _upstrokeAndTopBL;

    public OverrunMonitoringVM(CamEmulationBL bl)
      : base(CamEmulationResourcePackage.Resources)
    {
      _upstrokeAndTopBL = bl;
    }

    #region Common Methods
    /// <summary>
    /// Empty: the builder may call these hooks, but building up or tearing down this view model
    /// does no work.
    /// </summary>
    public void OnBuiltUp(string id)
    {
    }
    public void OnTearingDown()
    {
    }
    public IUIData PositionUnitLabel => _upstrokeAndTopBL.PositionUnitLabel;
    #endregion

    #region FeBasePageViewModel Implementation
    /// <summary>
    /// GetPageTitle
    /// </summary>
    public override string GetPageTitle()
    {
      // The title and the heading show the same resource string.
      return HeadLine;
    }
    /// <summary>
    /// HeadLine
    /// </summary>
    public override string HeadLine { get { return CamEmulationResourcePackage.Resources.Strings.cl0NessyFunctionElementsCamEmulationOverrunMonitorPageTitle; } }

    /// <summary>
    /// HeadText
    /// </summary>
    public override string HeadText { get { return CamEmulationResourcePackage.Resources.Strings.cl0NessyFunctionElementsCamEmulationOverrunMonitorPageInfoText; } }

    /// <summary>
    /// HeadHighlightInputs
    /// </summary>
    public override IEnumerable<int> HeadHighlightInputs => new List<int> {1, 2};

    /// <summary>
    /// HeadHighlightOutputs
    /// </summary>
    public override IEnumerable<int> HeadHighlightOutputs => new List<int> {2};

    #endregion

    /// <summary>
    /// The status item is forwarded as is, and any evaluation behind it happens in the business
    /// object.
    /// </summary>
    public IUIData OverrunStatus => _upstrokeAndTopBL.OverrunStatus;
#region Image Location

    /// <summary>
    /// The img overrun monitor
    /// </summary>
    public BitmapSource ImgOverrunMonitor => FeResourcePackage.Resources.Bin.ImgMissing.ToBitmapSource();

    /// <summary>
    /// The img overrun monitor tool tip
    /// </summary>
    public BitmapSource ImgOverrunMonitorToolTip => FeResourcePackage.Resources.Bin.ImgMissing.ToBitmapSource();
#endregion Image Location
  }
}
