using Dorreren.FE.Common.ViewModels;
using lib.WpfExtensions.Core.Data;
using NessyFE.SpeedToBool8Converter.BL;
using NessyFE.SpeedToBool8Converter.View;

namespace NessyFE.SpeedToBool8Converter.ViewModels
{
    /// <summary>
    /// Parameter page: the number of speed outputs and the speed range they cover; both appear only when an
    /// OutputBL is supplied (V2). Lost from the first commit; written after 101's MS2OSummaryVM.
    /// </summary>
    internal sealed class SpeedToBool8ConverterParameterVM : BaseFePageViewModel<SpeedToBool8ConverterParameterView>
    {
        private readonly OutputBL _outputBL;

        public SpeedToBool8ConverterParameterVM(OutputBL outputBL) : base(S2OCResorcePackage.Resources)
        {
            _outputBL = outputBL;
        }

        public override string HeadLine => S2OCResorcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedToBool8ConverterFunctionBlockName;
        public override string HeadText => S2OCResorcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedToBool8ConverterFunctionParameterConfigPageHeadText;
        public override bool ShowFeInfo => true;

        public override string GetPageTitle()
        {
            return S2OCResorcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedToBool8ConverterFunctionBlockName;
        }

        public bool IsNumberOfOutputsVisible => _outputBL != null;

        public IUIData SpeedOutputsCount => _outputBL?.SpeedOutputsCount;
        public IUIData SpeedRange => _outputBL?.SpeedRange;

        /// <summary>
        /// The business logic listens to the FE's output count; it lets go with the page.
        /// </summary>
        public override void Dispose()
        {
            _outputBL?.Dispose();
            base.Dispose();
        }
    }
}
