/*
 * Backs the additional-inputs page, where Input3 and Input4 of the function block are switched on
 * and off and the automatic error reset is shown. The two switches read and write the Activated
 * flags of the function block's in/out parameters, which arrive through
 * SetFunctionBlockInOutParameter. Every InOutParamterChanged event from those parameters raises
 * both switches and AutoResetVisible again. The injected BL supplies AutoErrorReset. Assigning
 * EaAdditionalInputs enables easy-app mode and wires its three entries to an interpreter; Dispose
 * releases the interpreter, the easy app and the parameter subscription.
 */
using System.Collections.Generic;
using System.Windows;
using Microsoft.Practices.CompositeUI;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.EasyApps;
using Dorreren.FE.Common.ViewModels;
using NessyFE.SpeedCrossCheck.BL.V1.EasyApp;
using NessyFE.SpeedCrossCheck.Contracts;
using NessyFE.SpeedCrossCheck.View;
using Norvatec.Nessy.Misc.Utils;
using lib.ResourceManagement;
using lib.WpfExtensions.Core.Data;
using SpeedCrossCheckCommon;
using Microsoft.Practices.ObjectBuilder;

namespace NessyFE.SpeedCrossCheck.ViewModels
{
    class SccAdditionalInputs: BaseFePageViewModel<SccAdditionalInputsView>, IBuilderAware
	{
        /// <summary>
        /// Null until SetFunctionBlockInOutParameter runs. The enable getters index into it without
        /// a check, so that call must come before they are read.
        /// </summary>
        private IFunctionBlockInOutParamter _fbInOutParameter;
        /// <summary>
        /// Built only when a non-null easy app is assigned, and disposed with the page.
        /// </summary>
        private UiExtenderDataInterpreter _eaParamInterpreter;
        private SccEaAdditionalInputs _eaAdditionalInputs;

        public SccAdditionalInputs()
			: base(SccResourcePackage.Resources)
		{
		}

        #region IBuilderAware implementation
        public void OnBuiltUp(string id)
        {
        }

        public void OnTearingDown()
        {
        }
        #endregion // IBuilderAware implementation

        /// <summary>
        /// Injected by the container after construction; AutoReset reads it without a null check.
        /// </summary>
        [ServiceDependency]
        public ISpeedCrossCheckBL SpeedCrossCheckBL { get; set; }

        public SccEaAdditionalInputs EaAdditionalInputs
        {
            get { return _eaAdditionalInputs; }
            set
            {
                // Assigned first because the EasyApp* getters read EaAdditionalInputs while the
                // array below is built.
                _eaAdditionalInputs = value;
                if (value != null)
                {
                    UiExtenderData[] easyAppUiExtenderData =
                        new UiExtenderData[]
                    {
                        EasyAppInputResetData,
                        EasyAppInhibitErrorReaction,
                        EasyAppAutomaticResetDependentUponAbsoluteSpeed
                    };

                    // Hands the entries and the base class's ChangeEasyAppState callback to the
                    // interpreter, which is kept so Dispose can release it.
                    _eaParamInterpreter = new UiExtenderDataInterpreter(ChangeEasyAppState, easyAppUiExtenderData);
                }    
            }
        }

        public override IEnumerable<int> HeadHighlightInputs
        {
            get
            {
                // Highlights Input3 and Input4 in the header, the two inputs this page switches.
                return new List<int>() { (int)CrossCheckInputVariablen.Input3, (int)CrossCheckInputVariablen.Input4 };
            }
        }

        public IUIData AutoReset
        {
            get
            {
                return SpeedCrossCheckBL.AutoErrorReset;
            }
        }

        #region DisableInput
        public bool EnableInputDisable
        {
            get
            {
                // Input3 is the input labelled by InputInhibitContent; reading this before the
                // in/out parameters are set throws.
                return _fbInOutParameter.Inputs[((int) CrossCheckInputVariablen.Input3)].Activated;
            }
            set
            {
                // Without parameters the write is ignored. Otherwise the flag is changed and
                // SetInOutParamterChanged is called to report the change.
                if (_fbInOutParameter != null)
                {
                    _fbInOutParameter.Inputs[((int) CrossCheckInputVariablen.Input3)].Activated = value;
                    _fbInOutParameter.SetInOutParamterChanged();
                }
            }
        }
        #endregion

