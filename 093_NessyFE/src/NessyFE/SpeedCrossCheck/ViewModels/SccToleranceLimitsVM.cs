/*
 * Drives the speed cross check tolerance limit page. Limit and timer values come straight from the
 * speed cross check business logic, while the on/off state of the second and third limit lives in
 * the Activated flag of function block inputs 4 and 5. Switching a limit writes that flag, tells
 * the business logic, raises notifications for all dependent bindings and refreshes the footer.
 * Assigning EaToleranceLimits builds an extender data interpreter over the EasyApp tolerance data
 * that the EasyApp bindings expose. Business logic and function block change events are forwarded
 * into the page's notifications, and Dispose undoes those subscriptions and disposes the
 * interpreter.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.EasyApps;
using Dorreren.FE.Common.Helper;
using Dorreren.AppEditor.LogicEditor.Common.Helper;
using Dorreren.FE.Common.ViewModels;
using NessyFE.SpeedCrossCheck.BL.V1.EasyApp;
using NessyFE.SpeedCrossCheck.Contracts;
using NessyFE.SpeedCrossCheck.View;

namespace NessyFE.SpeedCrossCheck.ViewModels
{
    internal sealed class SccToleranceLimitsVM : BaseFePageViewModel<SccToleranceLimitsView>, IBuilderAware
    {
        /// <summary>
        /// Source of all displayed limit and timer values; it is also observed for property changes
        /// when it implements INotifyPropertyChanged.
        /// </summary>
        private readonly ISpeedCrossCheckBL _speedCrossCheckBL;
        /// <summary>
        /// Null outside EasyApp mode; IsEasyAppMode and the EasyApp getters at the end of the class
        /// test it.
        /// </summary>
        private SccEaToleranceLimits _eaToleranceLimits;
        /// <summary>
        /// Created by the EaToleranceLimits setter and disposed in Dispose.
        /// </summary>
        private UiExtenderDataInterpreter _eaParamInterpreter;
        /// <summary>
        /// Kept so Dispose can detach from the same object that SetFunctionBlockInOutParameter
        /// subscribed to.
        /// </summary>
        private IFunctionBlockInOutParamter _fbInOutParameter;


        /// <summary>
        /// The subscription is made only if the business logic object raises property changes;
        /// otherwise the page never refreshes from it.
        /// </summary>
        public SccToleranceLimitsVM(ISpeedCrossCheckBL speedCrossCheckBL) 
          : base(SccResourcePackage.Resources)
        {
            this._speedCrossCheckBL = speedCrossCheckBL;

            var bl = _speedCrossCheckBL as System.ComponentModel.INotifyPropertyChanged;
            if (bl != null)
                bl.PropertyChanged += NotifyPropChangeOnPropertyChanged;
        }

        /// <summary>
        /// Releases the business logic and function block subscriptions and the interpreter, so
        /// none of them keep calling into a discarded page.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            var bl = _speedCrossCheckBL as System.ComponentModel.INotifyPropertyChanged;
            if (bl != null)
                bl.PropertyChanged -= NotifyPropChangeOnPropertyChanged;

            if (_eaParamInterpreter != null)
                _eaParamInterpreter.Dispose();

            if (_fbInOutParameter != null)
                _fbInOutParameter.InOutParamterChanged -= FBInOutParameterOnInOutParamterChanged;
            
            if (FooterProvider != null)
                FooterProvider.Dispose();
        }

        public SccEaToleranceLimits EaToleranceLimits
        {
            get { return _eaToleranceLimits; }
            set
            {
                // The field is set before the interpreter is built so that
                // EasyAppAbsSpeedDifLimit, EasyAppFirstSeedDiff and TimeLimtsExtenderData, read
                // just below, return data from the new value instead of null.
                _eaToleranceLimits = value;
                if (value != null)
                {
                    // Each non-null assignment builds a fresh interpreter over the absolute
                    // tolerance and first speed difference data, with ChangeEasyAppState passed as
                    // its first argument.
                    _eaParamInterpreter = new UiExtenderDataInterpreter(ChangeEasyAppState,
                                                                        EasyAppAbsSpeedDifLimit,
                                                                        EasyAppFirstSeedDiff
                                                                        );
                    // The complex time limit data is appended after construction rather than
                    // passed to the constructor.
                    _eaParamInterpreter.AppendComplexData(TimeLimtsExtenderData);
                }
            }
        }

        /// <summary>
        /// Inputs 4 and 5 are the same inputs whose Activated flags back EnableLimit2 and
        /// EnableLimit3. A new list is returned on every read.
        /// </summary>
        public override IEnumerable<int> HeadHighlightInputs
        {
            get
            {
                return new List<int>()
                  {
                      0,
                      1,
                      4,
                      5,
                  };
            }
        }

        public override IEnumerable<int> HeadHighlightOutputs
        {
            get
            {
                return new List<int>()
                  {
                      1
                  };
            }
        }

        /// <summary>
        /// Both IBuilderAware callbacks are empty; setup and teardown happen in the constructor and
        /// Dispose instead.
        /// </summary>
        public void OnBuiltUp(string id)
        { }

        public void OnTearingDown()
        { }
        
        private void NotifyPropChangeOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs propertyChangedEventArgs)
        {
            OnPropertyChanged(propertyChangedEventArgs.PropertyName);
        }

        /// <summary>
        /// Every notification raised inside this class, including forwarded business logic events,
        /// passes through here before reaching the base implementation.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            // A reset of all tolerance limits to defaults also switches limit 2 off, which the
            // EnableLimit2 setter cascades to limit 3. The setter raises other names, so this
            // branch does not recurse.
            if (propertyName.Equals("SetAllToleranceLimitsToDefault"))
                EnableLimit2 = false;

            base.OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// In addition to the base handling, the parameter object is subscribed so that changes
        /// made to its inputs elsewhere refresh the two limit check boxes.
        /// </summary>
        public override void SetFunctionBlockInOutParameter(IFunctionBlockInOutParamter fbInOutParameter)
        {
            base.SetFunctionBlockInOutParameter(fbInOutParameter);
            _fbInOutParameter = fbInOutParameter;
            _fbInOutParameter.InOutParamterChanged += FBInOutParameterOnInOutParamterChanged;
        }

        /// <summary>
        /// Only the two flags are re-announced; the images and timer enables derived from them are
        /// not refreshed here.
        /// </summary>
        private void FBInOutParameterOnInOutParamterChanged()
        {
            OnPropertyChanged("EnableLimit2");
            OnPropertyChanged("EnableLimit3");
        }

        public override string GetPageTitle()
        {
            return SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsPageTitle;
        }

        public override string HeadLine
        {
            get
            {
                return SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsHeaderText;
            }
        }

        public override string HeadText
        {
            get
            {
                return SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsInfoText;
            }
        }

        public override bool ShowHeaderInfo
        {
            get
            {
                return true;
            }
        }

        public lib.WpfExtensions.Core.Data.IUIData EnableLimitExceedTimer1
        {
            get { return _speedCrossCheckBL.EnableFirstLimitExceedTimer; }
        }

        public lib.WpfExtensions.Core.Data.IUIData EnableLimitExceedTimer2
        {
            get { return _speedCrossCheckBL.EnableSecondLimitExceedTimer; }
        }
        
        public lib.WpfExtensions.Core.Data.IUIData AbsSpeedDifLimit
        {
            get { return _speedCrossCheckBL.AbsolutSpeedDifLimit; }
        }

        public lib.WpfExtensions.Core.Data.IUIData FirstSpeedDifference
        {
            get { return _speedCrossCheckBL.FirstSpeedDifference; }
        }

        public lib.WpfExtensions.Core.Data.IUIData SecondSpeedDifference
        {
            get { return _speedCrossCheckBL.SecondSpeedDifference; }
        }

        public lib.WpfExtensions.Core.Data.IUIData ThirdSpeedDifference
        {
            get { return _speedCrossCheckBL.ThirdSpeedDifference; }
        }

        public lib.WpfExtensions.Core.Data.IUIData FirstLimitExceedTimer
        {
            get { return _speedCrossCheckBL.FirstLimitExceedTimer; }
        }

        public lib.WpfExtensions.Core.Data.IUIData SecondLimitExceedTimer
        {
            get { return _speedCrossCheckBL.SecondLimitExceedTimer; }
        }

        /// <summary>
        /// Hidden, unlike Collapsed, keeps the text's layout space reserved, so the page does not
        /// shift when the speed compare mode changes.
        /// </summary>
        public Visibility SccDisabledTextVisible {
            get { return (_speedCrossCheckBL.SpeedCompareModeDisabled.Value ? Visibility.Visible : Visibility.Hidden); }
        }

        /// <summary>
        /// Backed by function block input 4 rather than by a field, so the state is held by the
        /// function block itself.
        /// </summary>
        public bool EnableLimit2
        {
            get { return FbInOutParameter.Inputs[4].Activated; }
            set
            {
                if (FbInOutParameter != null)
                    FbInOutParameter.Inputs[4].Activated = value;

                // Limit 3 cannot stay on without limit 2. Turning limit 2 off first clears limit 3
                // through its setter, which also reports that change to the business logic.
                if (value == false)
                    EnableLimit3 = false;

                _speedCrossCheckBL.ChangeSecondSpeedEnable(value);

                // These names cover every binding whose value depends on limit 2, including the
                // images chosen from both flags.
                OnPropertyChanged("EnableLimit2");
                OnPropertyChanged("EnableLimitExceedTimer1");
                OnPropertyChanged("EnableLimit3");
                OnPropertyChanged("EnableLimitExceedTimer2");
                OnPropertyChanged("ToleranceLimitImage");
                OnPropertyChanged("ToleranceLimitImagePopUp");
            
                FooterProvider.UpdateFooter();
            }
        }

        /// <summary>
        /// Backed by function block input 5. Unlike EnableLimit2, changing it never alters the
        /// other limit.
        /// </summary>
        public bool EnableLimit3
        {
            get
            {
                return FbInOutParameter.Inputs[5].Activated;
            }
            set
            {
                if (FbInOutParameter != null)
                    FbInOutParameter.Inputs[5].Activated = value;

                _speedCrossCheckBL.ChangeThirdSpeedEnable(value);

                OnPropertyChanged("EnableLimit3");
                OnPropertyChanged("EnableLimitExceedTimer2");
                OnPropertyChanged("ToleranceLimitImage");
                OnPropertyChanged("ToleranceLimitImagePopUp");
                FooterProvider.UpdateFooter();
            }
        }

        /// <summary>
        /// Both limits on gives variant 03, limit 2 alone gives 02, and anything else gives 01. For
        /// example, limit 3 on with limit 2 off still loads 01.
        /// </summary>
        public System.Windows.Media.Imaging.BitmapSource ToleranceLimitImage
        {
            get
            {
                if (EnableLimit3 && EnableLimit2)
                    return ImageHelper.LoadBitmap(SccResourcePackage.Resources.Bin.Diagramm_SpeedCrossCheck_ToleranceLimits_03);

                if (EnableLimit2)
                    return ImageHelper.LoadBitmap(SccResourcePackage.Resources.Bin.Diagramm_SpeedCrossCheck_ToleranceLimits_02);

                return ImageHelper.LoadBitmap(SccResourcePackage.Resources.Bin.Diagramm_SpeedCrossCheck_ToleranceLimits_01);
            }
        }

        /// <summary>
        /// Makes the same three-way choice as ToleranceLimitImage, but loads the tooltip variants.
        /// </summary>
        public System.Windows.Media.Imaging.BitmapSource ToleranceLimitImagePopUp
        {
            get
            {
                if (EnableLimit3 && EnableLimit2)
                    return ImageHelper.LoadBitmap(SccResourcePackage.Resources.Bin.Diagramm_SpeedCrossCheck_ToleranceLimits_03_Tooltip);

                if (EnableLimit2)
                    return ImageHelper.LoadBitmap(SccResourcePackage.Resources.Bin.Diagramm_SpeedCrossCheck_ToleranceLimits_02_Tooltip);

                return ImageHelper.LoadBitmap(SccResourcePackage.Resources.Bin.Diagramm_SpeedCrossCheck_ToleranceLimits_01_Tooltip);
            }
        }
        
        /// <summary>
        /// True for every speed compare mode except Disable.
        /// </summary>
        public bool ToleranceLimitsEnabled
        {
            get { return _speedCrossCheckBL.SpeedCompareMode != BL.V1.SpeedCompareModeEnum.Disable; }
        }

        #region EasyApp specific data bindings

        /// <summary>
        /// Returns a boxed bool that is true only while EaToleranceLimits is set.
        /// </summary>
        public object IsEasyAppMode
        {
            get { return EaToleranceLimits != null; }
        }

        /// <summary>
        /// Null outside EasyApp mode. The interpreter built in the EaToleranceLimits setter
        /// receives this value.
        /// </summary>
        public UiExtenderData EasyAppAbsSpeedDifLimit
        {
            get
            {
                if (EaToleranceLimits == null)
                    return null;
                return EaToleranceLimits.AbsoluteTolerance;
            }
        }

        public UiExtenderData EasyAppFirstSeedDiff
        {
            get
            {
                if (EaToleranceLimits == null)
                    return null;
                return EaToleranceLimits.FirstSpeedDiff;
            }
        }

        /// <summary>
        /// Null outside EasyApp mode. The EaToleranceLimits setter appends this to the interpreter
        /// after constructing it.
        /// </summary>
        public UiComplexExtenderData TimeLimtsExtenderData
        {
            get
            {
                if (EaToleranceLimits == null)
                    return null;
                return EaToleranceLimits.ToleranceLimitsExtenderData;
            }
        }
        #endregion
    }
}
