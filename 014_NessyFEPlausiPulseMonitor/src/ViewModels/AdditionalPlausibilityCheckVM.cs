using Microsoft.Practices.ObjectBuilder;
using Dorreren.FE.Common.ViewModels;
using NessyFE.PlausiPulseMonitor.View;

namespace NessyFE.PlausiPulseMonitor.ViewModels
{
    /// <summary>
    /// The page of the additional plausibility check; it has no settings of its own.
    /// </summary>
    internal sealed class AdditionalPlausibilityCheckVM : BaseFePageViewModel<AdditionalPlausibilityCheckView>, IBuilderAware
    {
        public AdditionalPlausibilityCheckVM() : base(PpmResourcePackage.Resources)
        {
        }

        public void OnBuiltUp(string id)
        {
        }

        public void OnTearingDown()
        {
        }

        public override string GetPageTitle() => PpmResourcePackage.Resources.Strings.cl0NessyFunctionElementsPlausiPulseMonitorAdditionalConfigCheckConfigPageTitle;
    }
}
