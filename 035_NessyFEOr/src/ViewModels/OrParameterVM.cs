/*
 * View model for the OR parameter page: its text comes from the shared resource package, and each
 * bindable property passes through an object from the injected business layer.
 */
namespace NessyFE.Or.ViewModels
{
    using Dorreren.FE.Common.ViewModels;
    using NessyFE.Or.BL;
    using NessyFE.Or.Properties;
    using lib.WpfExtensions.Core.Data;
    using Microsoft.Practices.ObjectBuilder;

    internal sealed class OrParameterVM : BaseFePageViewModel<View.OrParameterView>, IBuilderAware
    {
        private readonly IOrInOutBL _orInOutBL;

        /// <summary>
        /// The first access to OrResourcePackage.Resources loads the package from the Resources
        /// folder beside the assembly.
        /// </summary>
        public OrParameterVM(IOrInOutBL orInOutBL)
            : base(OrResourcePackage.Resources)
        {
            _orInOutBL = orInOutBL;
        }

        #region IBuilderAware members

        public void OnBuiltUp(string id) { }

        public void OnTearingDown() { }

        #endregion

        #region IFEOrPageViewModel members

        /// <summary>
        /// Returns null instead of throwing when no business-layer object was supplied.
        /// </summary>
        public IUIData MaxValueRangeChoice => _orInOutBL?.ValueRange;

        #endregion

        #region IFEPageViewModel

        /// <summary>
        /// Returns the same resource string as HeadLine, so the title and the headline match.
        /// </summary>
        public override string GetPageTitle()
        {
            return OrResourcePackage.Resources.Strings.cl0NessyFunctionElementsOrParameterConfigPageHeadLine;
        }

        public override string HeadLine => OrResourcePackage.Resources.Strings.cl0NessyFunctionElementsOrParameterConfigPageHeadLine;

        public override bool ShowFeInfo => true;

        public override bool ShowHeaderInfo => true;
        /// <summary>
        /// These eight properties return the business layer's own inversion-state objects for
        /// inputs In1 to In8.
        /// </summary>
        public IUIData InvertIn1 => _orInOutBL.InvertStateIn1;
        public IUIData InvertIn2 => _orInOutBL.InvertStateIn2;
        public IUIData InvertIn3 => _orInOutBL.InvertStateIn3;
        public IUIData InvertIn4 => _orInOutBL.InvertStateIn4;
        public IUIData InvertIn5 => _orInOutBL.InvertStateIn5;
        public IUIData InvertIn6 => _orInOutBL.InvertStateIn6;
        public IUIData InvertIn7 => _orInOutBL.InvertStateIn7;
        public IUIData InvertIn8 => _orInOutBL.InvertStateIn8;

        #endregion
    }
}
