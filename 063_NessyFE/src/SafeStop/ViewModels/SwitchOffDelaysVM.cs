/*
 * View model for the switch-off delays page. It shows the brake-enable and torque-enable off
 * delays from the injected ISafeStopBL. When an SsEaSwitchOffDelays object is assigned, the page
 * switches to easy-app mode. That assignment also creates a UiExtenderDataInterpreter, which
 * receives ChangeEasyAppState and the two easy-app delay entries. Dispose releases that
 * interpreter and then the base view model.
 */
#region Using Directives

using System.Collections.Generic;

using lib.ResourceManagement;
using lib.WpfExtensions.Core.Data;

using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;

using Dorreren.FE.Common;
using Dorreren.FE.Common.EasyApps;
using Dorreren.FE.Common.ViewModels;

using NessyFE.SafeStop.BL;
using NessyFE.SafeStop.BL.EasyApp;
using NessyFE.SafeStop.View;

using Dorreren.FE.Common.Properties;
using Dorreren.FE; 

#endregion

namespace NessyFE.SafeStop.ViewModels
{
    internal class SwitchOffDelaysVM : BaseFePageViewModel<SwitchOffDelaysView>, IBuilderAware
    {
        #region Fields

        /// <summary>
        /// Non-null only in easy-app mode; IsEasyAppMode and both easy-app delay properties depend
        /// on it.
        /// </summary>
        private SsEaSwitchOffDelays _eaSwitchOffDelays;
        /// <summary>
        /// Created by the EaSwitchOffDelays setter and disposed in Dispose; it stays null when no
        /// easy-app object is ever assigned.
        /// </summary>
        private UiExtenderDataInterpreter _eaParamInterpreter;

        #endregion

        public SwitchOffDelaysVM() : base(SsResourcePackage.Resources)
        {
        }

        #region Methods

        public override string GetPageTitle()
        {
            return SsResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSafeStopSlopeSwitchOfDelaysPageTitle;
        }

        #endregion

        #region Properties

        public SsEaSwitchOffDelays EaSwitchOffDelays
        {
            get { return _eaSwitchOffDelays; }
            // A non-null value creates the interpreter from the two easy-app getters below, which
            // read the field just stored; assigning null only clears the field.
            set
            {
                _eaSwitchOffDelays = value;

                if(value != null)
                {
                    _eaParamInterpreter = new UiExtenderDataInterpreter(ChangeEasyAppState, EasyAppBrakeEnableOffDelay,
                                                                        EasyAppTorqueEnableOffDelay);
                }
            }
        }

        /// <summary>
        /// Filled by dependency injection; BrakeEnableOffDelay and TorqueEnableOffDelay dereference
        /// it.
        /// </summary>
        [ServiceDependency]
        // ReSharper disable once UnusedMember.Global
        public ISafeStopBL SafeStopBL { get; set; }
        #endregion

        #region IBuilderAware

        /// <summary>
        /// OnBuiltUp and OnTearingDown from IBuilderAware do nothing here.
        /// </summary>
        public void OnBuiltUp(string id)
        {
        }

        public void OnTearingDown()
        {
        }

        #endregion

        public override string HeadLine
        {
            get { return SsResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSafeStopSlopeSwitchOfDelaysPageTitle; }
        }

        public IUIData BrakeEnableOffDelay
        {
            get { return SafeStopBL.BrakeEnableOffDelay; }
        }

        public IUIData TorqueEnableOffDelay
        {
            get { return SafeStopBL.TorqueEnableOffDelay; }
        }
        
        public override IEnumerable<int> HeadHighlightOutputs
        {
            // Builds a new list on each get, holding the Stopped and the two reset-required
            // outputs.
            get { return new List<int> { (int)eOutput.Stopped, (int)eOutput.SafeStop1ResetRequired, (int)eOutput.SafeStop2ResetRequired }; }
        }
        
        public object IsEasyAppMode
        {
            // Returns a boxed bool: true once an easy-app object has been assigned.
            get { return EaSwitchOffDelays != null; }
        }
 
        /// <summary>
        /// Returns null outside easy-app mode, otherwise the brake delay entry of the easy-app
        /// object.
        /// </summary>
        public UiExtenderData EasyAppBrakeEnableOffDelay
        {
            get
            {
                // ReSharper disable once ConvertIfStatementToNullCoalescingExpression
                if(EaSwitchOffDelays == null)
                {
                    return null;
                }

                return EaSwitchOffDelays.BrakeEnableOffDelay;
            }
        }

        /// <summary>
        /// Returns null outside easy-app mode, otherwise the torque delay entry.
        /// </summary>
        public UiExtenderData EasyAppTorqueEnableOffDelay
        {
            get
            {
                // ReSharper disable once ConvertIfStatementToNullCoalescingExpression
                if(EaSwitchOffDelays == null)
                {
                    return null;
                }

                return EaSwitchOffDelays.TorqueEnableOffDelay;
            }
        }

        public override void Dispose()
        {
            // The null-conditional call covers view models that never entered easy-app mode.
            _eaParamInterpreter?.Dispose();
            base.Dispose();
        }
    }
}
