/*
 * Builds the report for one position-by-reference function element as a lazy sequence of titled
 * chapters, each a ChapterReportSnippet over a NameValueCollection of label and value rows. The
 * constructor picks the element from either the temporary or the regular configuration, and every
 * entry helper reads its parameters from that element. Position parameters are stored normalized;
 * each is shown through the motion adapter as the converted value, the selected unit and, in
 * parentheses, the normalized value as the adapter formats it. Labels come from this module's
 * resource strings, and the shared "disabled" text comes from the general resource strings.
 */
namespace NessyFE.PositionByReference.Report
{
    using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
    using Dorreren.FE.Common.BL;
    using Dorreren.FE.Common.Report;
    using Dorreren.FE.Common.Interfaces;
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq;
    using NessyFE.PositionByReference.Properties;

    internal sealed class PbrReport : BaseSimpleReport
    {
        /// <summary>
        /// Element whose parameters every chapter reads; it is chosen once, in the constructor, and
        /// all later reads go through it.
        /// </summary>
        private readonly NfpbrFE _nf;
        /// <summary>
        /// Converts the element's normalized position values into display values and supplies the
        /// unit text for every position row.
        /// </summary>
        private readonly ExtendedMotionUiParameterAdapter _motionAdapter;
        /// <summary>
        /// Kept so the re-referencing reliability row can check which function block inputs are
        /// activated.
        /// </summary>
        private readonly IFunctionBlock _functionBlock;
        private readonly FE_13011.StringsRP _strings = PbrResourcePackage.Resources.Strings;
        private readonly Dorreren.FE.Common.Properties.FE_General.StringsRP _generalStrings = Dorreren.FE.Common.FeResourcePackage.Resources.Strings;

        public PbrReport(IFunctionBlock functionBlock, bool useTempData, ExtendedMotionUiParameterAdapter nfMotion) : base(functionBlock)
        {
            // useTempData chooses TempFunctionElementRI over FunctionElementRI, so the same report
            // code can show either parameter set.
            _nf = useTempData ? functionBlock.FunctionBlockConfiguration.TempFunctionElementRI as NfpbrFE : functionBlock.FunctionBlockConfiguration.FunctionElementRI as NfpbrFE;
            _motionAdapter = nfMotion;
            _functionBlock = functionBlock;
        }

        /// <summary>
        /// Creates the PositionByReference report.
        /// </summary>
        /// <returns>Returns a collection with sections and parameters.</returns>
        public override IEnumerable<IChapterReportSnippet> CreateReport()
        {
            // Because this is an iterator, each chapter is built only when the caller enumerates
            // it, in this fixed order, and reads the element's values at that moment rather than
            // when the report object is created.
            yield return CreateUnitsChapter();
            yield return CreateReferencingChapter();
            yield return CreateReReferencingChapter();
            yield return CreatePositionShiftCompensationChapter();
            // The others chapter holds only the configuration compatibility CRC. The checksum
            // updater in this document writes ConfigCompCrc only while EnablePositionRestore is 1,
            // so the chapter appears under that same condition.
            if (_nf.EnablePositionRestore.Value == 1ul)
            {
                yield return CreateOthersChapter();
            }
        }


        /// <summary>
        /// Creates the units chapter.
        /// </summary>
        /// <returns>Returns a generic general chapter object.</returns>
        private ChapterReportSnippet CreateUnitsChapter()
        {
            var sectionData = new NameValueCollection();
            var paramName = Dorreren.FE.Common.FeResourcePackage.Resources.Strings.cl0FunctionElementsGeneralMotionPageParamWrapAroundPeriodName;
            // For example, if the adapter turns a normalized period of 36000 into 360 with unit
            // "deg", the row reads "360 deg (" followed by the formatted 36000 and ")".
            var val = _motionAdapter.FromNormalizedPositionValue(_nf.XMotionScalingOut.WrapAround.Period.Value);
            var paramValue = $"{val} {_motionAdapter.SelectedPositionUnitString} ({_motionAdapter.FormatPositionDigits(_nf.XMotionScalingOut.WrapAround.Period.Value)})";
            sectionData.Add(paramName, paramValue);

            // The offset row repeats the period's conversion and formatting, so both wrap-around
            // rows read the same way.
            paramName = Dorreren.FE.Common.FeResourcePackage.Resources.Strings.cl0FunctionElementsGeneralMotionPageParamWrapAroundOffsetName;
            val = _motionAdapter.FromNormalizedPositionValue(_nf.XMotionScalingOut.WrapAround.Offset.Value);
            paramValue = $"{val} {_motionAdapter.SelectedPositionUnitString} ({_motionAdapter.FormatPositionDigits(_nf.XMotionScalingOut.WrapAround.Offset.Value)})";
            sectionData.Add(paramName, paramValue);

            return new ChapterReportSnippet(_strings.cl0NessyFunctionElementsGeneralUnitViewPageTitle, sectionData);
        }

