using lib.ResourceManagement;
using lib.WpfExtensions.Core.Data;
using NessyFE.SpeedAndPositionMonitorCommon.BL;
using NessyFE.SpeedAndPositionMonitorCommon.View;
using Dorreren.FE.Common.EasyApps;
using Dorreren.FE.Common.ViewModels;
using NessyFE.SpeedAndPositionMonitorCommon.BL.EasyApp;

namespace NessyFE.SpeedAndPositionMonitorCommon.ViewModels
{
    /// <summary>
    /// View-Model enriching the <see cref="BL.ISpeedMonitorBL"/> with usability methods to the View.
    /// </summary>
    public class MaxSpeedVM : BaseFePageViewModel<MaxSpeedView>
    {
        #region Private fields
        /// <summary>
        /// Null means the page is not in easy-app mode. IsEasyAppMode and EasyAppMaxSpeed read it
        /// that way.
        /// </summary>
        private SdmEaMaxSpeed _eaMaxSpeed;
        private UiExtenderDataInterpreter _eaParamInterpreter;
        #endregion

        /// <summary>
        /// Creates a new Speed Monitoring View-model.
        /// </summary>
        public MaxSpeedVM()
            : base(SdmResourcePackage.Resources)
        { }

        /// <summary>
        /// Gets or sets the Speed monitoring model.
        /// </summary>
        public ISpeedMonitorBL SpeedMonitorBL { get; set; }

        /// <summary>
        /// Gets or sets the easy app max speed.
        /// </summary>
        /// <value>
        /// The easy app max speed.
        /// </value>
        public SdmEaMaxSpeed EaMaxSpeed
        {
            get { return _eaMaxSpeed; }
            set
            {
                // The field is assigned before the interpreter is built, because EasyAppMaxSpeed
                // reads through EaMaxSpeed and would otherwise pass null.
                _eaMaxSpeed = value;
                // The interpreter is created only for a non-null value. Setting null keeps any
                // earlier interpreter until Dispose.
                if (value != null)
                {
                    _eaParamInterpreter = new UiExtenderDataInterpreter(ChangeEasyAppState, EasyAppMaxSpeed);
                }
            }
        }

        /// <summary>
        /// Returns the page title
        /// </summary>
        /// <returns></returns>
        public override string GetPageTitle()
        {
            return SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonMaxSpeedPageTitle;
        }

        /// <summary>
        /// Gets the header info title.
        /// </summary>
        /// <value>
        /// The header info title.
        /// </value>
        public override string HeadLine
        {
            get { return SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonMaxSpeedPageTitle; }
        }

        /// <summary>
        /// Gets the header info text.
        /// </summary>
        /// <value>
        /// The header info text.
        /// </value>
        public override string HeadText
        {
            get { return SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonMaxSpeedPageInfoText; }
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

        /// <summary>
        /// Gets input max speed input
        /// </summary>
        public IUIData MaxSpeedValue
        {
            // SpeedMonitorBL carries no ServiceDependency attribute and must be assigned before
            // the view binds. With null, these getters throw NullReferenceException.
            get { return SpeedMonitorBL.MaxSpeed; }
        }

        /// <summary>
        /// Gets the max speed unit string.
        /// </summary>
        /// <value>
        /// The max speed unit string.
        /// </value>
        public string MaxSpeedUnitString
        {
            // The unit string is read anew on each access. The value shown follows whatever unit
            // the adapter currently has selected.
            get { return SpeedMonitorBL.MotionUiParameterAdapter.SelectedSpeedUnitString; }
        }

        /// <summary>
        /// Gets input max speed input
        /// </summary>
        public IUIData BaseMaxSpeedValue
        {
            get { return SpeedMonitorBL.BaseMaxSpeed; }
        }

        /// <summary>
        /// Gets the easy app max speed.
        /// </summary>
        /// <value>
        /// The easy app max speed.
        /// </value>
        public UiExtenderData EasyAppMaxSpeed
        {
            // Returns null when not in easy-app mode, so the interpreter and bindings get no value
            // and no exception.
            get { return EaMaxSpeed != null ? EaMaxSpeed.MaxSpeed : null; }
        }

        /// <summary>
        /// Determines if model is in easy-app-mode.
        /// </summary>
        public object IsEasyAppMode
        {
            // This is a boxed bool exposed as object, for binding.
            get { return EaMaxSpeed != null; }
        }

        /// <summary>
        /// Dispose all data.
        /// </summary>
        public override void Dispose()
        {
            // The base is disposed first. The interpreter is disposed before the easy-app model
            // its value comes from.
            base.Dispose();
            if (_eaParamInterpreter != null)
                _eaParamInterpreter.Dispose();
            if (EaMaxSpeed != null)
                EaMaxSpeed.Dispose();
        }
    }
}
