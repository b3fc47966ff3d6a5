/*
 * View model for the slope assistant panel that SsSlopeVMV2 opens for one slope. It builds a
 * SlopeAssistentBL from the slope number and both safe-stop business objects, and makes itself the
 * view's DataContext. Each bound property hands back the matching IUIData from that business
 * object unchanged.
 */
using lib.WpfExtensions.Core.Data;
using Dorreren.FE.Common.ViewModels;
using NessyFE.SafeStop.BL;
using NessyFE.SafeStop.View;

namespace NessyFE.SafeStop.ViewModels
{
    class SlopeAssistentVM : BaseFePageViewModel<SlopeAssistentView>
    {
        /// <summary>
        /// Created once in the constructor and exposed through SlopeAssistentBL, so the caller can
        /// write the assistant's values back when the user accepts.
        /// </summary>
        private readonly SlopeAssistentBL _slopeAssistentBL;

        public SlopeAssistentVM(int slopeNumberExecuteInAssistent, ISafeStopSlope safeStopSlopeBL, ISafeStopBL safeStopBL) : base(SsResourcePackage.Resources)
        {
            // Note the argument order: the BL constructor takes safeStopBL before safeStopSlopeBL,
            // the reverse of this constructor's parameters.
            _slopeAssistentBL = new SlopeAssistentBL(slopeNumberExecuteInAssistent, safeStopBL, safeStopSlopeBL);
            // Without this, bindings in SlopeAssistentView would have no source for the properties
            // below.
            View.DataContext = this;
        }


        public override string GetPageTitle()
        {
            // The assistant page gives an empty title.
            return string.Empty;
        }

        public SlopeAssistentBL SlopeAssistentBL
        {
            get { return _slopeAssistentBL; }
        }

        public IUIData StopTriggerDelay
        {
            get { return _slopeAssistentBL.StopTriggerDelay; }

        }

        public IUIData StopSlopeStartDelay
        {
            get { return _slopeAssistentBL.StopSlopeStartDelay; }
        }

        public IUIData SpeedAquisitionDelay
        {
            // The bound name SpeedAquisitionDelay maps to the BL member SpeedAquisitationDelay.
            get { return _slopeAssistentBL.SpeedAquisitationDelay; }
        }

        public IUIData StartSpeed
        {
            get { return _slopeAssistentBL.StartSpeed; }
        }

        public IUIData StopSlopeStartOffset
        {
            get { return _slopeAssistentBL.StopSlopeStartOffset; }
        }

        public IUIData MaxExpectedAcceleMotion
        {
            get { return _slopeAssistentBL.MaxExpectedAcceleMotion; }
        }

        public IUIData MaxExpectedAcceleTime
        {
            get { return _slopeAssistentBL.MaxExpectedAcceleTime; }
        }

        public IUIData StoppingTime
        {
            get { return _slopeAssistentBL.StoppingTime; }
        }

        public IUIData StoppingDistance
        {
            get { return _slopeAssistentBL.StoppingDistance; }
        }

        public IUIData SpeedOvershoot
        {
            get { return _slopeAssistentBL.SpeedOvershoot; }
        }

        public IUIData StopSlopeMotion
        {
            get { return _slopeAssistentBL.StopSlopeMotion; }
        }

        public IUIData StopSlopeTime
        {
            get { return _slopeAssistentBL.StopSlopeTime; }
        }

        public IUIData SlopeAssistentMode
        {
            get { return _slopeAssistentBL.SlopeAssistentMode; }
        }

    }
}
