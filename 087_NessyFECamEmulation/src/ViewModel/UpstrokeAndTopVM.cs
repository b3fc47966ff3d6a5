/*
 * Backs the upstroke-and-top page. Each data property forwards one IUIData item from the cam
 * emulation business object given at construction. These items cover the upstroke and top
 * positions, the position range and unit label, and wrap-around period and offset values with
 * their correctness items. The headline and info text come from the module's resource strings. The
 * builder hooks are empty, so nothing happens beyond construction.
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
  /// VM for UpstrokeAndTopView.
  /// </summary>
  internal sealed class UpstrokeAndTopVM : BaseFePageViewModel<UpstrokeAndTopView>, IBuilderAware
  {
    /// <summary>
    /// Read on every property access, so no value is cached in this view model.
    /// </summary>
    private readonly CamEmulationBL _upstrokeAndTopBL;

    public UpstrokeAndTopVM(CamEmulationBL bl)
      : base(CamEmulationResourcePackage.Resources)
    {
      _upstrokeAndTopBL = bl;
    }

    #region Common Methods
    /// <summary>
    /// Empty hooks for the builder: building up or tearing down this view model does no work.
    /// </summary>
    public void OnBuiltUp(string id)
    {
    }
    public void OnTearingDown()
    {
    }
    public IUIData UpstrokeStartPosition => _upstrokeAndTopBL.UpstrokeStartPosition;
    public IUIData PositionUnitLabel => _upstrokeAndTopBL.PositionUnitLabel;
    #endregion

    #region FeBasePageViewModel Implementation
    /// <summary>
    /// GetPageTitle
    /// </summary>
    public override string GetPageTitle()
    {
      // Returns the headline, so the page title and its heading show one string.
      return HeadLine;
    }
    /// <summary>
    /// HeadLine
    /// </summary>
    public override string HeadLine { get { return CamEmulationResourcePackage.Resources.Strings.cl0NessyFunctionElementsCamEmulationUpStrokeAndTopPageTitle; } }

    /// <summary>
    /// HeadText
    /// </summary>
    public override string HeadText { get { return CamEmulationResourcePackage.Resources.Strings.cl0NessyFunctionElementsCamEmulationUpStrokeAndTopPageInfoText; } }

    /// <summary>
    /// HeadHighlightInputs
    /// </summary>
    public override IEnumerable<int> HeadHighlightInputs => new List<int> {0};

    /// <summary>
    /// HeadHighlightOutputs
    /// </summary>
    public override IEnumerable<int> HeadHighlightOutputs => new List<int> {0,1};

    #endregion
    
    public IUIData TopStartPosition => _upstrokeAndTopBL.TopStartPosition;
    public IUIData TopEndPosition => _upstrokeAndTopBL.TopEndPosition;
    public IUIData PositionRange => _upstrokeAndTopBL.PositionRange;
    public IUIData WrapAroundOffset => _upstrokeAndTopBL.WrapAroundOffset;
    public IUIData WrapAroundPeriod => _upstrokeAndTopBL.WrapAroundPeriod;
    /// <summary>
    /// These correctness items come from the business object as they are, and any check behind them
    /// runs there.
    /// </summary>
    public IUIData WrapAroundPeriodCorrect => _upstrokeAndTopBL.WrapAroundPeriodCorrect;
    public IUIData WrapAroundOffsetCorrect => _upstrokeAndTopBL.WrapAroundOffsetCorrect;
    /// <summary>
    /// Forwarded like the rest; the business object decides how these values relate to
    /// WrapAroundPeriod and WrapAroundOffset.
    /// </summary>
    public IUIData MotionInWrapAroundPeriod => _upstrokeAndTopBL.MotionInWrapAroundPeriod;
    public IUIData MotionInWrapAroundOffset => _upstrokeAndTopBL.MotionInWrapAroundOffset;
    #region Image Location

    /// <summary>
    /// The img upstroke and top
    /// </summary>
    public BitmapSource ImgUpstrokeAndTop => FeResourcePackage.Resources.Bin.ImgMissing.ToBitmapSource();

    /// <summary>
    /// The img upstroke and top tool tip
    /// </summary>
    public BitmapSource ImgUpstrokeAndTopToolTip => FeResourcePackage.Resources.Bin.ImgMissing.ToBitmapSource();
#endregion Image Location
  }
}
