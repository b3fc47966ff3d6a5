/*
 * View model for the Xor block's parameter page: it binds XorParameterView through its base class,
 * fills the title, headline and head text from the Xor string resources, and turns on the element
 * and header info sections.
 */
namespace NessyFE.Xor.ViewModels
{
    using lib.ResourceManagement;
    using Dorreren.FE.Common.ViewModels;
    using NessyFE.Xor.View;
    using Microsoft.Practices.ObjectBuilder;

    internal sealed class XorParameterVM : BaseFePageViewModel<XorParameterView>, IBuilderAware
    {
        public XorParameterVM()
            : base(XorResourcePackage.Resources)
        {
        }

        /// <summary>
        /// IBuilderAware requires both builder callbacks, but this page has no setup or cleanup to
        /// do.
        /// </summary>
        public void OnBuiltUp(string id)
        {
        }

        public void OnTearingDown()
        {
        }

        /// <summary>
        /// Returns the title of the dialog.
        /// Shown if no headline is defined.
        /// </summary>
        public override string GetPageTitle()
        {
            // The page title and the headline both use the block-name string.
            return XorResourcePackage.Resources.Strings.cl0NessyFunctionElementsXorFunctionBlockName;
        }

        public override string HeadLine => XorResourcePackage.Resources.Strings.cl0NessyFunctionElementsXorFunctionBlockName;

        public override string HeadText => XorResourcePackage.Resources.Strings.cl0NessyFunctionElementsXorFunctionBlockParameterConfigPageHeadText;

        public override bool ShowFeInfo => true;

        public override bool ShowHeaderInfo => true;
    }
}
