/*
 * Backs the valve monitor parameter page. It reads and writes the mode through the IValveMonitorBL
 * and hands the BL's IUIData objects for monitoring and the feedback delays straight to
 * VamParameterView. It also takes the page texts from the module's resource package. ValveMode is
 * the only property with a setter; the others just pass the BL's objects on, so the view model
 * keeps no copy of the values.
 */
using NessyFE.ValveMonitoring.View;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.FE.Common.ViewModels;
using lib.WpfExtensions.Core.Data;
using NessyFE.ValveMonitoring.BL;

namespace NessyFE.ValveMonitoring.ViewModels {
    internal sealed class VamParameterVM : BaseFePageViewModel<VamParameterView>, IBuilderAware {
        private readonly IValveMonitorBL _vamBL;

        /// <summary>
        /// The resource package goes to the base page view model, and the BL is kept for every
        /// property below.
        /// </summary>
        public VamParameterVM(IValveMonitorBL vamBL)
            : base(VamResourcePackage.Resources) {
            _vamBL = vamBL;
        }

        /// <summary>
        /// These ObjectBuilder lifecycle hooks do nothing here.
        /// </summary>
        public void OnBuiltUp(string id) {
        }

        public void OnTearingDown() {
        }

        public override bool ShowHeaderInfo {
            get { return true; }
        }

        public override string HeadLine {
            get {
                return VamResourcePackage.Resources.Strings.cl0NessyFunctionElementsValveMonitorParamterViewHeaderText;
            }
        }

        public override string HeadText {
            get {
                return VamResourcePackage.Resources.Strings.cl0NessyFunctionElementsValveMonitorParamterViewInfoText;
            }
        }

        public ValveMonitorModeEnum ValveMode
        {
            get
            {
                // The getter always reads the mode from the BL, so it shows the value the BL holds
                // after any change.
                return _vamBL.ValveMonitorMode;
            }
            set
            {
                // The BL is updated first so that the change notification makes the binding read
                // back the new mode. The string must match the property name, or the view will not
                // refresh.
                _vamBL.ChangeValveMonitorMode(value);
                OnPropertyChanged("ValveMode");
            }
        }

        /// <summary>
        /// The same IUIData instance is returned each time the BL returns it, so the view binds to
        /// the BL's object itself.
        /// </summary>
        public IUIData ContinuousMonitoring
        {
            get
            {
                return _vamBL.ContinuousMonitoring;
            }
        }

        public IUIData EnableMaxSwitchOnFeedbackDelay
        {
            get
            {
                return _vamBL.EnableMaxSwitchOnFeedbackDelay;
            }
        }

        public IUIData MaxSwitchOnFeedbackDelay
        {
            get
            {
                return _vamBL.MaxSwitchOnFeedbackDelay;
            }
        }

        public IUIData EnableMaxSwitchOffFeedbackDelay
        {
            get
            {
                return _vamBL.EnableMaxSwitchOffFeedbackDelay;
            }
        }

        public IUIData MaxSwitchOffFeedbackDelay
        {
            get
            {
                return _vamBL.MaxSwitchOffFeedbackDelay;
            }
        }

        /// <summary>
        /// This is the same resource string VamSimpleReport uses as its chapter heading, so the
        /// page and the report share one title.
        /// </summary>
        public override string GetPageTitle() {
            return VamResourcePackage.Resources.Strings.cl0NessyFunctionElementsValveMonitorParameterConfigPageTitle;
        }
    }
}
