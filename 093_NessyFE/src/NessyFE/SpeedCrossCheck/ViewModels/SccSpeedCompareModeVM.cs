/*
 * Backs the speed compare mode page, offering the choice of disabled, with sign or without sign.
 * The mode is never stored here: the getters read the business layer on each call and the setter
 * writes through it. Business layer notifications and the page's own go through the private
 * OnPropertyChanged, which adds refreshes of both diagrams whenever the mode changes. Guided mode
 * is off until SccEasyApp gets a value that is not null; that assignment builds the interpreter
 * over the three choices. Dispose undoes the subscription and releases the guided data, the
 * interpreter and the footer.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.FE.Common.EasyApps;
using Dorreren.FE.Common.Helper;
using Dorreren.AppEditor.LogicEditor.Common.Helper;
using Dorreren.FE.Common.ViewModels;
using NessyFE.SpeedCrossCheck.BL.V1;
using NessyFE.SpeedCrossCheck.BL.V1.EasyApp;
using NessyFE.SpeedCrossCheck.Contracts;
using NessyFE.SpeedCrossCheck.View;

namespace NessyFE.SpeedCrossCheck.ViewModels
{
    /// <summary>
    /// Speed compare mode page: choose between disabled, with sign and without sign, with an
    /// optional guided mode.
    /// </summary>
    internal sealed class SccSpeedCompareModeVM : BaseFePageViewModel<SccSpeedCompareModeView>, IBuilderAware
    {
        /// <summary>
        /// Readonly and set once in the constructor; every mode-related getter reads it live.
        /// </summary>
        private readonly ISpeedCrossCheckBL _speedCrossCheckBL;
        /// <summary>
        /// Null means plain mode; IsEasyAppMode and the three EasyApp getters test it.
        /// </summary>
        private SccEaSpeedCompareMode _sccEasyApp;
        /// <summary>
        /// Holds the interpreter from the latest assignment of a value that is not null to
        /// SccEasyApp; assigning null leaves it in place.
        /// </summary>
        private UiExtenderDataInterpreter _eaParamInterpreter;


        /// <summary>
        /// The business layer is subscribed only when it implements INotifyPropertyChanged, so its
        /// changes reach this page's bindings.
        /// </summary>
        public SccSpeedCompareModeVM(ISpeedCrossCheckBL speedCrossCheckBL) 
          : base(SccResourcePackage.Resources)
        {
            this._speedCrossCheckBL = speedCrossCheckBL;

            // A business layer that does not implement the interface leaves the page with only its
            // own notifications, so outside mode changes would not refresh the bindings.
            var bl = _speedCrossCheckBL as System.ComponentModel.INotifyPropertyChanged;
            if (bl != null)
                bl.PropertyChanged += OnNotifyPropChangeOnPropertyChanged;
        }

        private void OnNotifyPropChangeOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs args)
        {
            // Forwarding through the private OnPropertyChanged rather than the base one means an
            // outside SpeedCompareMode change also refreshes both diagrams.
            OnPropertyChanged(args.PropertyName);
        }

        public void OnBuiltUp(string id)
        { }

        public void OnTearingDown()
        { }
        
        /// <summary>
        /// Only the two speed inputs, 0 and 1, are highlighted on this page.
        /// </summary>
        public override IEnumerable<int> HeadHighlightInputs
        {
            get
            {
                // A new list on each read, so a caller that changes it does not affect later
                // reads.
                return new List<int>()
                  {
                      0,
                      1,
                  };
            }
        }

        /// <summary>
        /// Setting a value that is not null creates an interpreter over the three mode choices; the
        /// field is set first because their getters read it.
        /// </summary>
        public SccEaSpeedCompareMode SccEasyApp
        {
            get { return _sccEasyApp; }
            set
            {
                _sccEasyApp = value;
                if (value != null)
                {
                    // The three choice arguments are getter calls evaluated now, after the field
                    // is stored, so they pass the objects the new value holds; ChangeEasyAppState
                    // is handed over as a method for the interpreter to call.
                    _eaParamInterpreter = new UiExtenderDataInterpreter(ChangeEasyAppState,
                                                                        EasyAppDisabled,
                                                                        EasyAppWithSign,
                                                                        EasyAppWithoutSign);
                }
            }
        }


        public override string HeadLine
        {
            get
            {
                // Uses the same page title string that GetPageTitle returns.
                return SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModePageTitle;
            }
        }
        
        public override string HeadText
        {
            get
            {
                return SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedInfoText;
            }
        }

        public override bool ShowHeaderInfo
        {
            get
            {
                return true;
            }
        }

        public SpeedCompareModeEnum SpeedCompareMode
        {
            get { return _speedCrossCheckBL.SpeedCompareMode; }
            // The change goes through the business layer, then the page raises its own
            // notification, which also refreshes both diagrams.
            set
            {
                // If the business layer also raises SpeedCompareMode while handling this call, the
                // page raises it and both images twice.
                _speedCrossCheckBL.ChangeSpeedCompareMode(value);
                OnPropertyChanged("SpeedCompareMode");
            }
        }

        /// <summary>
        /// Returns null for any mode value outside the three cases, so the image stays empty.
        /// </summary>
        public System.Windows.Media.Imaging.BitmapSource SpeedCompareModeImage
        {
            get
            {
                // Reads the stored mode, not the last value set here; this switch and the one in
                // the tooltip image must list the same cases.
                switch (_speedCrossCheckBL.SpeedCompareMode)
                {
                    case SpeedCompareModeEnum.Disable:
                        return ImageHelper.LoadBitmap(SccResourcePackage.Resources.Bin.Diagramm_SpeedCrossCheck_SpeedCompareMode_01_disabled);
                    case SpeedCompareModeEnum.WithSign:
                        return ImageHelper.LoadBitmap(SccResourcePackage.Resources.Bin.Diagramm_SpeedCrossCheck_SpeedCompareMode_02_with_sign);
                    case SpeedCompareModeEnum.WithoutSign:
                        return ImageHelper.LoadBitmap(SccResourcePackage.Resources.Bin.Diagramm_SpeedCrossCheck_SpeedCompareMode_03_without_sign);
                }

                return null;
            }
        }

        /// <summary>
        /// Tooltip counterpart of SpeedCompareModeImage, with the same mode-to-diagram mapping and
        /// the same null for other values.
        /// </summary>
        public System.Windows.Media.Imaging.BitmapSource SpeedCompareModeImagePopUp
        {
            get
            {
                switch (_speedCrossCheckBL.SpeedCompareMode)
                {
                    case SpeedCompareModeEnum.Disable:
                        return ImageHelper.LoadBitmap(SccResourcePackage.Resources.Bin.Diagramm_SpeedCrossCheck_SpeedCompareMode_01_disabled_Tooltip);
                    case SpeedCompareModeEnum.WithSign:
                        return ImageHelper.LoadBitmap(SccResourcePackage.Resources.Bin.Diagramm_SpeedCrossCheck_SpeedCompareMode_02_with_sign_Tooltip);
                    case SpeedCompareModeEnum.WithoutSign:
                        return ImageHelper.LoadBitmap(SccResourcePackage.Resources.Bin.Diagramm_SpeedCrossCheck_SpeedCompareMode_03_without_sign_Tooltip); 
                }
                return null;
            }
        }

        #region easyApp specific properties

        public bool IsEasyAppMode
        {
            get { return SccEasyApp != null; }
        }

        public UiExtenderData EasyAppDisabled
        {
            get
            {
                // Returning null in plain mode keeps reads from throwing before guided data is
                // set.
                if (SccEasyApp == null)
                    return null;
                return SccEasyApp.CompareModeDisabled;
            }
        }

        public UiExtenderData EasyAppWithSign
        {
            get
            {
                if (SccEasyApp == null)
                    return null;
                return SccEasyApp.CompareModeWithSign;
            }
        }

        public UiExtenderData EasyAppWithoutSign
        {
            get
            {
                if (SccEasyApp == null)
                    return null;
                return SccEasyApp.CompareModeWithoutSign;
            }
        }

        /// <summary>
        /// Unlike the EasyApp properties, these three pass the business layer's data straight
        /// through and work in both modes.
        /// </summary>
        public lib.WpfExtensions.Core.Data.IUIData SpeedCompareModeWithSign
        {
            get
            {
                return _speedCrossCheckBL.SpeedCompareModeWithSign;
            }
        }

        public lib.WpfExtensions.Core.Data.IUIData SpeedCompareModeWithoutSign
        {
            get
            {
                return _speedCrossCheckBL.SpeedCompareModeWithoutSign;
            }
        }

        public lib.WpfExtensions.Core.Data.IUIData SpeedCompareModeDisabled
        {
            get
            {
                return _speedCrossCheckBL.SpeedCompareModeDisabled;
            }
        }
        #endregion
        
        /// <summary>
        /// A change of SpeedCompareMode, from this page or the business layer, also raises both
        /// diagram properties so the images follow the mode.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {

            // propertyName must not be null, since Equals is called on it.
            if (propertyName.Equals("SpeedCompareMode"))
            {
                // The image names differ from SpeedCompareMode, so raising them through this same
                // method does not recurse.
                OnPropertyChanged("SpeedCompareModeImage");
                OnPropertyChanged("SpeedCompareModeImagePopUp");
            }

            base.OnPropertyChanged(propertyName);
        }

        public override string GetPageTitle()
        {
            // Same resource string as HeadLine.
            return SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModePageTitle;
        }

        #region IDisposable

        /// <summary>
        /// Unlike the tolerance pages, this also disposes the guided mode data object.
        /// </summary>
        public override void Dispose()
        {
            // Each step after the base call checks for null, so Dispose works whether or not
            // guided mode was ever set.
            base.Dispose();

            if (_sccEasyApp != null)
                _sccEasyApp.Dispose();

            // Removing the handler stops the business layer from holding a reference to this page.
            var bl = _speedCrossCheckBL as System.ComponentModel.INotifyPropertyChanged;
            if (bl != null)
                bl.PropertyChanged -= OnNotifyPropChangeOnPropertyChanged;

            // Disposed after the guided data object its choices were taken from.
            if (_eaParamInterpreter != null)
                _eaParamInterpreter.Dispose();
            
            if (FooterProvider != null)
                FooterProvider.Dispose();
        }
        #endregion

    }
}
