/*
 * View model for the decoder's summary page. Titles come from the shared resource package, and the
 * footer shows the errors collected by UnitsBL. The output count and maximum speed value exist
 * only when an OutputBL was passed to the second constructor; otherwise both are null and
 * IsNumberOfOutputsVisible is false, so the view can hide them.
 */
using System.Windows.Controls;
using Dorreren.FE.Common;
using Dorreren.FE.Common.FooterData;
using Dorreren.FE.Common.ViewModels;
using NessyFE.MotionSpeedToBool8Decoder.View;
using lib.WpfExtensions.Core.Data;
using NessyFE.MotionSpeedToBool8Decoder.BL;

namespace NessyFE.MotionSpeedToBool8Decoder.ViewModels
{
    internal sealed class MS2OSummaryVM : BaseFePageViewModel<MS2OSummary>
    {
        private readonly OutputBL _outputBL;
        
        public MS2OSummaryVM(UnitsBL unitsBL) : base(MS2OResorcePackage.Resources)
        {
            FooterProvider = new ErrorCollectionFooter(unitsBL.ErrorSummary);
        }

        /// <summary>
        /// Chains to the single-argument constructor so the footer is set before the OutputBL is
        /// stored.
        /// </summary>
        public MS2OSummaryVM(UnitsBL unitsBL, OutputBL outputBL) : this(unitsBL)
        {
            _outputBL = outputBL;
        }

        public override string HeadLine => MS2OResorcePackage.Resources.Strings.cl0NessyFunctionElementsMotionSpeedToBool8DecoderSummaryViewPageTitle;
        public override string HeadText => MS2OResorcePackage.Resources.Strings.cl0NessyFunctionElementsMotionSpeedToBool8DecoderHeaderText;
        public override bool ShowFeInfo => true;

        public override string GetPageTitle()
        {
            return MS2OResorcePackage.Resources.Strings.cl0NessyFunctionElementsMotionSpeedToBool8DecoderSummaryViewPageTitle;
        }

        /// <summary>
        /// A null OutputBL here means the single-argument constructor was used.
        /// </summary>
        public bool IsNumberOfOutputsVisible => _outputBL != null;

        public IUIData SpeedOutputsCount => _outputBL?.SpeedOutputsCount;
        public IUIData MaxSpeedOutputValue => _outputBL?.MaxSpeedOutputValue;
    }
}
