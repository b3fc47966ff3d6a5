using Microsoft.Practices.ObjectBuilder;
using lib.WpfExtensions.Core.Data;
using Dorreren.FE.Common.ViewModels;
using NessyFE.PlausiPulseMonitor.View;

namespace NessyFE.PlausiPulseMonitor.ViewModels
{
    /// <summary>
    /// The summary page: the motion units the block works in (from the shared units page).
    /// </summary>
    internal sealed class PpmSummaryVM : BaseFePageViewModel<PpmSummaryView>, IBuilderAware
    {
        private readonly UnitAndAxisVM _source;

        public PpmSummaryVM(UnitAndAxisVM unitsVM) : base(PpmResourcePackage.Resources)
        {
            _source = unitsVM;
        }

        public void OnBuiltUp(string id)
        {
        }

        public void OnTearingDown()
        {
        }

        public override string GetPageTitle() => PpmResourcePackage.Resources.Strings.cl0NessyFunctionElementsPlausiPulseMonitorSummaryPageTitle;

        public override bool ShowHeaderInfo => true;

        public override string HeadLine => PpmResourcePackage.Resources.Strings.cl0NessyFunctionElementsPlausiPulseMonitorSummaryPageHeadLine;

        /// <summary>
        /// The shared units page, for its position unit and axis type.
        /// </summary>
        public UnitAndAxisVM Units => _source;
    }
}
