using System;
using System.Collections.Generic;
using lib.ResourceManagement;
using lib.WpfExtensions.Core.Data;
using Microsoft.Practices.CompositeUI;
using Dorreren.FE.Common.EasyApps;
using Dorreren.FE.Common.ViewModels;
using NessyFE.SpeedAndPositionMonitorCommon.BL;
using NessyFE.SpeedAndPositionMonitorCommon.BL.EasyApp;
using NessyFE.SpeedAndPositionMonitorCommon.View;

namespace NessyFE.SpeedAndPositionMonitorCommon.ViewModels
{
    /// <summary>
    /// ViewModels providing helper logic to handle the GUI.
    /// </summary>
    public sealed class DirectionMonitoringV2VM : BaseFePageViewModel<DirectionMonitoringV2View>
    {
        #region Private fields

        /// <summary>
        /// Null means the page is not in easy-app mode. IsEasyAppMode reads it that way.
        /// </summary>
        private SdmEaDirectionMonitoring _eaDirectionMonitoring;
        private UiExtenderDataInterpreter _eaParamInterpreter;
        private bool _showPositionMonitoring;

        #endregion

        /// <summary>
        /// Gets or sets the Speed and Position Monitor (SPM) V2 in-out.
        /// </summary>
        [ServiceDependency]
        public IInOutBL InOutBL { get; set; }

        /// <summary>
        /// Gets or sets the Speed and position monitor model.
        /// </summary>
        [ServiceDependency]
        public ISpeedMonitorBL BL { get; set; }

        /// <summary>
        /// Initializes a new DirectionMonitoringV2V model.
        /// </summary>
        public DirectionMonitoringV2VM(IResourcePackage resourcePackage) : base(resourcePackage)
        {
        }

        /// <summary>
        /// Gets or sets the easy app direction monitoring.
        /// </summary>
        /// <value>
        /// The ea direction monitoring.
        /// </value>
        public SdmEaDirectionMonitoring EaDirectionMonitoring
        {
            get { return _eaDirectionMonitoring; }
            set
            {
                // The field must be assigned before the interpreter is built, because
                // EasyAppInputBackwardEnable and EasyAppInputForwardEnable read through this
                // property and do not check for null.
                _eaDirectionMonitoring = value;
                // The interpreter is created only for a non-null value. Setting null leaves any
                // earlier interpreter in place until Dispose.
                if (value != null)
                {
                    _eaParamInterpreter = new UiExtenderDataInterpreter(ChangeEasyAppState, EasyAppInputBackwardEnable,
                        EasyAppInputForwardEnable);
                }
            }
        }

        /// <summary>
        /// Gets input state object for forward enable
        /// </summary>
        public IUIData InputForwardEnable
        {
            // The label is cleared on the shared InOutBL object itself, so every binding to that
            // input sees the empty label. The cast throws InvalidCastException unless the input is
            // a UIData.
            get
            {
                InOutBL.ForwardDirection.Label = string.Empty;
                return InOutBL.ForwardDirection;
            }
        }

        /// <summary>
        /// Gets input state object for backward enable
        /// </summary>
        public IUIData InputBackwardEnable
        {
            // Same as InputForwardEnable. The label is blanked on the shared backward input before
            // it is returned.
            get
            {
                InOutBL.BackwardDirection.Label = string.Empty;
                return InOutBL.BackwardDirection;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [show position monitoring].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [show position monitoring]; otherwise, <c>false</c>.
        /// </value>
        public bool ShowPositionMonitoring
        {
            get { return _showPositionMonitoring; }
            set
            {
                // PropertyChanged is raised only on a real change, so repeated sets of the same
                // value cause no binding refresh.
                if (_showPositionMonitoring != value)
                {
                    _showPositionMonitoring = value;
                    OnPropertyChanged("ShowPositionMonitoring");
                }

            }
        }

        /// <summary>
        /// Returns the string ID which is only used for SPM V2.
        /// </summary>
        /// <returns></returns>
        public override string GetPageTitle()
        {
            return SdpmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirPosMonDirectionMonitoringPageTitle;
        }

        /// <summary>
        /// INT array from which the parameters are taken to display the highlighted hardware inputs.
        /// </summary>
        public override IEnumerable<int> HeadHighlightInputs
        {
            // A new list is built on each read, so a caller changing it cannot affect later reads.
            get { return new List<int> { 2, 3 }; }
        }

        /// <summary>
        /// Gets the header infotext.
        /// </summary>
        /// <value>
        /// The header infotext.
        /// </value>
        public override string HeadLine
        {
            // The header line reuses the page title string.
            get { return SdpmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirPosMonDirectionMonitoringPageTitle; }
        }

        /// <summary>
        /// Show extended header information in main window.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [show header information]; otherwise, <c>false</c>.
        /// </value>
        public override bool ShowHeaderInfo
        {
            get { return true; }
        }

        #region EasyApp direction monitoring methods

        /// <summary>
        /// Gets the easy app input forward enable.
        /// </summary>
        /// <value>
        /// The easy app input forward enable.
        /// </value>
        public UiExtenderData EasyAppInputForwardEnable
        {
            // Requires EaDirectionMonitoring to be set. With null this throws
            // NullReferenceException.
            get { return EaDirectionMonitoring.InputForwardEnable; }
        }

        /// <summary>
        /// Determines if model is in easy-app-mode.
        /// </summary>
        public object IsEasyAppMode
        {
            // This is a boxed bool exposed as object, for binding.
            get { return EaDirectionMonitoring != null; }
        }

        /// <summary>
        /// Gets the easy app input backward enable.
        /// </summary>
        /// <value>
        /// The easy app input backward enable.
        /// </value>
        public UiExtenderData EasyAppInputBackwardEnable
        {
            get { return EaDirectionMonitoring.InputBackwardEnable; }
        }

        #endregion

        #region InputPositionMute

        /// <summary>
        /// Gets input state object for position mute
        /// </summary>
        public IUIData InputPositionMute
        {
            get
            {
                ((InOutBL)InOutBL).MutePositionMon.Label = string.Empty;
                return ((InOutBL) InOutBL).MutePositionMon;
            }
        }

        #endregion

        #region InputSpeedEnable

        /// <summary>
        /// Gets input state object for input speed enable ID
        /// (V2 only)
        /// </summary>
        public IUIData InputSpeedEnableID
        {
            get
            {
                InOutBL.InputSpeedEnable.Label = string.Empty;
                return ((InOutBL) InOutBL).InputSpeedEnable;
            }
        }

        #endregion

        #region IDisposable

        /// <summary>
        /// cleanup objects.
        /// </summary>
        public override void Dispose()
        {
            // The base is disposed first. The interpreter is disposed before the easy-app model
            // its values come from.
            base.Dispose();
            if (_eaParamInterpreter != null)
                _eaParamInterpreter.Dispose();
            if (EaDirectionMonitoring != null)
                EaDirectionMonitoring.Dispose();
            // The "as" cast skips disposal for other IInOutBL implementations instead of throwing.
            var inOutBL = InOutBL as InOutBL;
            if (inOutBL != null)
                inOutBL.Dispose();
            if (FooterProvider != null)
                FooterProvider.Dispose();
        }

        #endregion
    }
}