        /// <summary>
        /// Creates the referencing chapter.
        /// </summary>
        private ChapterReportSnippet CreateReferencingChapter()
        {
            var paramSection = new NameValueCollection();
            // Add(NameValueCollection) copies each row into the chapter collection; a duplicate
            // label would have its values merged under that one key instead of producing a second
            // row.
            paramSection.Add(RefPositionEntry());
            paramSection.Add(InputReliabilityEntry());

            return new ChapterReportSnippet(_strings.cl0NessyFunctionElementsPositionByReferencePageReferencingTitle, paramSection);
        }

        /// <summary>
        /// Creates the re-referencing chapter.
        /// </summary>
        private ChapterReportSnippet CreateReReferencingChapter()
        {
            var paramSection = new NameValueCollection();
            // The rows are added in a fixed order: all positions first, then the tolerance, then
            // the reliability row.
            paramSection.Add(ReRefPositionsEntry());
            paramSection.Add(ReRefPositionToleranceEntry());
            paramSection.Add(ReRefPositionReliabilityEntry());

            return new ChapterReportSnippet(_strings.cl0NessyFunctionElementsPositionByReferenceReReferencePageTitle, paramSection);
        }

        /// <summary>
        /// Creates the position shift compensation chapter.
        /// </summary>
        private ChapterReportSnippet CreatePositionShiftCompensationChapter()
        {
            var paramSection = new NameValueCollection();
            paramSection.Add(PositionShiftCompensation());
            return new ChapterReportSnippet(_strings.cl0NessyFunctionElementsPositionByReferencePageRestorePositionTitle, paramSection);
        }

        /// <summary>
        /// Creates the others chapter.
        /// </summary>
        private ChapterReportSnippet CreateOthersChapter()
        {
            var paramSection = new NameValueCollection();
            paramSection.Add(ConfigCompatibilityCrc());
            return new ChapterReportSnippet(_strings.cl0NessyFunctionElementsPositionByReference_Report_OthersChapter, paramSection);
        }

        /// <summary>
        /// Sets the Config Compatibility CRC into the data.
        /// </summary>
        private NameValueCollection ConfigCompatibilityCrc()
        {
            NameValueCollection confCompData = new NameValueCollection();
            var name = _strings.cl0NessyFunctionElementsPositionByReference_Report_ConfigCompatibilityCRC;
            // "X4" gives upper-case hex padded to at least four digits, so a CRC of 0x2F reads
            // "002F".
            var value = _nf.ConfigCompCrc.Value.ToString("X4");
            confCompData.Add(name, value);
            return confCompData;
        }

        /// <summary>
        /// Creates the position shift compensation NameValueCollection.
        /// </summary>
        /// <returns>Returns a data collection.</returns>
        private NameValueCollection PositionShiftCompensation()
        {
            var posShiftData = new NameValueCollection();

            var paramNameTolerance = _strings.cl0NessyFunctionElementsPositionByReferencePageRestorePositionParamPosShiftCompensationTolerance;
            // A tolerance of zero is reported as disabled instead of being shown as a zero
            // position.
            if (_nf.PosShiftCompTol.Value == 0u)
            {
                posShiftData.Add(paramNameTolerance, _generalStrings.cl0DorrerenFunctionElementsGeneralReportValueDisabled);
            }
            else
            {
                // A nonzero tolerance goes through the same conversion and formatting as the other
                // position rows.
                var val = _motionAdapter.FromNormalizedPositionValue(_nf.PosShiftCompTol.Value);
                var paramValue = $"{val} {_motionAdapter.SelectedPositionUnitString} ({_motionAdapter.FormatPositionDigits(_nf.PosShiftCompTol.Value)})";
                posShiftData.Add(paramNameTolerance, paramValue);
            }
            return posShiftData;
        }


        /// <summary>
        /// Creates the re-referencing position tolerance entry name value collection.
        /// </summary>
        /// <returns>
        /// Returns a data collection.
        /// </returns>
        private NameValueCollection ReRefPositionToleranceEntry()
        {
            // Re-referencing counts as enabled when at least one re-reference position is
            // configured. Without one, the tolerance has no meaning and is reported as disabled.
            var reReferencingEnabled = (_nf.ReReferencePositions.Length != 0UL);
            var reReferencePosTolParamName = _strings.cl0NessyFunctionElementsPositionByReferenceReReferencePageReferencingParamReReferencePosTolerance;
            var data = new NameValueCollection();
            if (reReferencingEnabled)
            {
                var val = _motionAdapter.FromNormalizedPositionValue(_nf.ReReferencePosTol.Value);
                var reReferencePosTolParamValue = $"{val} {_motionAdapter.SelectedPositionUnitString} ({_motionAdapter.FormatPositionDigits(_nf.ReReferencePosTol.Value)})";
                data.Add(reReferencePosTolParamName, reReferencePosTolParamValue);
            }
            else
            {
                data.Add(reReferencePosTolParamName, _generalStrings.cl0DorrerenFunctionElementsGeneralReportValueDisabled);
            }
            return data;
        }

