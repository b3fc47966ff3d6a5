/*
 * Backs the speed-compare-mode page. It reads and changes the compare mode, the interpolation
 * values and the motion-input delays through a SpeedCrossCheckV2BL passed to the constructor, and
 * picks diagram bitmaps for the current mode. Property changes raised by that BL are sent through
 * this class's own OnPropertyChanged, which also raises the names of the images and flags derived
 * from them, so the page refreshes them together. Assigning SccEasyApp switches the page into
 * easy-app mode and wires its three compare-mode entries to an interpreter. Dispose detaches from
 * the BL and releases the easy app, the interpreter and the footer.
 */
using System;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.EasyApps;
using Dorreren.FE.Common.Helper;
using Dorreren.AppEditor.LogicEditor.Common.Helper;
using Dorreren.FE.Common.ViewModels;
using NessyFE.SpeedCrossCheck.BL.V1;
using NessyFE.SpeedCrossCheck.BL.V2;
using NessyFE.SpeedCrossCheck.BL.V2.EasyApp;
using NessyFE.SpeedCrossCheck.View;
using lib.ResourceManagement;
using lib.WpfExtensions.Core.Data;

namespace NessyFE.SpeedCrossCheck.ViewModels
{
    internal sealed class Nfsccv2SpeedCompareModeVM : BaseFePageViewModel<Nfsccv2SpeedCompareModeView>, IBuilderAware
    {
        /// <summary>
        /// Shared with the V2 business layer; the handler attached in the constructor is removed
        /// again in Dispose.
        /// </summary>
        private readonly SpeedCrossCheckV2BL _speedCrossCheckBL;
        /// <summary>
        /// Null outside easy-app mode; IsEasyAppMode and the three EasyApp* getters all test this
        /// field.
        /// </summary>
        private Nfsccv2EaSpeedCompareMode _sccEasyApp;
        /// <summary>
        /// Created only when a non-null easy app is assigned, and disposed together with the page.
        /// </summary>
        private UiExtenderDataInterpreter _eaParamInterpreter;

        /// <summary>
        /// A null BL is accepted here and simply not subscribed to, but SpeedCompareMode, both
        /// image pairs and every IUIData getter dereference it, so they need a non-null BL.
        /// </summary>
        public Nfsccv2SpeedCompareModeVM(SpeedCrossCheckV2BL speedCrossCheckBL)
            : base(SccResourcePackage.Resources)
        {
            _speedCrossCheckBL = speedCrossCheckBL;

            if (_speedCrossCheckBL != null)
            {
                // The subscription makes BL-side changes reach this page's bindings; Dispose must
                // remove it again.
                _speedCrossCheckBL.PropertyChanged += OnNotifyPropChangeOnPropertyChanged;
            }        
        }

        /// <summary>
        /// Relays each BL property name through the private OnPropertyChanged below, so a BL change
        /// of SpeedCompareMode or InterpolationMode also refreshes the images derived from them.
        /// </summary>
        private void OnNotifyPropChangeOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs args)
        {
            OnPropertyChanged(args.PropertyName);
        }

        #region IBuilderAware implementation
        /// <summary>
        /// Empty: nothing needs doing when the object builder finishes building or tears down this
        /// instance.
        /// </summary>
        public void OnBuiltUp(string id)
        {
        }

        public void OnTearingDown()
        {
        }
        #endregion // IBuilderAware implementation

        public Nfsccv2EaSpeedCompareMode SccEasyApp
        {
            get { return _sccEasyApp; }

            set
            {
                // The field is assigned before the array is built because the EasyApp* getters
                // read it; building the array first would fill it with nulls.
                _sccEasyApp = value;
                if (value != null)
                {
                    UiExtenderData[] easyAppUiExtenderData =
                        new UiExtenderData[]
                        {
                            EasyAppDisabled, 
                            EasyAppWithSign,
                            EasyAppWithoutSign
                        };

                    // The three entries and the base class's ChangeEasyAppState callback go to one
                    // interpreter, kept in a field so Dispose can release it.
                    _eaParamInterpreter = new UiExtenderDataInterpreter(ChangeEasyAppState, easyAppUiExtenderData);
                }   
            }
        }

