/*
 * Builds the printed report chapters for a speed, direction and position monitoring function
 * element. CreateReport clones the element chosen in the constructor and wraps the clone in speed,
 * standstill, transition and position helpers plus a motion UI adapter. It then calls one private
 * Create…Chapter method per chapter and returns the chapters in that order. The helpers supply
 * display values and unit labels, while raw configured values are read from _sdmFE itself, not
 * from the clone. The position range and profile chapters are added only for the TenSpeedLimits
 * variant. All helpers are disposed when CreateReport's using block ends, so every chapter has to
 * be built inside it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Specialized;
using Norvatec.Nessy.Misc.Utils;
using lib.WpfExtensions.Core.Data;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.Interfaces;
using Dorreren.FE.Common.Report;
using Dorreren.FE.Types;
using NessyFETypes.DMonMotionTypes;
using NessyFE.SpeedAndPositionMonitorCommon;
using NessyFE.SpeedAndPositionMonitorCommon.BL.Sdpm;
using NessyFE.SpeedAndPositionMonitorCommon.FEs.SdpmV1;
using static NessyFE.SpeedAndPositionMonitorCommon.Properties.FE_03008;

namespace NessyFE.SpeedDirPosMon.Report
{
    public sealed class SdmSimpleReport : BaseSimpleReport
    {
        #region Fields

        /// <summary>
        /// Either the temporary or the committed element, chosen once in the constructor. The as
        /// cast yields null for any other type, and CreateReport then fails on Clone.
        /// </summary>
        private readonly NfsdpmFE _sdmFE;
        /// <summary>
        /// Handed only to the speed and standstill helpers; the other helpers are built from the
        /// cloned element alone.
        /// </summary>
        private readonly IFunctionBlockInOutParamter _tempInOuts;
        /// <summary>
        /// Checked in CreateReport; only TenSpeedLimits adds the two position chapters.
        /// </summary>
        private readonly SpeedDirPosMonVariant _variant;

        #endregion

        #region Construction

        public SdmSimpleReport(IFunctionBlock functionBlock,
            IFunctionBlockInOutParamter tempInOuts,
            SpeedDirPosMonVariant variant,
            bool useTempData)
            : base(functionBlock)
        {
            // useTempData true reports the element currently being edited (TempFunctionElementRI),
            // false the applied one (FunctionElementRI).
            _sdmFE = useTempData
                ? functionBlock.FunctionBlockConfiguration.TempFunctionElementRI as NfsdpmFE
                : functionBlock.FunctionBlockConfiguration.FunctionElementRI as NfsdpmFE;
            _tempInOuts = tempInOuts;
            _variant = variant;
        }

        #endregion

        #region Report Methods

        public override IEnumerable<IChapterReportSnippet> CreateReport()
        {
            // Chapters are appended in report order: standstill, maximum speed, reduced speeds,
            // limit transitions, then the optional position chapters.
            var chapters = new List<IChapterReportSnippet>();

            //Strings für die Strings von FE_03008 Sicherheitsfunktion Überwachen SDM
            var resStringsSdmV1 = SdmResourcePackage.Resources.Strings;

            //Strings für die Strings von FE_03001 Sicherheitsfunktion Überwachen SDPM
            var resStringsSdpm = SdpmResourcePackage.Resources.Strings;

            //Eigentliche Funktionsblock-Instanz wird geclont, um den Report anzulegen und Berechnungen ausführen zu lassen,
            //ohne Nebeneffekte auf den aktuellen Zustand der Instanz
            var clonedSdmFE = (NfsdpmFE) _sdmFE.Clone();

            // The helpers all share one clone, so any values they compute stay off the live
            // element. The adapter gets the clone's MotionUI for both of its first two arguments,
            // with UpdateBoth. All five are disposed in reverse order when the block ends.
            using (var speedMonitorBL = new SpeedMonitorBL(clonedSdmFE, _tempInOuts))
            using (var standstillMonitorBL = new StandstillMonitorBL(clonedSdmFE, _tempInOuts))
            using (var speedLimitsTransitionsBL = new SpeedLimitTransitions(clonedSdmFE))
            using (var positionsBL = new PositionsBL(clonedSdmFE))
            using (var uiAdapter = new ExtendedMotionUiParameterAdapter(clonedSdmFE.MotionUI, clonedSdmFE.MotionUI,
                       SpeedPositionSync.UpdateBoth))
            {
                //Strings für die Strings von FE_General (gemeinsame Texte für FEs)
                var generalResStrings = FeResourcePackage.Resources.Strings;

                var standstillChapter =
                    CreateStandstillChapter(standstillMonitorBL, generalResStrings, resStringsSdmV1, uiAdapter,
                        speedMonitorBL);
                chapters.Add(standstillChapter);

                var maxSpeedChapter =
                    CreateMaxSpeedChapter(uiAdapter, generalResStrings, speedMonitorBL, resStringsSdmV1);
                chapters.Add(maxSpeedChapter);

                var reducedSpeedsChapter =
                    CreateReducedSpeedsChapter(speedMonitorBL, uiAdapter, generalResStrings, resStringsSdmV1);
                chapters.Add(reducedSpeedsChapter);

                var speedLimitTransitionsChapter = CreateSlopeForSpeedLimitTransitionsChapter(speedLimitsTransitionsBL,
                    generalResStrings, resStringsSdmV1, resStringsSdpm, uiAdapter);
                chapters.Add(speedLimitTransitionsChapter);

                // Other variants return four chapters; this branch brings the total to six.
                if (_variant == SpeedDirPosMonVariant.TenSpeedLimits)
                {
                    var positionRangesChapter = CreatePositionRangesChapter(positionsBL, uiAdapter, generalResStrings,
                        resStringsSdmV1, resStringsSdpm);
                    chapters.Add(positionRangesChapter);

                    var positionProfilesChapter =
                        CreatePositionProfilesChapter(positionsBL, generalResStrings, resStringsSdpm);
                    chapters.Add(positionProfilesChapter);
                }
            }

            // Every snippet holds only strings or rendered text, so it stays usable after the
            // helpers are disposed.
            return chapters;
        }

        /// <summary>
        /// Produces four rows: the speed monitoring flag, the standstill speed, the acceptance
        /// time, the position monitoring flag and the position window. The flags and raw limits
        /// come from _sdmFE; the displayed values and labels come from the helpers.
        /// </summary>
        private ChapterReportSnippet CreateStandstillChapter(StandstillMonitorBL standstillMonitorBL,
            Dorreren.FE.Common.Properties.FE_General.StringsRP generalResStrings,
            StringsRP resStringsSdmV1, ExtendedMotionUiParameterAdapter motionAdapter, SpeedMonitorBL speedMonitorBL)
        {
            // NameValueCollection merges values added under an equal key into one comma-separated
            // entry, so every resource key used as a row name here must differ.
            var dataList = new NameValueCollection();

            var enabled = _sdmFE.StandstillSpeedMonitoringEna.Value
                ? generalResStrings.cl0DorrerenFunctionElementsGeneralReportValueEnabled
                : generalResStrings.cl0DorrerenFunctionElementsGeneralReportValueDisabled;

            dataList.Add(
                resStringsSdmV1.cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeedMonitoringEnabled,
                enabled);

            // The linear or rotary template is chosen from the adapter's selected speed. Each
            // template receives the display value, its label and the raw first entry of the
            // SpeedLimit array.
            var speedString = motionAdapter.IsSpeedLinear(motionAdapter.SelectedSpeed)
                ? StringHelper.SafeFormat(generalResStrings.
                        cl0DorrerenFunctionElementsGeneralReportLinearSpeedValue,
                    speedMonitorBL.StandstillSpeed.Value,
                    speedMonitorBL.StandstillSpeed.Label,
                    _sdmFE.SpeedLimit[0].Value)
                : StringHelper.SafeFormat(generalResStrings.
                        cl0DorrerenFunctionElementsGeneralReportRotatorySpeedValue,
                    speedMonitorBL.StandstillSpeed.Value,
                    speedMonitorBL.StandstillSpeed.Label,
                    _sdmFE.SpeedLimit[0].Value);
            dataList.Add(
                resStringsSdmV1.cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeedParameter,
                speedString);

            // Plain value and label joined by a space, e.g. value 100 with label ms gives "100
            // ms".
            var acceptanceTimeString = StringHelper.SafeFormat("{0} {1}",
                standstillMonitorBL.AcceptanceTime.Value, standstillMonitorBL.AcceptanceTime.Label);
            dataList.Add(
                resStringsSdmV1.cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeedAcceptanceTimeParameter,
                acceptanceTimeString);

            enabled = _sdmFE.StandstillPositionMonitoringEna.Value
                ? generalResStrings.cl0DorrerenFunctionElementsGeneralReportValueEnabled
                : generalResStrings.cl0DorrerenFunctionElementsGeneralReportValueDisabled;
            dataList.Add(
                resStringsSdmV1.cl0DorrerenFunctionElementsSpeedDirMonStandstillPositionMonitoringEnabled,
                enabled);

            // Uses the position selection, not the speed selection, to choose between the linear
            // and rotary templates. The raw StandstillPosTolerance is the third argument.
            var posString = motionAdapter.IsPositionLinear(motionAdapter.SelectedPosition)
                ? StringHelper.SafeFormat(
                    generalResStrings.cl0DorrerenFunctionElementsGeneralReportLinearPositionValue,
                    standstillMonitorBL.StandstillPosWindow.Value,
                    standstillMonitorBL.StandstillPosWindow.Label,
                    _sdmFE.StandstillPosTolerance.Value)
                : StringHelper.SafeFormat(
                    generalResStrings.cl0DorrerenFunctionElementsGeneralReportRotatoryPositionValue,
                    standstillMonitorBL.StandstillPosWindow.Value,
                    standstillMonitorBL.StandstillPosWindow.Label,
                    _sdmFE.StandstillPosTolerance.Value);
            dataList.Add(
                resStringsSdmV1.cl0DorrerenFunctionElementsSpeedDirMonStandstillPositionWindowParam, posString);

            return new ChapterReportSnippet(
                resStringsSdmV1.cl0DorrerenFunctionElementsSpeedDirMonStandstillPageTitle, dataList);
        }

        /// <summary>
        /// Builds a two-column table with one row per reduced speed. The row name is the speed's
        /// label and the value is its range text. A placeholder row is used when no reduced speeds
        /// exist.
        /// </summary>
        private static ChapterReportSnippet CreateReducedSpeedsChapter(SpeedMonitorBL speedMonitorBL,
            ExtendedMotionUiParameterAdapter motionAdapter, Dorreren.FE.Common.Properties.FE_General.StringsRP generalResStrings, StringsRP resStringsSdmV1)
        {
            var data = new List<KeyValuePair<string, string>>();

            // A null list and an empty list are both treated as not configured and fall through to
            // the placeholder row.
            if (speedMonitorBL.ReducedSpeedList != null && speedMonitorBL.ReducedSpeedList.Any())
            {
                // first marks the lowest range, which starts at 0 inclusive. previousValue carries
                // the upper bound of the previous range into the next range's exclusive lower
                // bound.
                var first = true;
                object previousValue = null;

                //Bottom-Up: Von den höchsten bis zu den niedrigsten Geschwindigkeitswerten sortieren
                foreach (var reducedSpeed in speedMonitorBL.ReducedSpeedList.Reverse())
                {
                    var speedResString = motionAdapter.IsSpeedLinear(motionAdapter.SelectedSpeed)
                        ? generalResStrings.cl0DorrerenFunctionElementsGeneralReportLinearSpeedRangeValue
                        : generalResStrings.cl0DorrerenFunctionElementsGeneralReportRotatorySpeedRangeValue;

                    string speedRange;
                    if (first)
                    {
                        // The raw value is formatted with its default ToString; no unit is added
                        // here.
                        speedRange = string.Format("≥ 0 ... ≤ {0}", reducedSpeed.Value.Value);
                    }
                    else
                    {
                        // Example: if the list holds 30, 20, 10, the reversed walk sees 10, 20, 30
                        // and produces "≥ 0 ... ≤ 10", then "> 10 ... ≤ 20", then "> 20 ... ≤ 30".
                        speedRange = string.Format("> {0} ... ≤ {1}", previousValue, reducedSpeed.Value.Value);
                    }

                    string speed;
                    // With no increment value the row shows the bare range, without the unit
                    // template or label.
                    if (reducedSpeed.IncValue == null)
                    {
                        speed = speedRange;
                    }
                    else
                    {
                        speed = StringHelper.SafeFormat(speedResString,
                            speedRange, reducedSpeed.Value.Label,
                            (reducedSpeed.IncValue != null) ? reducedSpeed.IncValue.Value : string.Empty);
                    }

                    var id = reducedSpeed.Label.ToString();
                    // Inserting at index 0 undoes the reversed walk, so the table rows end up in
                    // the list's own order (30, 20, 10 in the example above).
                    data.Insert(0, new KeyValuePair<string, string>(id, speed));

                    first = false;
                    previousValue = reducedSpeed.Value.Value;
                }
            }
            else
            {
                //Falls in der TPL-Datei die ReducedSpeedList nicht beschrieben ist/uninitialisiert ist
                var id = StringHelper.SafeFormat(
                    resStringsSdmV1.
                        cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageReducedSpeedLabel,
                    string.Empty);
                // The label template is filled with an empty string so the placeholder row gets
                // the generic label without a number.
                var noReducedSpeedValueConfigured =
                    resStringsSdmV1.
                        cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageReducedSpeedNotConfigured;
                data.Add(new KeyValuePair<string, string>(id, noReducedSpeedValueConfigured));
            }

            // The last two arguments are the column headings, passed as range first and ID second.
            return new ChapterReportSnippet(resStringsSdmV1.
                    cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedsPageTitle,
                data, resStringsSdmV1.
                    cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedsSpeedRange,
                resStringsSdmV1.
                    cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedsSpeedRangeID);
        }

        /// <summary>
        /// Produces a single row holding the maximum speed. The display value and label come from
        /// the speed helper; the raw MaxSpeedLimit comes from _sdmFE.
        /// </summary>
        private ChapterReportSnippet CreateMaxSpeedChapter(ExtendedMotionUiParameterAdapter motionAdapter,
            Dorreren.FE.Common.Properties.FE_General.StringsRP generalResStrings, SpeedMonitorBL speedMonitorBL, StringsRP resStringsSdmV1)
        {
            var dataList = new NameValueCollection();

            string maxSpeedString;
            if (motionAdapter.IsSpeedLinear(motionAdapter.SelectedSpeed))
            {
                maxSpeedString = StringHelper.SafeFormat(
                    generalResStrings.cl0DorrerenFunctionElementsGeneralReportLinearSpeedValue,
                    speedMonitorBL.MaxSpeed.Value,
                    speedMonitorBL.MaxSpeed.Label, _sdmFE.MaxSpeedLimit.Value);
            }
            else
            {
                maxSpeedString = StringHelper.SafeFormat(
                    generalResStrings.cl0DorrerenFunctionElementsGeneralReportRotatorySpeedValue,
                    speedMonitorBL.MaxSpeed.Value,
                    speedMonitorBL.MaxSpeed.Label, _sdmFE.MaxSpeedLimit.Value);
            }

            dataList.Add(
                resStringsSdmV1.
                    cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageMaxSpeed,
                maxSpeedString);

            return new ChapterReportSnippet(
                resStringsSdmV1.cl0DorrerenFunctionElementsSpeedDirMonMaxSpeedPageTitle,
                dataList);
        }

        /// <summary>
        /// Groups seven sub-chapters, one for each of Profile1 to Profile7, under one heading.
        /// Every profile gets as many rows as there are positions. An empty profile yields a null
        /// entry in the list.
        /// </summary>
        private IChapterReportSnippet CreatePositionProfilesChapter(PositionsBL positionBL, Dorreren.FE.Common.Properties.FE_General.StringsRP strings, NessyFE.SpeedAndPositionMonitorCommon.Properties.FE_03001.StringsRP resStringsSdpm)
        {
            // PositionList is enumerated with Count() rather than checked for null first, so it
            // must be non-null here.
            var posIdCount = positionBL.PositionList.Count();
            var subSnippets = new List<IChapterReportSnippet>
            {
                CreateSinglePositionProfileChapter(_sdmFE.Profile1, 1, posIdCount, resStringsSdpm),
                CreateSinglePositionProfileChapter(_sdmFE.Profile2, 2, posIdCount, resStringsSdpm),
                CreateSinglePositionProfileChapter(_sdmFE.Profile3, 3, posIdCount, resStringsSdpm),
                CreateSinglePositionProfileChapter(_sdmFE.Profile4, 4, posIdCount, resStringsSdpm),
                CreateSinglePositionProfileChapter(_sdmFE.Profile5, 5, posIdCount, resStringsSdpm),
                CreateSinglePositionProfileChapter(_sdmFE.Profile6, 6, posIdCount, resStringsSdpm),
                CreateSinglePositionProfileChapter(_sdmFE.Profile7, 7, posIdCount, resStringsSdpm),
            };

            return new SubChapterReportSnippet(
                strings.cl0DorrerenFunctionElementsSpeedDirMonReport_PositionProfiles,
                subSnippets);
        }

        /// <summary>
        /// Renders one profile as raw XML from a text template. Each byte of the profile encodes
        /// the speed range ID, the aux flag and the direction for one position, and
        /// SpeedPositionMatrixBL decodes it. The profile must hold at least posIdCount entries
        /// because entries are indexed up to that count. An empty profile yields null.
        /// </summary>
        private IChapterReportSnippet CreateSinglePositionProfileChapter(FEArrayType<FENumericType<byte>> profile, int profileNumber, int posIdCount, NessyFE.SpeedAndPositionMonitorCommon.Properties.FE_03001.StringsRP strings)
        {
            if (profile.Length == 0)
                return null;

            var data = new PositionProfileChapterTemplate
            {
                ProfileNumber = profileNumber,
                EnableDirectionMode = this._sdmFE.EnableProfileMode.Value,
                ProfileSelect1InputValue = FormatProfileSelectInputValue(1, profileNumber),
                ProfileSelect2InputValue = FormatProfileSelectInputValue(2, profileNumber),
                ProfileSelect3InputValue = FormatProfileSelectInputValue(3, profileNumber)
            };
            // An input name is set only for inputs that take part in profile selection; a null
            // value means the input is unused.
            if (data.ProfileSelect1InputValue != null)
                data.ProfileSelect1InputName = $"{strings.cl0DorrerenFunctionElementsSpeedDirPosMonInput} {_sdmFE.ProfileSel1.Name}";
            if (data.ProfileSelect2InputValue != null)
                data.ProfileSelect2InputName = $"{strings.cl0DorrerenFunctionElementsSpeedDirPosMonInput} {_sdmFE.ProfileSel2.Name}";
            if (data.ProfileSelect3InputValue != null)
                data.ProfileSelect3InputName = $"{strings.cl0DorrerenFunctionElementsSpeedDirPosMonInput} {_sdmFE.ProfileSel3.Name}";


            // In direction mode, odd profiles are forward and even profiles are backward, e.g.
            // profile 7 is forward and profile 4 is backward. Without direction mode, every
            // profile covers both directions.
            if (this._sdmFE.EnableProfileMode.Value)
            {
                data.ProfileDirection = profileNumber % 2 == 0 ? strings.cl0DorrerenFunctionElementsSpeedDirPosMonBackward : strings.cl0DorrerenFunctionElementsSpeedDirPosMonForward;
            }
            else
            {
                data.ProfileDirection = strings.cl0DorrerenFunctionElementsSpeedDirPosMonBoth;
            }

            // One row per position ID, from 0 to posIdCount − 1, all read from the same profile
            // byte array.
            for (int positionID = 0; positionID < posIdCount; positionID++)
            {
                var speedID = SpeedPositionMatrixBL.GetSpeedIdFromConfig(profile[positionID].Value);
                bool aux = SpeedPositionMatrixBL.GetAuxStatusFromConfig(profile[positionID].Value);
                var direction = SpeedPositionMatrixBL.GetDirectionFromConfig(profile[positionID].Value);

                data.Rows.Add(new PositionProfileChapterTemplate.Row
                {
                    PositionID = positionID.ToString(),
                    ProfileSpeedRangeID = speedID.ToString(),
                    Direction = FormatDirection(direction, strings),
                    Aux = aux ? "1" : "0",
                });
            }
            // TransformText renders the filled template to a string, which is wrapped as an XML
            // snippet without further escaping.
            var result = data.TransformText();

            return new RawXmlChapterReportSnippet(result);
        }

        /// <summary>
        /// Gives the level ("1" or "0") that select input 1, 2 or 3 must have to pick the profile,
        /// or null when the input is unused. Without direction mode, inputs 1 to 3 are bits 0 to 2
        /// of the profile number, e.g. profile 6 (binary 110) gives "0", "1", "1". In direction
        /// mode, input 3 is unused and inputs 1 and 2 encode profile pairs: 1 and 2 give "1","0"; 3
        /// and 4 give "0","1"; 5 and 6 give "1","1"; 7 gives "0","0".
        /// </summary>
        private string FormatProfileSelectInputValue(int input, int profileNumber)
        {
            if (this._sdmFE.EnableProfileMode.Value)
            {
                if (input == 1)
                {
                    return profileNumber == 1
                        || profileNumber == 2
                        || profileNumber == 5
                        || profileNumber == 6
                        ? "1"
                        : "0";
                }
                else if (input == 2)
                {
                    return profileNumber == 3
                        || profileNumber == 4
                        || profileNumber == 5
                        || profileNumber == 6
                        ? "1"
                        : "0";
                }
                else if (input == 3)
                {
                    return null;
                }
                else
                {
                    // Debug.Fail only acts in debug builds. A release build returns null, which
                    // the caller treats as an unused input.
                    System.Diagnostics.Debug.Fail("Invalid input.");
                    return null;
                }
            }
            else
            {
                if (input == 1)
                {
                    return profileNumber == 1
                        || profileNumber == 3
                        || profileNumber == 5
                        || profileNumber == 7
                        ? "1"
                        : "0";
                }
                else if (input == 2)
                {
                    return profileNumber == 2
                        || profileNumber == 3
                        || profileNumber == 6
                        || profileNumber == 7
                        ? "1"
                        : "0";
                }
                else if (input == 3)
                {
                    // When Profile4 is empty, input 3 is reported as unused, so only inputs 1 and
                    // 2 appear for that profile set.
                    if (this._sdmFE.Profile4.Length == 0)
                        return null;
                    return profileNumber == 4
                        || profileNumber == 5
                        || profileNumber == 6
                        || profileNumber == 7
                        ? "1"
                        : "0";
                }
                else
                {
                    System.Diagnostics.Debug.Fail("Invalid input.");
                    return null;
                }
            }
        }

        /// <summary>
        /// Maps the decoded direction to localized text. Any value outside the four known members
        /// falls back to its enum name.
        /// </summary>
        private static string FormatDirection(Direction rawDirection, NessyFE.SpeedAndPositionMonitorCommon.Properties.FE_03001.StringsRP strings)
        {
            if (rawDirection == Direction.None)
                return strings.cl0DorrerenFunctionElementsSpeedDirPosMonNone;
            if (rawDirection == Direction.Backward)
                return strings.cl0DorrerenFunctionElementsSpeedDirPosMonBackward;
            if (rawDirection == Direction.Forward)
                return strings.cl0DorrerenFunctionElementsSpeedDirPosMonForward;
            if (rawDirection == Direction.Both)
                return strings.cl0DorrerenFunctionElementsSpeedDirPosMonBoth;
            return rawDirection.ToString();
        }

        /// <summary>
        /// Builds one row per position range, in list order. Each row is keyed by the position
        /// label, and its text holds the bounds, the unit and the resolution. A placeholder row is
        /// used when the list is null or empty.
        /// </summary>
        private static ChapterReportSnippet CreatePositionRangesChapter(PositionsBL positionBL,
            ExtendedMotionUiParameterAdapter motionAdapter, Dorreren.FE.Common.Properties.FE_General.StringsRP generalResStrings,
            StringsRP resStringsSdmV1, NessyFE.SpeedAndPositionMonitorCommon.Properties.FE_03001.StringsRP resStringsSdpm)
        {
            var dataList = new NameValueCollection();

            if (positionBL.PositionList != null && positionBL.PositionList.Any())
            {
                foreach (var position in positionBL.PositionList) //Top-Down
                {
                    var resolutionString = string.Empty;
                    var upperLimitIsInf = false;
                    // An increment value takes priority. Only when it is missing and the upper
                    // limit equals the string "∞" is the range treated as open-ended. Otherwise
                    // the resolution text stays empty.
                    if (position.IncValue != null)
                    {
                        resolutionString = Convert.ToString(position.IncValue.Value);
                    }
                    else if (object.Equals(position.UpperLimitValue.Value, "∞"))
                    {
                        resolutionString = "...";
                        upperLimitIsInf = true;
                    }

                    // The resolution template is chosen from the adapter's speed selection.
                    var positionResString = motionAdapter.IsSpeedLinear(motionAdapter.SelectedSpeed)
                        ? StringHelper.SafeFormat(
                            generalResStrings.cl0DorrerenFunctionElementsGeneralReportLinearPositionResolutionString,
                            resolutionString)
                        : StringHelper.SafeFormat(
                            generalResStrings.cl0DorrerenFunctionElementsGeneralReportRotatoryPositionResolutionString,
                            resolutionString);

                    string positionUnitString;
                    // Open-ended rows omit the unit and the resolution, e.g. "> 500 ... ≤ ∞".
                    if (upperLimitIsInf)
                    {
                        positionUnitString = string.Format("> {0} ... ≤ {1}", position.LowerLimitValue.Value,
                            position.UpperLimitValue.Value);
                    }
                    else
                    {
                        // Example: lower 100 and upper 200 give "> 100 ... ≤ 200" followed by the
                        // selected unit string and the resolution text in parentheses.
                        positionUnitString = string.Format("> {0} ... ≤ {1} {2} ({3})", position.LowerLimitValue.Value,
                            position.UpperLimitValue.Value, motionAdapter.SelectedPositionUnitString,
                            positionResString);
                    }

                    // Rows whose labels are equal merge into one NameValueCollection entry.
                    dataList.Add(position.Label.ToString(), positionUnitString);
                }
            }
            else
            {
                // The placeholder reuses the reduced-speed label and "not configured" resources.
                dataList.Add(
                    StringHelper.SafeFormat(
                        resStringsSdmV1.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageReducedSpeedLabel,
                        string.Empty),
                    resStringsSdmV1
                        .cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageReducedSpeedNotConfigured);
            }

            return new ChapterReportSnippet(resStringsSdpm.cl0DorrerenFunctionElementsSpeedDirPosMonPositionsPageTitle,
                dataList,
                resStringsSdmV1.cl0DorrerenFunctionElementsSpeedDirMonPositionRangesPositionRange,
                resStringsSdmV1.cl0DorrerenFunctionElementsSpeedDirMonPositionRangesPositionRangeID);
        }

        /// <summary>
        /// Produces six rows: the slope start delay, the speed filter distance, and four
        /// deceleration slopes. The slopes are labelled by the transitions "0-0", "0-1", "1-0" and
        /// "1-1" and taken from SpeedRampStepWidth indices 0 to 3. The array must therefore hold at
        /// least four entries.
        /// </summary>
        private ChapterReportSnippet CreateSlopeForSpeedLimitTransitionsChapter(
            SpeedLimitTransitions speedLimitsTransitions, Dorreren.FE.Common.Properties.FE_General.StringsRP generalResStrings,
            StringsRP resStringsSdmV1, NessyFE.SpeedAndPositionMonitorCommon.Properties.FE_03001.StringsRP resStringsSdpm,
            ExtendedMotionUiParameterAdapter motionAdapter)
        {
            var dataList = new NameValueCollection();

            var delayString = StringHelper.SafeFormat("{0} {1}", speedLimitsTransitions.SlopeStartDelay.Value,
                speedLimitsTransitions.SlopeStartDelay.Label);
            dataList.Add(
                resStringsSdpm.cl0DorrerenFunctionElementsSpeedDirPosMonMonitorRampDelay,
                delayString);

            // Filter distance is formatted with the position templates: display value and label
            // from the helper, plus the raw distance from _sdmFE.
            var filterPositionString = motionAdapter.IsPositionLinear(motionAdapter.SelectedPosition)
                ? generalResStrings.cl0DorrerenFunctionElementsGeneralReportLinearPositionValue
                : generalResStrings.cl0DorrerenFunctionElementsGeneralReportRotatoryPositionValue;
            var filterDistanceString = StringHelper.SafeFormat(filterPositionString,
                speedLimitsTransitions.SpeedFilterDistance.Value,
                speedLimitsTransitions.SpeedFilterDistance.Label,
                _sdmFE.SpeedFilterDistance.Value);
            dataList.Add(
                resStringsSdpm.cl0DorrerenFunctionElementsSpeedDirPosMonMonitorSpeedFilterDistance,
                filterDistanceString);

            // ReportUtils formats the raw step width using the adapter's unit selection and the
            // helper's slope label. The same pattern repeats for each of the four slopes.
            var stepWidthSpeed1 =
                ReportUtils.FormatSlopeForReport(motionAdapter, _sdmFE.SpeedRampStepWidth[0],
                    speedLimitsTransitions.SlopeSpeed1.Label.ToString());
            var decelerationString1 = StringHelper.SafeFormat(
                resStringsSdmV1.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageDeceleration, "0-0");
            dataList.Add(decelerationString1, stepWidthSpeed1);

            var stepWidthSpeed2 =
                ReportUtils.FormatSlopeForReport(motionAdapter, _sdmFE.SpeedRampStepWidth[1],
                    speedLimitsTransitions.SlopeSpeed2.Label.ToString());
            var decelerationString2 = StringHelper.SafeFormat(
                resStringsSdmV1.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageDeceleration, "0-1");
            dataList.Add(decelerationString2, stepWidthSpeed2);

            var stepWidthSpeed3 =
                ReportUtils.FormatSlopeForReport(motionAdapter, _sdmFE.SpeedRampStepWidth[2],
                    speedLimitsTransitions.SlopeSpeed3.Label.ToString());
            var decelerationString3 = StringHelper.SafeFormat(
                resStringsSdmV1.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageDeceleration, "1-0");
            dataList.Add(decelerationString3, stepWidthSpeed3);

            var stepWidthSpeed4 =
                ReportUtils.FormatSlopeForReport(motionAdapter, _sdmFE.SpeedRampStepWidth[3],
                    speedLimitsTransitions.SlopeSpeed4.Label.ToString());
            var decelerationString4 = StringHelper.SafeFormat(
                resStringsSdmV1.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageDeceleration, "1-1");
            dataList.Add(decelerationString4, stepWidthSpeed4);

            return new ChapterReportSnippet(
                resStringsSdmV1.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageTitle, dataList);
        }

        /// <summary>
        /// Returns the scaling of the element chosen in the constructor, not the clone made in
        /// CreateReport.
        /// </summary>
        public override IMotionScalingType GetFeMotionScaling()
        {
            return _sdmFE.MotionScaling;
        }

        #endregion
    }
}
