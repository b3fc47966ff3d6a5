/*
 * Builds the parameter rows of the report for a basic encoder function element on top of the
 * shared ReportViewAdapter. The override yields rows in a fixed order and leaves most of them to
 * base helpers. The encoder type row is worked out here from the encoder type and, for normal
 * incremental encoders, from the PwmUlim value. When no text matches, null is yielded in place of
 * that row.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.Report;
using NessyFE.Encoder.Contracts;
using NessyFE.EncoderUI.Contracts;
using lib.ResourceManagement;

namespace NessyFE.EncoderUI.BL
{
    sealed class BasicEncoderReportViewAdapter : ReportViewAdapter
    {
        public BasicEncoderReportViewAdapter(IEncoderFE encoderFE, IResourcePackage resources, uint logicCycleTime) : base(encoderFE, resources, logicCycleTime)
        {
        }

        /// <summary>
        /// The feEncoder and motion arguments are not used here. The eleven rows are produced
        /// lazily, so each helper runs only when the caller enumerates that far, and the order of
        /// the yields is the order in which rows come out.
        /// </summary>
        protected override IEnumerable<ReportTableRow> CreateParameterRows(IEncoderFeV2 feEncoder = null, ExtendedMotionUiParameterAdapter motion = null)
        {
            yield return CreateInterfaceRow();
            yield return CreateAxisTypeRow();
            yield return CreateEncoderTypeRow();
            yield return CreatePosAndSpeedFactorRow();
            yield return CreateScalingRow();
            yield return CreateDirectionRow();
            yield return CreateSplitIDRow();
            yield return CreateMaxSpeedDiffRow();
            yield return CreateVoltageCheckRow();
            yield return CreateIncResRow();
            yield return CreateEnableInputInhibitErrorMsgRow();
        }

        private ReportTableRow CreateEncoderTypeRow()
        {
            var encoderType = GetEncoderType();
            if (string.IsNullOrEmpty(encoderType))
                return null; // invisible encoder type row if encoderType is not configured

            return new ReportTableRow(Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_EncoderType, encoderType);
        }

        /// <summary>
        /// Maps the encoder type to a localized text. For NormalInc only PwmUlim values 0, 14, 45
        /// and 90 have a text. Any other value, such as 30, skips the switch, matches none of the
        /// later type checks and ends at Debug.Fail with null, so CreateEncoderTypeRow returns no
        /// row.
        /// </summary>
        private string GetEncoderType()
        {
            if (EncoderFE.Type == EncoderType.NormalInc)
            {
                switch (EncoderFE.PwmUlim.Value)
                {
                    case 0:
                        return Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_NormalInc_0_PwmUlim;
                    case 14:
                        return Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_NormalInc_14_PwmUlim;
                    case 45:
                        return Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_NormalInc_45_PwmUlim;
                    case 90:
                        return Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_NormalInc_90_PwmUlim;
                }
            }

            if (EncoderFE.Type == EncoderType.SinCos)
                return Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_SinCos;

            if (EncoderFE.Type == EncoderType.FastInc)
                return Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_FastInc;

            if (EncoderFE.Type == EncoderType.NotUsed)
                return Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_NotUsed;

            // Debug.Fail only stops a debug build; in a release build an unmatched type just
            // returns null.
            Debug.Fail("Unsupported encoder type.");
            return null;
        }
    }
}
