/*
 * View model for the decoder's parameter page. When the host passes in the function block's in/out
 * parameters, it builds the business object and a summary footer from them. It then exposes the
 * value-range choice to the view. Page title, headline and text come from the resource package.
 */
using NessyFE.UInt8ToBool8Decoder.View;
using Microsoft.Practices.ObjectBuilder;
using System.Windows.Controls;
using lib.WpfExtensions.Core.Data;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.ViewModels;
using Dorreren.FE.Interfaces;
using NessyFE.UInt8ToBool8Decoder.BL;
using NessyFE.UInt8ToBool8Decoder.Footer;

namespace NessyFE.UInt8ToBool8Decoder.ViewModels
{
    internal sealed class U82OParameterVM : BaseFePageViewModel<U82OParameterView>, IBuilderAware
    {
        #region Constructor
        public U82OParameterVM() : base(NFu82OFEResourcePackage.Resources)
        {
        }
        #endregion

        #region Fields
        private IUIntToBoolBL _uIntToBoolBL;
        #endregion

        #region Implementation of IBuilderAware
        public void OnBuiltUp(string id)
        {
        }

        public void OnTearingDown()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Null-conditional, so bindings read null instead of throwing before the business object
        /// exists.
        /// </summary>
        public IUIData MaxValueRangeChoice => _uIntToBoolBL?.ValueRange;
        #endregion

        #region BaseFePageViewModel<U82OParameterView> Override
        public override void SetFunctionBlockInOutParameter(IFunctionBlockInOutParamter fbInOutParameter)
        {
            base.SetFunctionBlockInOutParameter(fbInOutParameter);

            // Each call replaces the business object, and the footer below is built from this new
            // instance.
            _uIntToBoolBL = new UIntToBoolBL(fbInOutParameter);
           
            FooterProvider = new SummaryFooter(_uIntToBoolBL);

            // Raised after the replacement so the view rebinds to the new value range.
            OnPropertyChanged("MaxValueRangeChoice");

        }

        public override string GetPageTitle()
        {
            return NFu82OFEResourcePackage.Resources.Strings.cl0NessyFunctionElementsU8O2ParameterConfigPageTitle;
        }

        public override string HeadLine => NFu82OFEResourcePackage.Resources.Strings.cl0NessyFunctionElementsU8O2ParameterConfigPageHeadLine;

        public override string HeadText => NFu82OFEResourcePackage.Resources.Strings.cl0NessyFunctionElementsU8O2ParameterConfigPageHeadText;


        public override void Dispose()
        {
            base.Dispose();
            // The footer is null if parameters were never set.
            FooterProvider?.Dispose();
        }

        #endregion

    }
}
