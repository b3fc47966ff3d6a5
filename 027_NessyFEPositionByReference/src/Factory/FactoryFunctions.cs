/*
 * Builds and owns the function block's configuration pages and the objects behind them. The
 * constructor casts the base class's FeRI to NfpbrFE. It creates motion adapters for the two
 * motion inputs only while a line is connected to them. It then wires the units page and the
 * referencing, re-referencing and position restore logic and footers around those adapters and the
 * shared in/out parameters. The Create methods hand the pages out, and Dispose releases everything
 * the constructor built before calling the base.
 */
using System;
using System.Collections.Generic;
using lib.WpfExtensions.Core.Data;
using lib.WpfExtensions.Core.Resources;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.BL.EasyApp;
using Dorreren.FE.Common.Factory;
using Dorreren.FE.Common.ViewModels;
using NessyFE.PositionByReference.BL;
using NessyFE.PositionByReference.FooterData;
using NessyFE.PositionByReference.PlausiChecks;
using static NessyFE.PositionByReference.Properties.FE_13011;
using NessyFE.PositionByReference.Report;
using NessyFE.PositionByReference.ViewModel;
using NessyFETypes.DMonUIExtendedMotionTypes;

namespace NessyFE.PositionByReference.Factory
{
    internal class FactoryFunctions : BaseFactoryFunctions
    {
        /// <summary>
        /// Null when no line is connected to the MotionIn input point, so every use of this field
        /// must allow null.
        /// </summary>
        private readonly ExtendedMotionUiParameterAdapter _inMotion;
        /// <summary>
        /// Null when no line is connected to the MotionInShiftCompensation input point, like
        /// _inMotion.
        /// </summary>
        private readonly ExtendedMotionUiParameterAdapter _inMotionShiftCompensation;
        private readonly ExtendedMotionUiParameterAdapter _nfMotion;
        private readonly PositionRestoreFooter _positionRestoreFooter;
        private readonly PositionRestoreBL _posRestoreBL;
        private readonly ReferencingBL _referencingBL;
        private readonly ReferencingFooter _referencingFooter;
        private readonly ReferencingVM _referencingVM;
        private readonly ReReferencingFooter _reReferencingFooter;
        private readonly ReReferencingVM _reReferencingVM;

        private readonly UnitAndAxisVM _unitsVM;

        public FactoryFunctions(IFunctionBlock functionBlock, IFunctionBlockInOutParamter tempInOuts)
            : base(functionBlock)
        {
            // A direct cast: it throws InvalidCastException if FeRI is not an NfpbrFE.
            var nf = (NfpbrFE)FeRI;

            // The connection count is read only once, here. The field keeps whatever state the
            // input had when this object was built.
            _inMotion = functionBlock.GetInputPoint(nf.MotionIn.Offset).ConnectedLines.Count > 0
                ? new ExtendedMotionUiParameterAdapter(nf.InMotion, nf.InMotion) { MotionInputName = PbrResourcePackage.Resources.Strings.cl0NessyFunctionElementsPbrInput1 }
                : null;

            _inMotionShiftCompensation = functionBlock.GetInputPoint(nf.MotionInShiftCompensation.Offset).ConnectedLines.Count > 0
                ? new ExtendedMotionUiParameterAdapter(nf.InMotionShiftCompensation, nf.InMotionShiftCompensation) { MotionInputName = PbrResourcePackage.Resources.Strings.cl0NessyFunctionElementsPbrInput6 }
                : null;

            // The block's own motion adapter is always created. It is shared by the units page,
            // both BL objects and the report.
            _nfMotion = new ExtendedMotionUiParameterAdapter(nf.MotionUI, nf.InMotion);

            _unitsVM = new UnitAndAxisVM(_nfMotion, _inMotion, UnitViewMode.SpeedAndPosAndAbsoluteInfo, true, null, null, null, AxisType.LinearAndRotatory)
            {
                TxtWarningAxisType = Dorreren.FE.Common.FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralUnitViewWarningAxisType,
            };
            PositionByReference.Properties.FE_13011.BinRP bin = PbrResourcePackage.Resources.Bin;
            _unitsVM.SetWrapAroundImages(
                bin.NF13011_V1_PositionByReference_WrapAround_Enabled_Small,
                bin.NF13011_V1_PositionByReference_WrapAround_Enabled_Large,
                bin.NF13011_V1_PositionByReference_WrapAround_Disabled_Small,
                bin.NF13011_V1_PositionByReference_WrapAround_Disabled_Large);
            // The first input gets an extra true argument that the shift compensation input does
            // not. The last argument adds a page-level check that closes over nf.
            _unitsVM.InitMotionInputs(
                new UnitMotionInVM(nf.MotionIn.Name, _inMotion, PlausiCheckMotionInputs.GetCheckFlagsForMotionIn(), true),
                new UnitMotionInVM(nf.MotionInShiftCompensation.Name, _inMotionShiftCompensation, PlausiCheckMotionInputs.GetCheckFlagsForMotionInShiftCompensation()),
                new AdditionalCheckForErrorsOnUnitPage((vm, feParam) => CheckUnitPageForAdditionalErrors(nf, vm, feParam)));
            // The axis type and units are adopted from the main input, and wrap-around from the
            // shift compensation input. Either adapter may be null here.
            _unitsVM.AdoptAxisTypeFromInput.ChangeSystemAdapter(_inMotion);
            _unitsVM.AdoptUnitsFromInput.ChangeSystemAdapter(_inMotion);
            _unitsVM.AdoptWrapAroundFromInput.ChangeSystemAdapter(_inMotionShiftCompensation);

            // One ReferencingBL backs both the referencing and the re-referencing page, so both
            // pages work on the same state.
            _referencingBL = new ReferencingBL(nf, _nfMotion, tempInOuts);
            _referencingFooter = new ReferencingFooter(nf, tempInOuts);
            _referencingVM = new ReferencingVM(_referencingBL) { FooterProvider = _referencingFooter };

            _reReferencingFooter = new ReReferencingFooter(nf, tempInOuts);
            _reReferencingVM = new ReReferencingVM(_referencingBL) { FooterProvider = _reReferencingFooter };

            _positionRestoreFooter = new PositionRestoreFooter(nf, tempInOuts);
            _posRestoreBL = new PositionRestoreBL(nf, _nfMotion, tempInOuts);
        }

