/*
 * Backs the speed-output-mode page. It exposes the three output-mode choices of an injected
 * ISpeedCrossCheckBL, optional easy-app entries for them, and header highlights for Input1, Input2
 * and the DistInRef output. Injection through SpeedCrossCheckBL subscribes to the BL's change
 * events when it implements INotifyPropertyChanged, and only SpeedOutputMode changes are passed on
 * to the bindings. Assigning EaSpeedOutputMode builds the easy-app interpreter; Dispose removes
 * the subscription and releases the interpreter and the footer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Practices.CompositeUI;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.EasyApps;
using Dorreren.FE.Common.ViewModels;
using NessyFE.SpeedCrossCheck.BL.V1.EasyApp;
using NessyFE.SpeedCrossCheck.Contracts;
using NessyFE.SpeedCrossCheck.View;
using lib.ResourceManagement;
using SpeedCrossCheckCommon;
using lib.WpfExtensions.Core.Data;
using Microsoft.Practices.ObjectBuilder;

namespace NessyFE.SpeedCrossCheck.ViewModels
{
    internal sealed class SccSpeedOutputModeVM : BaseFePageViewModel<SccSpeedOutputModeView>, IBuilderAware
    {
        /// <summary>
        /// Injected through the ServiceDependency property rather than the parameterless
        /// constructor, so it stays null until the container sets it.
        /// </summary>
        private ISpeedCrossCheckBL _speedCrossCheckBL;
        private SccEaSpeedOutputMode _eaSpeedOutputMode;
        /// <summary>
        /// Created only when a non-null easy app is assigned.
        /// </summary>
        private UiExtenderDataInterpreter _eaParamInterpreter;

        public SccSpeedOutputModeVM()
            : base(SccResourcePackage.Resources)
        {
        }

        public override void Dispose()
        {
            base.Dispose();
            // Uses the same cast as the setter, so it unsubscribes only when a handler could have
            // been attached.
            var speedCrossCheckBl = _speedCrossCheckBL as INotifyPropertyChanged;
            if (speedCrossCheckBl != null)
            {
                speedCrossCheckBl.PropertyChanged -= NotifyOnPropertyChanged;
            }
            if (_eaParamInterpreter != null)
                _eaParamInterpreter.Dispose();
            if (FooterProvider != null)
            {
                FooterProvider.Dispose();
            }
        }

        public SccEaSpeedOutputMode EaSpeedOutputMode
        {
            get { return _eaSpeedOutputMode; }

            set
            {
                // Assigned before the array is built, because the EasyApp* getters read
                // EaSpeedOutputMode.
                _eaSpeedOutputMode = value;
                if (value != null)
                {
                    // The entries go to the interpreter in the order MotionIn1, Mean, Greater,
                    // which differs from the order of the getters below.
                    UiExtenderData[] easyAppUiExtenderData =
                        new UiExtenderData[]
                        {
                            EasyAppSpeedModeMotionIn1, 
                            EasyAppSpeedModeMean,
                            EasyAppSpeedModeGreater
                        };

                    // The interpreter receives the base class's ChangeEasyAppState callback and is
                    // kept so Dispose can release it.
                    _eaParamInterpreter = new UiExtenderDataInterpreter(ChangeEasyAppState, easyAppUiExtenderData);
                }   
            }
        }

        public override IEnumerable<int> HeadHighlightInputs
        {
            get
            {
                // Both measured inputs are highlighted, because the output mode is chosen from
                // them.
                return new List<int>
                { 
                    (int)CrossCheckInputVariablen.Input1,
                    (int)CrossCheckInputVariablen.Input2
                };
            }
        }

        public override IEnumerable<int> HeadHighlightOutputs
        {
            get
            {
                return new List<int>
                { 
                    (int)OutputVariablen.DistInRef 
                };
            }
        }

        public override string HeadLine
        {
            get { return SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModeHeaderText; }
        }
        
        public override string HeadText
        {
            get { return SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModeInfoText; }
        }

        public override bool ShowHeaderInfo
        {
            get { return true; }
        }

        #region IBuilderAware implementation

        public void OnBuiltUp(string id)
        {
        }

        public void OnTearingDown()
        {
        }
        #endregion // IBuilderAware implementation

        [ServiceDependency]
        public ISpeedCrossCheckBL SpeedCrossCheckBL
        {
            get
            {
                return _speedCrossCheckBL;
            }
            set
            {
                _speedCrossCheckBL = value;
                // The BL is stored whatever its type; the handler is attached only when it can
                // raise change events.
                var speedCrossCheckBl = _speedCrossCheckBL as INotifyPropertyChanged;
                if (speedCrossCheckBl != null)
                {
                    speedCrossCheckBl.PropertyChanged += NotifyOnPropertyChanged;
                }
            }
        }

        private void NotifyOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // All other names are ignored, so only SpeedOutputMode bindings refresh.
            if (propertyChangedEventArgs.PropertyName.Equals("SpeedOutputMode"))
            {
                OnPropertyChanged(propertyChangedEventArgs.PropertyName);
            }
        }

        #region EasyApp

        /// <summary>
        /// Typed as Object, so bindings receive a boxed bool that is true once an easy app is
        /// assigned.
        /// </summary>
        public Object IsEasyAppMode
        {
            get { return EaSpeedOutputMode != null; }
        }

        public UiExtenderData EasyAppSpeedModeMotionIn1
        {
            get
            {
                if (EaSpeedOutputMode == null)
                    return null;
                return EaSpeedOutputMode.SpeedModeMotionIn1;
            }
        }

        public UiExtenderData EasyAppSpeedModeGreater
        {
            get
            {
                if (EaSpeedOutputMode == null)
                    return null;
                return EaSpeedOutputMode.SpeedModeGreater;
            }
        }

        public UiExtenderData EasyAppSpeedModeMean
        {
            get
            {
                if (EaSpeedOutputMode == null)
                    return null;
                return EaSpeedOutputMode.SpeedModeMean;
            }
        }
        #endregion

        /// <summary>
        /// All three choices read through the property, so they throw until the BL has been
        /// injected.
        /// </summary>
        public UIData SpeedOutputModeMotionIn1
        {
            get { return SpeedCrossCheckBL.SpeedOutputModeMotionIn1; }
        }

        public UIData SpeedOutputModeGreater
        {
            get { return SpeedCrossCheckBL.SpeedOutputModeGreater; }
        }

        public UIData SpeedOutputModeMean
        {
            get { return SpeedCrossCheckBL.SpeedOutputModeMean; }
        }

        public override string GetPageTitle()
        {
            return SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModePageTitle;
        }
    }
}
