/*
 * Exposes the safe stop standstill settings to the standstill page by reading them from the
 * injected safe stop business logic. Unit labels come through the ISafeStopBL interface, while
 * tolerance and filter-distance values are reached by casting that instance to SafeStopBLV2. Icons
 * are built from shared resource bitmaps.
 */
using System.Collections.Generic;
using System.Windows.Media;
using lib.ResourceManagement;
using lib.WpfExtensions.Core.Data;
using lib.WpfExtensions.Core.Tools;
using Microsoft.Practices.CompositeUI;
using Dorreren.FE.Common;
using Dorreren.FE.Common.FooterData;
using Dorreren.FE.Common.ViewModels;
using NessyFE.SafeStop.BL;
using NessyFE.SafeStop.BL.V2;
using NessyFE.SafeStop.FooterData;
using NessyFE.SafeStop.View;

namespace NessyFE.SafeStop.ViewModels
{
    internal class StandstillVM : BaseFePageViewModel<StandstillView>
    {
        public StandstillVM() : base(SsResourcePackage.Resources)
        { }

        /// <inheritdoc/>
        public override string GetPageTitle()
        {
            return SsResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSafeStopV2StandstillPageTitle;
        }

        /// <summary>
        /// BL for the safe stop function.
        /// </summary>
        [ServiceDependency]
        public ISafeStopBL SafeStopBL { get; set; }

        /// <inheritdoc />
        public override string HeadLine => GetPageTitle();

        /// <inheritdoc />
        public override IEnumerable<int> HeadHighlightOutputs => new List<int> { 0, 1, 2 };

        /// <summary>
        /// Returns the business logic's label object itself, so the view binds to its live value
        /// rather than to a copy held here.
        /// </summary>
        public IUIData PositionUnit => SafeStopBL.PositionUnitLabel;

        public IUIData SpeedUnit => SafeStopBL.SpeedUnitLabel;

        /// <summary>
        /// ToBitmapSource runs on every get, because these expression-bodied properties store no
        /// field.
        /// </summary>
        public ImageSource PositionIcon => Dorreren.FE.Common.FeResourcePackage.Resources.Bin.Position_24er.ToBitmapSource();
        public ImageSource SpeedIcon => Dorreren.FE.Common.FeResourcePackage.Resources.Bin.Speed_24er.ToBitmapSource();
        public ImageSource ImgClock => Dorreren.FE.Common.FeResourcePackage.Resources.Bin.StopWatch_24.ToBitmapSource();


        /// <summary>
        /// The direct cast throws InvalidCastException when the injected SafeStopBL is not a
        /// SafeStopBLV2. The same applies to every tolerance and filter property below.
        /// </summary>
        public IUIData StandstillPosTolerance => ((SafeStopBLV2)SafeStopBL).StandstillPosTolerance;
        public IUIData StandstillSpeedTolerance => ((SafeStopBLV2)SafeStopBL).StandstillSpeedTolerance;
        public IUIData SpeedFilterDistance => ((SafeStopBLV2)SafeStopBL).SpeedFilterDistance;

        public IUIData WithStandstillPosTolerance => ((SafeStopBLV2)SafeStopBL).WithStandstillPosTolerance;
        public IUIData WithSpeedFilterDistance => ((SafeStopBLV2)SafeStopBL).WithSpeedFilterDistance;

        /// <inheritdoc />
        public override void Dispose()
        {
            (this.FooterProvider as RampTypeFooter)?.Dispose();

            // Base disposal runs after the footer cleanup. The as-cast with a null-conditional
            // call skips a footer provider that is null or not a RampTypeFooter.
            base.Dispose();
        }
    }
}