        /// <summary>
        /// A lazy iterator: the check runs only when the caller enumerates the result. The
        /// parameters are compared by reference, so only edits to the wrap-around period or the
        /// position offset can yield the single error. Any other parameter yields an empty
        /// sequence.
        /// </summary>
        private static IEnumerable<UIDataError> CheckUnitPageForAdditionalErrors(NfpbrFE nf, UnitAndAxisVM vm, UIData feParam)
        {
            PositionByReference.Properties.FE_13011.StringsRP resStrings = PbrResourcePackage.Resources.Strings;

            if (feParam == vm.WrapAroundPeriod
                || feParam == vm.PositionOffset)
            {
                if (!PlausiCheckWrapAroundPeriod.WrapAroundOffsetIsSmallerOrEqualToWrapAroundPeriod(nf))
                {
                    yield return new UIDataError(new Exception(resStrings.cl0NessyFunctionElementsPositionByReference_PlausiCheck_WrapAroundOffsetIsSmallerOrEqualToWrapAroundPeriod));
                }
            }
        }

        /// <summary> Create a position restore page with custom footer </summary>
        public IFunctionBlockConfigPage CreatePositionRestoreConfigPage()
        {
            // A new page object is built on every call, but it reuses the single BL and footer
            // that Dispose releases.
            return new PositionRestoreVM(_posRestoreBL)
            {
                FooterProvider = _positionRestoreFooter
            };
        }

        /// <summary> Create a referencing page with custom footer </summary>
        public IFunctionBlockConfigPage CreateReferencingConfigPage()
        {
            // The same instance is returned on every call. This class disposes it, not the caller.
            return _referencingVM;
        }

        public IFunctionBlockConfigPage CreateReportPage()
        {
            // A new report page is built on every call. It reads the block and the shared
            // _nfMotion adapter.
            return new FeReportVM(false)
            {
                FeReport = new PbrReport(FunctionBlock, true, _nfMotion)
            };
        }

        /// <summary> Create a re-referencing page with custom footer </summary>
        public IFunctionBlockConfigPage CreateReReferencingConfigPage()
        {
            // The same instance is returned on every call, like the referencing page.
            return _reReferencingVM;
        }

        public IFunctionBlockConfigPage CreateUnitsConfigPage()
        {
            // Returns the one units page built in the constructor.
            return _unitsVM;
        }

        /// <inheritdoc />
        public override void Dispose()
        {
            // The units page is released before the adapters it was given. The footers and page
            // objects are released before the ReferencingBL they share.
            _unitsVM.Dispose();

            // The input adapters exist only if their inputs were connected at construction, hence
            // the null-conditional calls.
            _inMotion?.Dispose();
            _inMotionShiftCompensation?.Dispose();
            _nfMotion.Dispose();

            _referencingFooter.Dispose();
            _referencingVM.Dispose();
            _reReferencingFooter.Dispose();
            _reReferencingVM.Dispose();
            _referencingBL.Dispose();
            _posRestoreBL.Dispose();
            _positionRestoreFooter.Dispose();
            base.Dispose();
        }
    }
}
