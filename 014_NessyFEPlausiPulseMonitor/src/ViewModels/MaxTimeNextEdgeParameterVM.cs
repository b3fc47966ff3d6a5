/*
 * Backs the next-edge timing page: each IUIData property hands the view the object the business
 * logic holds for that setting, read through it on every access, so the view binds to the business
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
    /// The page of the edge timing: the longest time until the next edge and the least position change after an edge.
    /// </summary>
    internal sealed class MaxTimeNextEdgeParameterVM : BaseFePageViewModel<MaxTimeNextEdgeParameterView>, IBuilderAware
    {
        /// <summary>
        /// Set once by the constructor; every value the page shows is read through it.
        /// </summary>
        private readonly PlausiPulseMonitorBL _source;

        public MaxTimeNextEdgeParameterVM(PlausiPulseMonitorBL bl) : base(PpmResourcePackage.Resources)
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

        public override string GetPageTitle() => PpmResourcePackage.Resources.Strings.cl0NessyFunctionElementsPlausiPulseMonitorMaxTimeNextEdgeParameterConfigPageTitle;

        public override bool ShowHeaderInfo => true;

        public override string HeadLine => PpmResourcePackage.Resources.Strings.cl0NessyFunctionElementsPlausiPulseMonitorMaxTimeNextEdgeParameterConfigPageHeadLine;

        public override string HeadText => PpmResourcePackage.Resources.Strings.cl0NessyFunctionElementsPlausiPulseMonitorMaxTimeNextEdgeParameterConfigPageHeadText;

        public IUIData MaxTimeNextEdge => _source.MaxTimeNextEdge;

        public IUIData MinPostionChangeAfterEdge => _source.MinPostionChangeAfterEdge;

        public IUIData PositionUnitLabel => _source.PositionUnitLabel;
    }
}
