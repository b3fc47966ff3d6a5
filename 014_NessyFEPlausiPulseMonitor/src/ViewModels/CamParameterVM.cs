/*
 * Backs the cam settings page: each IUIData property hands the view the object the business logic
 * holds for that setting, read through it on every access, so the view binds to the business
 * logic's own data. The title and header texts come from the resource strings, and the builder
 * hooks do nothing.
 */
using Microsoft.Practices.ObjectBuilder;
using lib.WpfExtensions.Core.Data;
using Dorreren.FE.Common.ViewModels;
using NessyFE.PlausiPulseMonitor.BL;
using NessyFE.PlausiPulseMonitor.View;

namespace NessyFE.PlausiPulseMonitor.ViewModels
{
    /// <summary>
    /// The cam page: width, interval and edge tolerance of the cams, the position offset of the second pulse, in the position unit.
    /// </summary>
    internal sealed class CamParameterVM : BaseFePageViewModel<CamParameterView>, IBuilderAware
    {
        /// <summary>
        /// Set once by the constructor; every value the page shows is read through it.
        /// </summary>
        private readonly PlausiPulseMonitorBL _source;

        public CamParameterVM(PlausiPulseMonitorBL bl) : base(PpmResourcePackage.Resources)
        {
            _source = bl;
        }

        /// <summary>
        /// Both builder hooks are empty; the page needs no setup or teardown beyond construction.
        /// </summary>
        public void OnBuiltUp(string id)
        {
        }

        public void OnTearingDown()
        {
        }

        public override string GetPageTitle() => PpmResourcePackage.Resources.Strings.cl0NessyFunctionElementsPlausiPulseMonitorCamParameterConfigPageTitle;

        public override bool ShowHeaderInfo => true;

        public override string HeadLine => PpmResourcePackage.Resources.Strings.cl0NessyFunctionElementsPlausiPulseMonitorCamParameterConfigPageHeadLine;

        public override string HeadText => PpmResourcePackage.Resources.Strings.cl0NessyFunctionElementsPlausiPulseMonitorCamParameterConfigPageHeadText;

        public IUIData CamWidth => _source.CamWidth;

        public IUIData CamInterval => _source.CamInterval;

        public IUIData CamTolerance => _source.CamTolerance;

        public IUIData Pulse2Offset => _source.Pulse2Offset;

        public IUIData PositionUnitLabel => _source.PositionUnitLabel;

        public IUIData ImgCamSettings => _source.ImgCamSettings;
    }
}
