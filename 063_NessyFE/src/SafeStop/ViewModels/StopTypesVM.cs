/*
 * View model for the V2 stop-types page. Nearly all of its data properties pass straight through
 * to the ISafeStopBL injected into SafeStopBL, so they can't be read until injection has set that
 * property. InputInhibitMotionFlagsReaction also needs the injected object to be a SafeStopBLV2.
 * The icon properties convert a resource bitmap on each get. Dispose releases the footer provider
 * only when it is a RampTypeFooter.
 */
#region Using Directives

using System.Collections.Generic;
using System.Windows.Media;

using lib.ResourceManagement;
using lib.WpfExtensions.Core.Data;
using lib.WpfExtensions.Core.Tools;

using Microsoft.Practices.CompositeUI;

using Dorreren.FE.Common;
using Dorreren.FE.Common.ViewModels;

using NessyFE.SafeStop.BL;
using NessyFE.SafeStop.View;
using NessyFE.SafeStop.BL.V2;
using NessyFE.SafeStop.FooterData;

using NessyFETypes.DMonUIMotionTypes;
using NessyFETypes.DMonUISlopesType;

using Dorreren.FE.Common.Properties; 
using Dorreren.FE;

#endregion

namespace NessyFE.SafeStop.ViewModels
{
    internal class StopTypesVM : BaseFePageViewModel<StopTypesView>
    {
        /// <summary>
        /// Passes the safe-stop resource package to the base page view model.
        /// </summary>
        public StopTypesVM() : base(SsResourcePackage.Resources)
        {          
        }

        #region Properties

        public IUIData BrakeEnableOffDelay
        {
            get { return SafeStopBL.BrakeEnableOffDelay; }
        }

        public override IEnumerable<int> HeadHighlightOutputs
        {
            // Builds a new list on each get, holding the Stopped and the two reset-required
            // outputs that the page head highlights.
            get { return new List<int> {(int) eOutput.Stopped, (int) eOutput.SafeStop1ResetRequired, (int) eOutput.SafeStop2ResetRequired}; }
        }

        public override string HeadLine
        {
            get { return SsResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSafeStopV2StopTypesPageTitle; }
        }

        public ImageSource ImgClock
        {
            get { return FeResourcePackage.Resources.Bin.StopWatch_24.ToBitmapSource(); }
        }

        public IUIData InputInhibitMotionFlagsReaction
        {
            // The hard cast throws InvalidCastException when the injected BL is not a
            // SafeStopBLV2, unlike the other properties, which use only the interface.
            get { return ((SafeStopBLV2)SafeStopBL).InputInhibitMotionFlagsReaction; }
        }

        public IUIData InputResetEnabled
        {
            get { return SafeStopBL.Stop2Reset; }
        }

        public ImageSource PositionIcon
        {
            get { return FeResourcePackage.Resources.Bin.Position_24er.ToBitmapSource(); }
        }

        public IUIData PositionUnit
        {
            get { return SafeStopBL.PositionUnitLabel; }
        }

        public IUIData SafeStop1InputCount
        {
            get { return SafeStopBL.SafeStop1Inputs; }
        }

        public IUIData SafeStop2InputCount
        {
            get { return SafeStopBL.SafeStop2Inputs; }
        }

        /// <summary>
        /// Filled by dependency injection through the ServiceDependency attribute; the getters
        /// above and below dereference it directly.
        /// </summary>
        [ServiceDependency]
        // ReSharper disable once UnusedMember.Global
        public ISafeStopBL SafeStopBL { get; set; }

        public ImageSource SpeedIcon
        {
            get { return FeResourcePackage.Resources.Bin.Speed_24er.ToBitmapSource(); }
        }

        public IUIData SpeedUnit
        {
            get { return SafeStopBL.SpeedUnitLabel; }
        }

        public IUIData TorqueEnableOffDelay
        {
            get { return SafeStopBL.TorqueEnableOffDelay; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the same resource string as HeadLine.
        /// </summary>
        public override string GetPageTitle()
        {
            return SsResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSafeStopV2StopTypesPageTitle;
        }

        /// <summary>
        /// The footer provider is disposed only when it is a RampTypeFooter; the base view model is
        /// disposed afterwards.
        /// </summary>
        public override void Dispose()
        {
            (FooterProvider as RampTypeFooter)?.Dispose();
            base.Dispose();
        }

        #endregion
    }
}