        /// <summary>
        /// Creates the re-referencing position reliability entry name value collection.
        /// </summary>
        /// <returns>Returns a data collection.</returns>
        private NameValueCollection ReRefPositionReliabilityEntry()
        {
            var dataentry = new NameValueCollection();
            var fbioParams = _functionBlock.FunctionBlockInOutputs;
            // The row is produced only when the function block inputs at index 3 and 4 are both
            // activated; otherwise this returns an empty collection and the chapter gets no
            // reliability row.
            var isReRefSignalConnected = fbioParams.Inputs[3].Activated && fbioParams.Inputs[4].Activated;
            var reReReferenceInputReliableParamName = _strings.cl0NessyFunctionElementsPositionByReferencePageReferencingParamReRefInputReliable;

            if (isReRefSignalConnected)
            {
                // ReReferenceReliabilityUI is read as a boolean here, while the referencing row
                // compares ReferenceReliability with 1.
                var reReReferenceInputReliableParamValue = _nf.ReReferenceReliabilityUI.Value
                    ? _strings.cl0NessyFunctionElementsPositionByReferencePageReferencingParamRefInputIsReliableReportValue
                    : _strings.cl0NessyFunctionElementsPositionByReferencePageReferencingParamRefInputIsNotReliableReportValue;

                dataentry.Add(reReReferenceInputReliableParamName, reReReferenceInputReliableParamValue);
            }
            return dataentry;
        }

        /// <summary>
        /// Creates the re-referencing collection with the position value a entries.
        /// </summary>
        /// <returns>Returns a data collection.</returns>
        private NameValueCollection ReRefPositionsEntry()
        {
            var dataentry = new NameValueCollection();
            // With no positions configured, the else branch writes a single "disabled" row instead
            // of any numbered rows.
            if (_nf.ReReferencePositions.Length != 0UL)
            {
                var arrayLength = _nf.ReReferencePositions.Length;
                var reReferencePosParamName = _strings.cl0NessyFunctionElementsPositionByReferencePageReferencingParamReReferencePositionParameterReport;

                // The elements are walked in reverse while the counter counts down from the array
                // length, so each row keeps its 1-based index in the array. With three positions,
                // the rows are labelled 3, 2, 1 in that order.
                foreach (var reReferencePosition in _nf.ReReferencePositions.Elements.Reverse())
                {
                    var totalParamName = $"{reReferencePosParamName} {arrayLength}";
                    var val = _motionAdapter.FromNormalizedPositionValue(reReferencePosition.Value);
                    var totalParamValue = $"{val} {_motionAdapter.SelectedPositionUnitString} ({_motionAdapter.FormatPositionDigits(reReferencePosition.Value)})";
                    dataentry.Add(totalParamName, totalParamValue);
                    arrayLength--;
                }
            }
            else
            {
                // The plural label is a format string; its argument is an empty string here, so
                // the row carries just the label with the disabled text.
                var paramName = Norvatec.Nessy.Misc.Utils.StringHelper.SafeFormat(_strings.cl0NessyFunctionElementsPositionByReferencePageReferencingParamReReferencePositionsParameterReport, string.Empty);
                dataentry.Add(paramName, _generalStrings.cl0DorrerenFunctionElementsGeneralReportValueDisabled);
            }
            return dataentry;
        }

        private NameValueCollection InputReliabilityEntry()
        {
            var dataentry = new NameValueCollection();
            var inputParamName = _strings.cl0NessyFunctionElementsPositionByReferencePageReferencingParamRefInputReliable;
            // Only a value of exactly 1 reads as reliable; every other value is reported as not
            // reliable.
            var inputParamValue = _nf.ReferenceReliability.Value == 1ul
                ? _strings.cl0NessyFunctionElementsPositionByReferencePageReferencingParamRefInputIsReliableReportValue
                : _strings.cl0NessyFunctionElementsPositionByReferencePageReferencingParamRefInputIsNotReliableReportValue;
            dataentry.Add(inputParamName, inputParamValue);
            return dataentry;
        }

        private NameValueCollection RefPositionEntry()
        {
            var dataentry = new NameValueCollection();
            var refPositionParamName = _strings.cl0NessyFunctionElementsPositionByReferencePageReferencingParamRefPosition;
            // The reference position row is always written, with no enabled check.
            var val = _motionAdapter.FromNormalizedPositionValue(_nf.ReferencePosition.Value);
            var refPositionParamValue = $"{val} {_motionAdapter.SelectedPositionUnitString} ({_motionAdapter.FormatPositionDigits(_nf.ReferencePosition.Value)})";
            dataentry.Add(refPositionParamName, refPositionParamValue);
            return dataentry;
        }


    }
}