        public override string HeadLine
        {
            get
            {
                return SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModePageTitle;
            }
        }

        public SpeedCompareModeEnum SpeedCompareMode
        {
            get
            {
                return _speedCrossCheckBL.SpeedCompareMode;
            }
            set
            {
                // The change is made through the BL; the name is then raised here so the image,
                // the pop-up image and IsInterpolationModeEnabled refresh through
                // OnPropertyChanged.
                _speedCrossCheckBL.ChangeSpeedCompareMode(value);
                OnPropertyChanged("SpeedCompareMode");
            }
        }

        public System.Windows.Media.Imaging.BitmapSource SpeedCompareModeImage
        {
            get
            {
                // Each read loads a fresh bitmap for the mode the BL currently holds. For example,
                // WithSign yields the _02_with_sign diagram. A value outside the three cases gives
                // null, which leaves the image empty.
                switch (_speedCrossCheckBL.SpeedCompareMode)
                {
                    case SpeedCompareModeEnum.Disable:
                        return ImageHelper.LoadBitmap(SccResourcePackage.Resources.Bin.Diagramm_SpeedCrossCheck_SpeedCompareMode_01_disabled, false);
                    case SpeedCompareModeEnum.WithSign:
                        return ImageHelper.LoadBitmap(SccResourcePackage.Resources.Bin.Diagramm_SpeedCrossCheck_SpeedCompareMode_02_with_sign, false);
                    case SpeedCompareModeEnum.WithoutSign :
                        return ImageHelper.LoadBitmap(SccResourcePackage.Resources.Bin.Diagramm_SpeedCrossCheck_SpeedCompareMode_03_without_sign, false);
                    default:
                        return null;
                }
            }
        }

        public System.Windows.Media.Imaging.BitmapSource SpeedCompareModeImagePopUp
        {
            get
            {
                // Same mapping as SpeedCompareModeImage, but it uses the _Tooltip variants for the
                // pop-up.
                switch (_speedCrossCheckBL.SpeedCompareMode)
                {
                    case SpeedCompareModeEnum.Disable:
                        return ImageHelper.LoadBitmap(SccResourcePackage.Resources.Bin.Diagramm_SpeedCrossCheck_SpeedCompareMode_01_disabled_Tooltip, false);
                    case SpeedCompareModeEnum.WithSign:
                        return ImageHelper.LoadBitmap(SccResourcePackage.Resources.Bin.Diagramm_SpeedCrossCheck_SpeedCompareMode_02_with_sign_Tooltip, false);
                    case SpeedCompareModeEnum.WithoutSign :
                        return ImageHelper.LoadBitmap(SccResourcePackage.Resources.Bin.Diagramm_SpeedCrossCheck_SpeedCompareMode_03_without_sign_Tooltip, false);
                    default:
                        return null;
                }
            }
        }

        #region EasyApp

        public bool IsEasyAppMode
        {
            get { return _sccEasyApp != null; }
        }

        public UiExtenderData EasyAppDisabled
        {
            get
            {
                if (_sccEasyApp == null)
                    return null;
                return _sccEasyApp.CompareModeDisabled;
            }
        }

        public UiExtenderData EasyAppWithSign
        {
            get
            {
                if (_sccEasyApp == null)
                    return null;
                return _sccEasyApp.CompareModeWithSign;
            }
        }

        public UiExtenderData EasyAppWithoutSign
        {
            get
            {
                if (_sccEasyApp == null)
                    return null;
                return _sccEasyApp.CompareModeWithoutSign;
            }
        }
        #endregion
        
        public IUIData SpeedCompareModeWithSign
        {
            get { return _speedCrossCheckBL.SpeedCompareModeWithSign; }
        }

