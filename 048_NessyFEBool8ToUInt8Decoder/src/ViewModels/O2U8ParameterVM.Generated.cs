/*
 * View model for the decoder's parameter page, loading its text through NFo2U8FEResourcePackage.
 * SetFunctionBlockInOutParameter must run before MaxValueRangeChoice returns anything: it creates
 * the BoolToUIntBL logic and a SummaryFooter that wraps that same instance. Page title, headline
 * and head text are read from resource strings, and Dispose releases the footer after the base
 * cleanup.
 */
namespace NessyFE.Bool8ToUInt8Decoder.ViewModels {
    using lib.ResourceManagement;
    using lib.WpfExtensions.Core.Data;
    using Microsoft.Practices.ObjectBuilder;
    using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
    using Dorreren.FE.Common;
    using Dorreren.FE.Common.FooterData;
    using Dorreren.FE.Common.ViewModels;
    using NessyFE.Bool8ToUInt8Decoder;
    using NessyFE.Bool8ToUInt8Decoder.BL;
    using NessyFE.Bool8ToUInt8Decoder.Footer;
    using NessyFE.Bool8ToUInt8Decoder.View;
    

    internal sealed class O2U8ParameterVM : BaseFePageViewModel<O2U8ParameterView>, IBuilderAware {
        
        /// <summary>
        /// Stays null until SetFunctionBlockInOutParameter assigns it; MaxValueRangeChoice reads
        /// it.
        /// </summary>
        private IBoolToUIntBL _boolToUIntBL;
        
        /// <summary>
        /// Constructor for FE Parameter-Page ViewModel.
        /// </summary>
        public O2U8ParameterVM() : 
                base(NFo2U8FEResourcePackage.Resources) {
        }
        
        /// <summary>
        /// Both IBuilderAware hooks are empty, so build-up and tear-down add no behavior here.
        /// </summary>
        public void OnBuiltUp(string id) {
        }
        
        public void OnTearingDown() {
        }
        
        #region FE-specific interface compliance

        /// <summary>
        /// Used for display of the range of the max-value.
        /// </summary>
        public lib.WpfExtensions.Core.Data.IUIData MaxValueRangeChoice {
            get 
            {
                // Before any parameter is set this yields null instead of throwing, so a binding
                // simply shows no range.
                return this._boolToUIntBL == null ? null : this._boolToUIntBL.ValueRange;
            }
        }
        
        #endregion

        #region ViewModel-specific interface compliance

        public override void SetFunctionBlockInOutParameter(IFunctionBlockInOutParamter fbInOutParameter) {
            // The base call comes first, then the logic and footer are built from the same
            // parameter, so the footer always summarizes the current logic instance.
            base.SetFunctionBlockInOutParameter(fbInOutParameter);
            this._boolToUIntBL = new NessyFE.Bool8ToUInt8Decoder.BL.BoolToUIntBL(fbInOutParameter);
            base.FooterProvider = new SummaryFooter(this._boolToUIntBL);
        }
        
        public override string GetPageTitle() {
            return NFo2U8FEResourcePackage.Resources.Strings.cl0NessyFunctionElementsO2U8ParameterConfigPageTitle;
        }
        
        public override string HeadLine {
            get {
                return NFo2U8FEResourcePackage.Resources.Strings.cl0NessyFunctionElementsO2U8ParameterConfigPageHeadLine;
            }
        }

        public override string HeadText {
            get {
                return NFo2U8FEResourcePackage.Resources.Strings.cl0NessyFunctionElementsO2U8ParameterConfigPageHeadText;
            }
        }
        
        /// <summary>
        /// Constant true, as is ShowHeaderInfo below, so the page always shows both areas.
        /// </summary>
        public override bool ShowFeInfo {
            get {
                return true;
            }
        }
        
        public override bool ShowHeaderInfo {
            get {
                return true;
            }
        }
        
        public override void Dispose() {
            base.Dispose();
            // The footer is only created in SetFunctionBlockInOutParameter, so it may be absent if
            // that was never called.
            if (this.FooterProvider != null)
            {
                this.FooterProvider.Dispose();
            }
        }
        
        #endregion
    }
}
