/*
 * Presents the speed cross check tolerance limit settings as a bindable page. The numeric limit
 * and timer values are passed straight through from the speed cross check business logic. The
 * on/off state of the second and third limit is stored in the Activated flag of function block
 * inputs 4 and 5. Toggling a limit writes that flag, informs the business logic, raises change
 * notifications for every dependent binding (including the diagram images) and refreshes the
 * footer. Change events from the business logic and from the function block parameters are
 * forwarded into the page's own notifications, and Dispose removes both subscriptions.
 */
using System;
using System.Windows;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.Helper;
using Dorreren.AppEditor.LogicEditor.Common.Helper;
using Dorreren.FE.Common.ViewModels;
using NessyFE.SpeedCrossCheck.Contracts;
using NessyFE.SpeedCrossCheck.View;

namespace NessyFE.SpeedCrossCheck.ViewModels
{
    internal sealed class Nfsccv2ToleranceLimitsVM : BaseFePageViewModel<SccToleranceLimitsView>, IBuilderAware
    {
        /// <summary>
        /// Source of all displayed limit and timer values; it is also observed for property changes
        /// when it implements INotifyPropertyChanged.
        /// </summary>
        private readonly ISpeedCrossCheckBL _speedCrossCheckBL;
        /// <summary>
        /// Kept so Dispose can unsubscribe from the same object that SetFunctionBlockInOutParameter
        /// subscribed to.
        /// </summary>
        private IFunctionBlockInOutParamter _fbInOutParameter;


        /// <summary>
        /// The subscription is made only if the business logic object raises property changes;
        /// otherwise the page never refreshes from it and relies solely on its own notifications.
        /// </summary>
        public Nfsccv2ToleranceLimitsVM(ISpeedCrossCheckBL speedCrossCheckBL) 
          : base(SccResourcePackage.Resources)
        {
            this._speedCrossCheckBL = speedCrossCheckBL;

            var bl = _speedCrossCheckBL as System.ComponentModel.INotifyPropertyChanged;
            if (bl != null)
                bl.PropertyChanged += NotifyPropChangeOnPropertyChanged;
        }

        /// <summary>
        /// Mirrors the subscriptions made in the constructor and SetFunctionBlockInOutParameter, so
        /// the business logic and the function block stop calling back into a discarded page.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            var bl = _speedCrossCheckBL as System.ComponentModel.INotifyPropertyChanged;
            if (bl != null)
                bl.PropertyChanged -= NotifyPropChangeOnPropertyChanged;

            if(_fbInOutParameter!=null)
                _fbInOutParameter.InOutParamterChanged -= FBInOutParameterOnInOutParamterChanged;
            
            if (FooterProvider != null)
                FooterProvider.Dispose();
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
            // A reset of all tolerance limits to defaults also switches limit 2 off, and the
            // EnableLimit2 setter cascades that to limit 3. The setter's own notifications use
            // other names, so this branch does not re-enter itself.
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
        /// Only the two flags are re-announced here; the images and timer enables that depend on
        /// them are not refreshed by this handler.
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
        /// Picks one of three diagrams: both limits on gives variant 03, limit 2 alone gives 02,
        /// and anything else gives 01. For example, limit 2 on with limit 3 off loads 02, while
        /// limit 3 on with limit 2 off falls through to 01.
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
    }
}