        public IUIData SpeedCompareModeWithoutSign
        {
            get { return _speedCrossCheckBL.SpeedCompareModeWithoutSign; }
        }

        public IUIData SpeedCompareModeDisabled
        {
            get { return _speedCrossCheckBL.SpeedCompareModeDisabled; }
        }

        public IUIData InterpolationMode
        {
            get { return _speedCrossCheckBL.InterpolationMode; }
        }

        public IUIData IsInterpolationModeEnabled
        {
            get { return _speedCrossCheckBL.IsInterpolationModeEnabled; }
        }

        public System.Windows.Media.Imaging.BitmapSource InterpolationModeImage
        {
            get { 
                // InterpolationMode.Value must hold a boxed bool; null or any other type makes the
                // cast throw. True picks the Enabled image and false picks the Disabled one.
                if ((bool)InterpolationMode.Value)
                    return ImageHelper.LoadBitmap(SccResourcePackage.Resources.Bin.NF03002_V2_SpeedCrossCheck_Parameter_InterpolationMode_Enabled_Small, false);
                return ImageHelper.LoadBitmap(SccResourcePackage.Resources.Bin.NF03002_V2_SpeedCrossCheck_Parameter_InterpolationMode_Disabled_Small, false);
            }
        }

        public System.Windows.Media.Imaging.BitmapSource InterpolationModePopupImage
        {
            get { 
                // Large counterpart of InterpolationModeImage, chosen by the same flag.
                if ((bool)InterpolationMode.Value)
                    return ImageHelper.LoadBitmap(SccResourcePackage.Resources.Bin.NF03002_V2_SpeedCrossCheck_Parameter_InterpolationMode_Enabled_Large, false);
                return ImageHelper.LoadBitmap(SccResourcePackage.Resources.Bin.NF03002_V2_SpeedCrossCheck_Parameter_InterpolationMode_Disabled_Large, false);
            }
        }

        public IUIData MotionIn1Delay
        {
            get { return _speedCrossCheckBL.MotionIn1Delay; }
        }

        public IUIData MotionIn2Delay
        {
            get { return _speedCrossCheckBL.MotionIn2Delay; }
        }

        /// <summary>
        /// Hides the base method for every call made inside this class. Raising "SpeedCompareMode"
        /// first raises SpeedCompareModeImage, SpeedCompareModeImagePopUp and
        /// IsInterpolationModeEnabled, then the name itself. Those nested calls pass back through
        /// here but match neither test, so there is no loop. propertyName must not be null, because
        /// Equals is called on it.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (propertyName.Equals("SpeedCompareMode"))
            {
                OnPropertyChanged("SpeedCompareModeImage");
                OnPropertyChanged("SpeedCompareModeImagePopUp");
                OnPropertyChanged("IsInterpolationModeEnabled");
            }
            // "InterpolationMode" pulls in both interpolation images, which are computed from its
            // Value.
            if (propertyName.Equals("InterpolationMode"))
            {
                OnPropertyChanged("InterpolationModeImage");
                OnPropertyChanged("InterpolationModePopupImage");
            }
            base.OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// Returns the same resource string as HeadLine.
        /// </summary>
        public override string GetPageTitle()
        {
            return SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModePageTitle;
        }

        public override void Dispose()
        {
            // After the base, this releases what the page owns in turn: the easy app, the BL
            // subscription, the interpreter and the footer. Removing the handler stops the BL from
            // keeping this page reachable through the delegate and from calling into it after
            // disposal.
            base.Dispose();
            if (SccEasyApp != null)
            {
                SccEasyApp.Dispose();
            }
            if (_speedCrossCheckBL != null)
            {
                _speedCrossCheckBL.PropertyChanged -= OnNotifyPropChangeOnPropertyChanged;
            }
            if (_eaParamInterpreter != null)
                _eaParamInterpreter.Dispose();
            if (FooterProvider != null)
            {
                FooterProvider.Dispose();
            }
        }
    }
}
