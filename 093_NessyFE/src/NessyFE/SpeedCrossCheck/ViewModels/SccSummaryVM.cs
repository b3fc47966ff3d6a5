/*
 * Backs the speed cross check summary page. The constructor receives six footer objects and an
 * optional UnitVM, and each footer property asks its footer for fresh ContentFooterData on every
 * read. The page title depends on the concrete type of the injected business logic object, and
 * navigation requests are raised through OnJumpToContent. Dispose releases the base, every footer,
 * the UnitVM and the footer provider.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using NessyFE.SpeedCrossCheck.BL.V1;
using NessyFE.SpeedCrossCheck.Contracts;
using NessyFE.SpeedCrossCheck.FooterData;
using Norvatec.Nessy.Misc.Utils;
using System;

namespace NessyFE.SpeedCrossCheck.ViewModels
{
    using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
    
    using Dorreren.FE.Common.FooterData;
    
    using Dorreren.FE.Common.ViewModels;
    using Dorreren.FE.Common.Views;
    
    using NessyFE.SpeedCrossCheck.Properties;
    using NessyFE.SpeedCrossCheck.View;

    internal class SccSummaryVM :
        BaseFePageViewModel<SccSummaryView>,
        IBuilderAware
    {
        private readonly BaseFooter _unitFooterData;
        private readonly ErrorResettingFooter _errorResettingData;
        private readonly CompareModeFooter _compareModeData;
        private readonly MotionIn2AdvanceFooter _advancedCompareModeFooterData;
        private readonly SpeedOutputModeFooter _speedOutputModeFooter;
        private readonly ToleranceLimitsFooter _toleranceLimitsFooter;
        
        private readonly UnitVM _unitVM;
        

        /// <summary>
        /// The footers are stored without null checks and Dispose calls each one directly, so all
        /// six must be non-null; only unitsVM may be left out.
        /// </summary>
        public SccSummaryVM(BaseFooter unitFooterData, ErrorResettingFooter errorResettingData, CompareModeFooter compareModeData, 
            MotionIn2AdvanceFooter advancedCompareModeFooterData, SpeedOutputModeFooter speedOutputModeFooter, ToleranceLimitsFooter toleranceLimitsFooter, UnitVM unitsVM = null)
            : base(SccResourcePackage.Resources)
        {
            _unitFooterData = unitFooterData;
            _errorResettingData = errorResettingData;
            _compareModeData = compareModeData;
            _advancedCompareModeFooterData = advancedCompareModeFooterData;
            _speedOutputModeFooter = speedOutputModeFooter;
            _toleranceLimitsFooter = toleranceLimitsFooter;

            _unitVM = unitsVM;
        }

        public void OnBuiltUp(string id)
        {
        }

        public void OnTearingDown()
        {
        }

        /// <summary>
        /// The CompositeUI object builder sets this through ServiceDependency. GetPageTitle reads
        /// its runtime type, so it must be injected before the title is requested.
        /// </summary>
        [ServiceDependency]
        public ISpeedCrossCheckBL SpeedCrossCheckBL { get; set; }

        public void NavigateToContent(string content)
        {
            EventHelper.UnsafeFire(OnJumpToContent, content);
        }

        public void NavigateToContent(Type content)
        {
            // Only UnitView is handled and other types are ignored. This branch reads
            // _unitVM.View, so it needs a UnitVM passed to the constructor.
            if (content == typeof(UnitView))
            {
                EventHelper.UnsafeFire(OnJumpToContent, _unitVM.View);
            }
        }

        /// <summary>
        /// Always returns null.
        /// </summary>
        public object SelectedUnitString => null;

        private bool IsSpeedCrossCheckV1()
        {
            // This is an exact type comparison, so a subclass of SpeedCrossCheckBL does not match
            // and gets the V2 title.
            return this.SpeedCrossCheckBL.GetType() == typeof(SpeedCrossCheckBL);
        }

        public override string GetPageTitle()
        {
            if (IsSpeedCrossCheckV1())
            {
                return SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsSpeedCrossCheckPageTitle;
            }

            return SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsSpeedCrossCheckV2PageTitle;
        }
        public override string HeadText => SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsSpeedCrossCheckOverviewHeadText;

        /// <summary>
        /// Each of these getters calls GetFooterData on every access and caches nothing.
        /// </summary>
        public ContentFooterData UnitFooterData => _unitFooterData.GetFooterData();

        public ContentFooterData ErrorResettingFooterData => _errorResettingData.GetFooterData();

        public ContentFooterData CompareModeFooterData => _compareModeData.GetFooterData();

        public ContentFooterData AdvancedCompareModeFooterData => _advancedCompareModeFooterData.GetFooterData();

        public ContentFooterData SpeedOutputModeFooter => _speedOutputModeFooter.GetFooterData();

        public ContentFooterData ToleranceLimitsFooter => _toleranceLimitsFooter.GetFooterData();

        public override event OnJumpToContentHandler OnJumpToContent;

        /// <summary>
        /// The base is disposed first, then the six footers. _unitVM and FooterProvider use
        /// null-conditional calls because either may be null.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            _compareModeData.Dispose();
            _unitFooterData.Dispose();
            _errorResettingData.Dispose();
            _advancedCompareModeFooterData.Dispose();
            _speedOutputModeFooter.Dispose();
            _toleranceLimitsFooter.Dispose();

            _unitVM?.Dispose();

            FooterProvider?.Dispose();
        }
    }
}
