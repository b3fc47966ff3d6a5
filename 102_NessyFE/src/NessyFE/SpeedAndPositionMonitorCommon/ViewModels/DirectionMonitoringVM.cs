using System.Collections.Generic;
using lib.ResourceManagement;
using lib.WpfExtensions.Core.Data;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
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
    public sealed class DirectionMonitoringVM : BaseFePageViewModel<DirectionMonitoringView>, IBuilderAware
    {
        #region Private fields

        /// <summary>
        /// Null means the page is not in easy-app mode. IsEasyAppMode reads it that way.
        /// </summary>
        private SdmEaDirectionMonitoring _eaDirectionMonitoring;
        private UiExtenderDataInterpreter _eaParamInterpreter;

        #endregion

        /// <summary>
        /// Gets or sets the Speed monitoring in-out.
        /// </summary>
        [ServiceDependency]
        public IInOutBL InOutBL { get; set; }

        /// <summary>
        /// Gets or sets the Speed monitoring model.
        /// </summary>
        [ServiceDependency]
        public ISpeedMonitorBL BL { get; set; }

        /// <summary>
        /// Initializes a new DirectionMonitoringVM model.
        /// </summary>
        public DirectionMonitoringVM(IResourcePackage resourcePackage) : base(resourcePackage)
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
                // The field is assigned before the interpreter is built, so the easy-app getters
                // it reads already see the new model.
                _eaDirectionMonitoring = value;
                // The interpreter is created only for a non-null value. Setting null keeps any
                // earlier interpreter until Dispose.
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
            // The shared input object is returned as is. Its label is not changed here.
            get { return InOutBL.ForwardDirection; }
        }

        /// <summary>
        /// Gets input state object for backward enable
        /// </summary>
        public IUIData InputBackwardEnable
        {
            get { return InOutBL.BackwardDirection; }
        }

        /// <summary>
        /// Returns the page title.
        /// </summary>
        /// <returns></returns>
        public override string GetPageTitle()
        {
            return SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonDirectionMonitoringPageTitle;
        }

        /// <summary>
        /// INT array from which the parameters are taken to display the highlighted hardware inputs.
        /// </summary>
        public override IEnumerable<int> HeadHighlightInputs
        {
            get
            {
                // A new list is built on each read, so callers cannot alter the values seen by
                // later reads.
                return new List<int> { 2, 3 };
            }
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
            get { return SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonDirectionMonitoringPageTitle; }
        }

        /// <summary>
        /// Gets the header infotext.
        /// </summary>
        /// <value>
        /// The header infotext.
        /// </value>
        public override string HeadText
        {
            // The info text comes from its own resource string, separate from the title.
            get { return SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonDirectionMonitoringPageInfoText; }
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

        #region IBuilderAware members

        /// <summary>
        /// OnBuiltUp.
        /// </summary>
        /// <param name="id">ID</param>
        public void OnBuiltUp(string id)
        {
        }

        /// <summary>
        /// On tearing down.
        /// </summary>
        public void OnTearingDown()
        {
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
            get
            {
                // Returns null when not in easy-app mode, so binding to it without a model does
                // not throw.
                return EaDirectionMonitoring != null ? EaDirectionMonitoring.InputForwardEnable : null;
            }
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
            get
            {
                // Returns null when not in easy-app mode, so binding to it without a model does
                // not throw.
                return EaDirectionMonitoring != null ? EaDirectionMonitoring.InputBackwardEnable : null;
            }
        }

        #endregion

        #endregion

        #region IDisposable

        /// <summary>
        /// cleanup objects.
        /// </summary>
        public override void Dispose()
        {
            // The base is disposed first. The interpreter is disposed before the easy-app model it
            // reads from.
            base.Dispose();
            if (_eaParamInterpreter != null)
                _eaParamInterpreter.Dispose();
            if (EaDirectionMonitoring != null)
                EaDirectionMonitoring.Dispose();
            // The footer provider is disposed here along with the page's own objects.
            if (FooterProvider != null)
                FooterProvider.Dispose();
        }

        #endregion
    }
}
