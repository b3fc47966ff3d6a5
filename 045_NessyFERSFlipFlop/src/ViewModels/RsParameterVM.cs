/*
 * View model for the RS flip-flop parameter page. It takes the page title and header texts from
 * the shared resource package. It passes the two input-inversion UI values straight through from
 * the business-logic object, which holds all read and write handling.
 */
using Dorreren.FE.Common.ViewModels;
using NessyFE.RSFlipFlop.BL;
using NessyFE.RSFlipFlop.View;
using lib.WpfExtensions.Core.Data;
using Microsoft.Practices.ObjectBuilder;

namespace NessyFE.RSFlipFlop.ViewModels
{
    /// <summary>
    /// ViewModel for the RS-FlipFlop-FE
    /// </summary>
    internal sealed class RsParameterVM : BaseFePageViewModel<RsParameterView>, IBuilderAware
    {
        private readonly IRsInOutBL _rsInOutBL;

        public RsParameterVM(IRsInOutBL rsInOutBL) 
            : base(RsResourcePackage.Resources)
        {
            _rsInOutBL = rsInOutBL;
        }

        /// <summary>
        /// The ObjectBuilder build-up and tear-down hooks do nothing here.
        /// </summary>
        public void OnBuiltUp(string id)
        {
        }

        public void OnTearingDown()
        {
        }

        public override string GetPageTitle()
        {
            return RsResourcePackage.Resources.Strings.cl0NessyFunctionElementsRsFlipFlopParameterConfigPageTitle;
        }

        public override string HeadLine => RsResourcePackage.Resources.Strings.cl0NessyFunctionElementsRsFlipFlopParameterConfigPageHeadLine;
        public override string HeadText => RsResourcePackage.Resources.Strings.cl0NessyFunctionElementsRsFlipFlopParameterConfigPageHeadText;
        public override bool ShowFeInfo => true;
        public override bool ShowHeaderInfo => true;
        /// <summary>
        /// With RsInOutBL this is the UIData built once in its constructor, so every edit runs
        /// through that object's callbacks.
        /// </summary>
        public IUIData InvertIn1 => _rsInOutBL.InvertStateIn1;
        public IUIData InvertIn2 => _rsInOutBL.InvertStateIn2;

    }
}
