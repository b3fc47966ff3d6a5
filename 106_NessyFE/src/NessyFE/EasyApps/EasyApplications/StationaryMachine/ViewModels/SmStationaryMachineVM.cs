/*
 * View model for the stationary machine overview page of the easy app dialog. It wraps a
 * stationary machine business object built from the stationary machine element, three further
 * function elements and their in/out parameters. It exposes localized header texts, forwards
 * proposal merging to the business object and controls whether the encoder changed message is
 * visible. Seven footer objects are assigned from outside and are disposed together with the view
 * model.
 */
using System;
using System.Windows;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.ViewModels;
using Dorreren.FE.Common;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.BL;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.FooterData;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.View;
using NessyFE.EasyAppStationaryMachine;
using NessyFE.SpeedCrossCheck.V1;
using NessyFE.SpeedDirMon;
using NessyFE.SafeStop;
using Norvatec.Nessy.Misc.Utils;
using NessyFE.EasyApps.Properties;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.ViewModels
{
    internal sealed class SmStationaryMachineVM : BaseFePageViewModel<SmStationaryMachineView>
    {
        #region fields
        private readonly SmStationaryMachineBL _smBl;
        private bool _showEncoderChangedDialog;

        #endregion fields

        #region ctor

        public SmStationaryMachineVM(EasyAppStationaryMachineFE stationaryMachineFE, SccFE sccFE, IFunctionBlockInOutParamter sccInOutParamter,
            SdmFE sdmFE, IFunctionBlockInOutParamter sdmInOutParamter, SSFE ssFE, IFunctionBlockInOutParamter ssInOutParamter,
            IFunctionBlockInOutParamter boolToUnitInOutParameter, IFunctionBlockInOutParamter tempInOutUintToBool) : base(EasyAppsResourcePackage.Resources)
        {
            // The encoder changed message starts enabled, but it still appears only when the
            // business object reports a differing encoder configuration.
            _showEncoderChangedDialog = true;

            _smBl = new SmStationaryMachineBL(stationaryMachineFE, sccFE, sccInOutParamter,
                sdmFE, sdmInOutParamter, ssFE, ssInOutParamter, boolToUnitInOutParameter, tempInOutUintToBool);
        }

        #endregion ctor

        #region IDisposable

        /// <summary>
        /// Every footer property must be assigned before Dispose, because each one is dereferenced
        /// without a null check. The business object is disposed last.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();

            MachineParameterFooter.Dispose();
            EncoderFooter.Dispose();
            AutoResetFooter.Dispose();
            ReactionTimeFooter.Dispose();
            SpeedLimitTransFooter.Dispose();
            StopRampsFooter.Dispose();
            SpeedMonitoringFooter.Dispose();

            _smBl.Dispose();
        }

        #endregion IDispose

        #region overridden methods
        /// <summary>
        /// Raises OnJumpToContent with the given content string so that subscribers receive it.
        /// </summary>
        public void NavigateToContent(string content)
        {
            EventHelper.UnsafeFire(OnJumpToContent, content);
        }
        #endregion overridden methods

        #region events

        public override event OnJumpToContentHandler OnJumpToContent;

        #endregion events

        #region IDialogVM

        public override bool IsEasyAppDialog
        {
            get { return true; }

        }

        #endregion IDialogVM

        #region properties

        public override string HeadLine
        {
            get { return EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_OverviewPageHeaderTitle; }
        }

        public override string HeadText
        {
            get { return EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_OverviewPageHeaderText; }
        }

        public override string GetPageTitle()
        {
            return EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_OverviewPage;
        }

        /// <summary>
        /// Delegates to the business object, which merges the proposal values into the native
        /// function elements.
        /// </summary>
        public void MergeProposalValues()
        {
            _smBl.MergeProposalValuesToNativeFunctionElements();
        }
        #endregion properties

        public bool ShowEncoderChangedDialog
        {
            get { return _showEncoderChangedDialog; }
            // Raises the change notification for EncoderChangedMessageVisibility rather than for
            // this property, so bound views re-read the computed visibility.
            set
            {
                _showEncoderChangedDialog = value;
                OnPropertyChanged("EncoderChangedMessageVisibility");
            }

        }

        public Visibility EncoderChangedMessageVisibility
        {
            get
            {
                // The message is visible only when the configuration differs and the flag is true.
                // For example, a differing configuration with the flag turned off gives Hidden,
                // which in WPF still reserves the element's layout space.
                if (_smBl.IsEncoderConfigDifferent == false || _showEncoderChangedDialog == false)
                {
                    return Visibility.Hidden;
                }
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// These are plain auto-properties with no change notification. Assigning a new footer
        /// neither updates existing bindings nor disposes the previous footer.
        /// </summary>
        public MachineParameterFooter MachineParameterFooter { get; set; }
        public EncoderFooter EncoderFooter { get; set; }
        public AutomaticErrorResetFooter AutoResetFooter { get; set; }
        public ReactionTimeFooter ReactionTimeFooter { get; set; }
        public SpeedLimitTransitionsFooter SpeedLimitTransFooter { get; set; }
        public StopRampsFooter StopRampsFooter { get; set; }
        public SpeedMonitoringFooter SpeedMonitoringFooter { get; set; }
    }
}