        #region ResetInput
        public bool EnableInputReset
        {
            get
            {
                // Input4 is the input labelled by InputResetContent; like EnableInputDisable, it
                // needs the parameters to be set.
                return _fbInOutParameter.Inputs[((int) CrossCheckInputVariablen.Input4)].Activated;
            }
            set
            {
                if (_fbInOutParameter != null)
                {
                    _fbInOutParameter.Inputs[((int) CrossCheckInputVariablen.Input4)].Activated = value;
                    _fbInOutParameter.SetInOutParamterChanged();
                }
            }
        }
        #endregion // ResetInput

        public string InputResetContent
        {
            get
            {
                // Fills the shared input-label format with the In4 name, matching the Input4
                // switch; InputInhibitContent below does the same with In3.
                return StringHelper.SafeFormat(SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsInput, 
                    SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsSpeedCrossCheckIn4);
            }
        }

        public string InputInhibitContent
        {
            get
            {
                return StringHelper.SafeFormat(SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsInput, 
                    SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsSpeedCrossCheckIn3);
            }
        }
        
        public Visibility AutoResetVisible
        {
            // Uses Hidden rather than Collapsed, so the auto-reset area keeps its layout space
            // while Input3 is off.
            get { return EnableInputDisable == false ? Visibility.Hidden : Visibility.Visible; }
        }

        /// <summary>
        /// Stores the parameters, subscribes to their change event and refreshes the bindings at
        /// once. A null argument throws at the subscription.
        /// </summary>
        public override void SetFunctionBlockInOutParameter(IFunctionBlockInOutParamter fbInOutParameter)
        {
            _fbInOutParameter = fbInOutParameter;
            _fbInOutParameter.InOutParamterChanged += OnFbInOutParameterOnInOutParamterChanged;
            UpdateInOutConfig();
        }

        private void OnFbInOutParameterOnInOutParamterChanged()
        {
            UpdateInOutConfig();
        }

        /// <summary>
        /// AutoResetVisible is raised together with the switches because it is computed from
        /// EnableInputDisable.
        /// </summary>
        private void UpdateInOutConfig()
        {
            OnPropertyChanged("EnableInputDisable");
            OnPropertyChanged("EnableInputReset");
            OnPropertyChanged("AutoResetVisible");
        }

        public override string GetPageTitle()
        {
            return SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsSpeedCrossCheckSpeedAdditionalInputsPageTitle;
        }

        public override string HeadLine
        {
            get
            {
                return SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsHeadLine;
            }
        }

        public override string HeadText
        {
            get
            {
                return SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsHeadText;
            }
        }

        #region EaControl

        public bool IsEasyAppMode
        {
            get { return EaAdditionalInputs != null; }
        }

        public UiExtenderData EasyAppInputResetData
        {
            // Null outside easy-app mode, like the other two EasyApp* entries.
            get { return EaAdditionalInputs == null ? null : EaAdditionalInputs.ManuelReset; }
        }

        public UiExtenderData EasyAppInhibitErrorReaction
        {
            get { return EaAdditionalInputs == null ? null : EaAdditionalInputs.InhibitErrorReaction; }
        }

        public UiExtenderData EasyAppAutomaticResetDependentUponAbsoluteSpeed
        {
            get { return EaAdditionalInputs == null ? null : EaAdditionalInputs.AutomaticResetDependentUponAbsoluteSpeed; }
        }
        #endregion // EaControl

        /// <summary>
        /// Here base.Dispose runs last, after the interpreter, the easy app and the parameter
        /// subscription have been released.
        /// </summary>
        public override void Dispose()
        {
            if (_eaParamInterpreter != null)
                _eaParamInterpreter.Dispose();

            if (EaAdditionalInputs != null)
                EaAdditionalInputs.Dispose();

            if (_fbInOutParameter != null)
            {
                _fbInOutParameter.InOutParamterChanged -= OnFbInOutParameterOnInOutParamterChanged;
            }
            base.Dispose();
        }
    }
}
