/*
 * View model for the converter's parameter page, built on the shared page base with the cached
 * resource package. It gives the block name from those resources as both page title and headline,
 * and switches on the FE info and header info areas.
 */
using Microsoft.Practices.ObjectBuilder;
using Dorreren.FE.Common.ViewModels;
using NessyFE.MotionValidToBool8Converter.View;

namespace NessyFE.MotionValidToBool8Converter.ViewModels
{
    // ReSharper disable once ClassNeverInstantiated.Local
    internal sealed class MotionValidToBool8ConverterParameterVM : BaseFePageViewModel<MotionValidToBool8ConverterParameterView>, IBuilderAware
    {
        private readonly bool _isXmotionType;

        public MotionValidToBool8ConverterParameterVM(bool isXmotionType)
            : base(MV2OResourcePackage.Resources)
        {
            _isXmotionType = isXmotionType;
        }

        /// <summary>
        /// Both hooks are left empty; ObjectBuilder calls them through IBuilderAware after build-up
        /// and before teardown, and this view model has nothing to prepare or release there.
        /// </summary>
        public void OnBuiltUp(string id)
        {
        }

        public void OnTearingDown()
        {
        }

        public override string GetPageTitle()
        {
            return MV2OResourcePackage.Resources.Strings.cl0NessyFunctionElementsMotionToBool8ConverterFunctionBlockName;
        }

        public override string HeadLine
        {
            get
            {
                return MV2OResourcePackage.Resources.Strings.cl0NessyFunctionElementsMotionToBool8ConverterFunctionBlockName;
            }
        }

        public override bool ShowFeInfo
        {
            get
            {
                return true;
            }
        }

        public override bool ShowHeaderInfo
        {
            get
            {
                return true;
            }
        }
    }
}
