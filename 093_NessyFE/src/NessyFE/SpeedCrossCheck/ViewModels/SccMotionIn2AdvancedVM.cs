/*
 * Backs the advanced MotionIn2 page. It shows the motion time-out, the signal delay and their
 * activation flags from an ISpeedCrossCheckBL passed to the constructor. The header highlights
 * Input2 and the DistInRef and Motion2 outputs and shows the info text. Assigning
 * EaMotionIn2Advanced enables easy-app mode and binds five easy-app entries to an interpreter;
 * Dispose releases both of them together with the footer.
 */
using System.Collections.Generic;
using System.Windows;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.EasyApps;
using Dorreren.FE.Common.ViewModels;
using NessyFE.SpeedCrossCheck.BL.V1.EasyApp;
using NessyFE.SpeedCrossCheck.Contracts;
using SpeedCrossCheckCommon;
using NessyFE.SpeedCrossCheck.View;
using lib.ResourceManagement;
using lib.WpfExtensions.Core.Data;

namespace NessyFE.SpeedCrossCheck.ViewModels
{
    internal sealed class SccMotionIn2AdvancedVM : BaseFePageViewModel<SccMotionIn2AdvancedView>, IBuilderAware
    {
        /// <summary>
        /// Every value getter reads this without a null check, so the constructor argument must not
        /// be null for the page to bind.
        /// </summary>
        private readonly ISpeedCrossCheckBL _sccBl;
        private SccEaMotionIn2Advanced _eaMotionIn2Advanced;
        /// <summary>
        /// Exists only after a non-null easy app has been assigned.
        /// </summary>
        private UiExtenderDataInterpreter _eaParamInterpreter;

        public SccMotionIn2AdvancedVM(ISpeedCrossCheckBL sccBl)
            : base(SccResourcePackage.Resources)
        {
            _sccBl = sccBl;
        }

        public SccEaMotionIn2Advanced EaMotionIn2Advanced
        {
            get { return _eaMotionIn2Advanced; }
            set
            {
                // Assigned before the array is built, so the EasyApp* getters return the new
                // entries rather than null.
                _eaMotionIn2Advanced = value;
                if (value != null)
                {
                    // Five entries in this order: time-out, signal delay, time-out activated,
                    // time-out deactivated and delay activated.
                    UiExtenderData[] easyAppUiExtenderData =
                        new UiExtenderData[]
                        {
                            EasyAppMotionIn2TimeOut, 
                            EasyAppSignalDelay,
                            EasyAppSignalTimeOutActivated, 
                            EasyAppSignalTimeOutDeactivated,
                            EasyAppSignalDelayActivated
                        };

                    _eaParamInterpreter = new UiExtenderDataInterpreter(ChangeEasyAppState, easyAppUiExtenderData);
                }   
            }
        }

        public override IEnumerable<int> HeadHighlightInputs
        {
            get
            {
                // Only Input2 is marked as the page's input; the two outputs follow below.
                return new List<int> { (int)CrossCheckInputVariablen.Input2 };
            }
        }

        public override IEnumerable<int> HeadHighlightOutputs
        {
            get
            {
                return new List<int> 
                { 
                    (int)OutputVariablen.DistInRef, 
                    (int)OutputVariablen.Motion2 
                };
            }
        }

        public override string HeadLine
        {
            get { return SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvanceSignalDelayHeaderText; }
        }
        
        public override string HeadText
        {
            get { return SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedInfoText; }
        }

        /// <summary>
        /// Always shows the header info, whose text is HeadText.
        /// </summary>
        public override bool ShowHeaderInfo
        {
            get { return true; }
        }

        public override event OnFooterContentChangedHandler OnFooterContentChanged;


        public override string GetPageTitle()
        {
            return SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedPageTitle;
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
        /// The page properties carry the MotionIn2 prefix, while the BL members they read are
        /// MotionTimeOut and MotionDelay.
        /// </summary>
        public IUIData MotionIn2TimeOut
        {
            get { return _sccBl.MotionTimeOut; }
        }

        public IUIData SignalTimeOutActivated
        {
            get { return _sccBl.SignalTimeOutActivated; }
        }

        public IUIData MotionIn2Delay
        {
            get { return _sccBl.MotionDelay; }
        }

        public IUIData SignalDelayActivated
        {
            get { return _sccBl.SignalDelayActivated; }
        }

        public Visibility SignalDelayActivatedInfoVisible
        {
            // Hidden when the BL's SignalDelayActivated value equals false and Visible for
            // anything else; Hidden keeps the info text's layout space.
            get { return _sccBl.SignalDelayActivated.Value == false ? Visibility.Hidden : Visibility.Visible; }
         }

        #region EasyApp

        /// <summary>
        /// True as soon as an easy app has been assigned.
        /// </summary>
        public bool IsEasyAppMode
        {
            get { return EaMotionIn2Advanced != null; }
        }

        public UiExtenderData EasyAppSignalDelayActivated
        {
            get
            {
                if (EaMotionIn2Advanced == null)
                    return null;
                return EaMotionIn2Advanced.SignalDelayActivated;
            }
        }

        public UiExtenderData EasyAppSignalDelay
        {
            get
            {
                if (EaMotionIn2Advanced == null)
                    return null;
                return EaMotionIn2Advanced.SignalDelay;
            }
        }

        public UiExtenderData EasyAppSignalTimeOutActivated
        {
            get
            {
                if (EaMotionIn2Advanced == null)
                    return null;
                return EaMotionIn2Advanced.SignalTimeOutActivated;
            }
        }

        public UiExtenderData EasyAppSignalTimeOutDeactivated
        {
            get
            {
                if (EaMotionIn2Advanced == null)
                    return null;
                return EaMotionIn2Advanced.SignalTimeOutDeactivated;
            }
        }

        public UiExtenderData EasyAppMotionIn2TimeOut
        {
            get
            {
                if (EaMotionIn2Advanced == null)
                    return null;
                return EaMotionIn2Advanced.MotionIn2TimeOut;
            }
        }
        #endregion // EasyApp

        public override void Dispose()
        {
            // The base runs first, then the interpreter is released before the easy app its
            // entries came from, and the footer last.
            base.Dispose();
            if (_eaParamInterpreter != null)
                _eaParamInterpreter.Dispose();
            if(EaMotionIn2Advanced != null)
                EaMotionIn2Advanced.Dispose();

            if (FooterProvider != null)
            {
                FooterProvider.Dispose();
            }
        }
    }
}
