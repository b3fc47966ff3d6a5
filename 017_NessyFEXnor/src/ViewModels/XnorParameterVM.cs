/*
 * View model for the XNOR parameter page, bound to XnorParameterView through its generic base and
 * given the XNOR resource package. The title and headline both use the block-name string. The head
 * text uses its own string. Each of them is read from the resource package on every access.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.FE.Common.ViewModels;
using NessyFE.Xnor.View;

namespace NessyFE.Xnor.ViewModels
{
    internal sealed class XnorParameterVM : BaseFePageViewModel<XnorParameterView>, IBuilderAware
    {
        public XnorParameterVM() : base(XnorResourcePackage.Resources)
        {

        }

        /// <summary>
        /// The build-up and tear-down hooks required by IBuilderAware do nothing for this page.
        /// </summary>
        public void OnBuiltUp(string id)
        {
        }

        public void OnTearingDown()
        {
        }

        public override string GetPageTitle()
        {
            return XnorResourcePackage.Resources.Strings.cl0NessyFunctionElementsXnorFunctionBlockName;
        }

        public override string HeadLine
        {
            get { return XnorResourcePackage.Resources.Strings.cl0NessyFunctionElementsXnorFunctionBlockName; }
        }

        public override string HeadText
        {
            get { return XnorResourcePackage.Resources.Strings.cl0NessyFunctionElementsXnorFunctionBlockParameterConfigPageHeadText; }
        }

        /// <summary>
        /// Turns on both the element-info and header-info sections of the page.
        /// </summary>
        public override bool ShowFeInfo => true;

        public override bool ShowHeaderInfo => true;
    }
}
