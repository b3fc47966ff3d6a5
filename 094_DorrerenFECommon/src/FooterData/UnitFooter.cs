using System.Dynamic;
using System.Windows.Controls;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.BL;
using static Dorreren.FE.Common.Properties.FE_General;
using Dorreren.FE.Common.FlowDocuments;
using Dorreren.FE.Common.PlausiChecks;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.FE.Common.FooterData
{
    /// <summary>
    /// UnitFooter builds content for the unit page footer field.
    /// It contains information about selects speed and position units and their respective drive motion units.
    /// In general it offers a conversion preview in both speed and position based on the sync and drive unit selection.
    /// </summary>
    public class UnitFooter : BaseFooter
    {
        /// <summary>
        /// Defines the Adapter for accessing ui parameter on FE world.
        /// </summary>
        private readonly BasicMotionUiParameterAdapter _feMotionUiAdapter;

        /// <summary>
        /// Defines an adapter that are used to get all string resources needed.
        /// </summary>
        private readonly StringsRP _resStrings;
        /// <summary>
        /// Defines the adapter for accessing ui parameter on motion world.
        /// </summary>
        private readonly BasicMotionUiParameterAdapter _systemMotionUiAdapter;

        /// <summary>
        /// Defines the page viewmode
        /// </summary>
        private readonly UnitViewMode _unitViewMode;

        /// <summary>
        /// Initializes a new instance of the <see cref="UnitFooter"/> class.
        /// </summary>
        /// <param name="unitViewMode">Defines the unit view mode for units page.</param>
        /// <param name="feMotionUiAdapter">Defines the adapter for ui parameter access in FE world. Must not be <b>null</b></param>
        /// <param name="systemMotionUiAdapter">Defines the adapter for ui parameter access in System world. Must not be <b>null</b></param>
        public UnitFooter(UnitViewMode unitViewMode, MotionUiParameterAdapter feMotionUiAdapter, MotionUiParameterAdapter systemMotionUiAdapter)
        {
            // All three constructors end with an adapter assigned and change handlers attached;
            // Dispose relies on _feMotionUiAdapter to detach them again.
            _resStrings = FeResourcePackage.Resources.Strings;

            _feMotionUiAdapter = feMotionUiAdapter;
            _systemMotionUiAdapter = systemMotionUiAdapter;

            _unitViewMode = unitViewMode;
            
            // Only unit changes are watched here, because a basic adapter raises no wrap-around
            // events; Dispose detaches these same two handlers.
            _feMotionUiAdapter.OnSelectedSpeedUnitChanged += UpdateUnitFooter;
            _feMotionUiAdapter.OnSelectedPositionUnitChanged += UpdateUnitFooter;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnitFooter"/> class.
        /// </summary>
        /// <param name="unitViewMode">Defines the unit view mode for units page.</param>
        /// <param name="feMotionUiAdapter">Defines the adapter for ui parameter access in FE world. Must not be <b>null</b></param>
        /// <param name="systemMotionUiAdapter">Defines the adapter for ui parameter access in System world. Must not be <b>null</b></param>
        internal UnitFooter(UnitViewMode unitViewMode, ExtendedMotionUiParameterAdapter feMotionUiAdapter, ExtendedMotionUiParameterAdapter systemMotionUiAdapter)
        {
            _resStrings = FeResourcePackage.Resources.Strings;

            _feMotionUiAdapter = feMotionUiAdapter;
            _systemMotionUiAdapter = systemMotionUiAdapter;

            _unitViewMode = unitViewMode;

            // The wrap-around events are attached only in the extended constructors, and Dispose
            // detaches them only when the stored adapter is an ExtendedMotionUiParameterAdapter,
            // so the two stay in step.
            feMotionUiAdapter.OnWrapAroundPeriodChanged += UpdateUnitFooter;
            feMotionUiAdapter.OnWrapAroundOffsetChanged += UpdateUnitFooter;
            feMotionUiAdapter.OnSelectedSpeedUnitChanged += UpdateUnitFooter;
            feMotionUiAdapter.OnSelectedPositionUnitChanged += UpdateUnitFooter;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnitFooter"/> class.
        /// </summary>
        /// <param name="feMotionUiAdapter">Defines the adapter for ui parameter access in FE world. Must not be <b>null</b></param>
        /// <param name="systemMotionUiAdapter">Defines the adapter for ui parameter access in System world. Must not be <b>null</b></param>
        internal UnitFooter(ExtendedMotionUiParameterAdapter feMotionUiAdapter, ExtendedMotionUiParameterAdapter systemMotionUiAdapter)
        {
            // This constructor leaves _unitViewMode at its default value, so the view-mode checks
            // in GetResultText and CheckSystemAndFEMotionValuesMatch compare against that default.
            _feMotionUiAdapter = feMotionUiAdapter;
            _systemMotionUiAdapter = systemMotionUiAdapter;

            feMotionUiAdapter.OnWrapAroundPeriodChanged += UpdateUnitFooter;
            feMotionUiAdapter.OnWrapAroundOffsetChanged += UpdateUnitFooter;
            feMotionUiAdapter.OnSelectedSpeedUnitChanged += UpdateUnitFooter;
            feMotionUiAdapter.OnSelectedPositionUnitChanged += UpdateUnitFooter;

            _resStrings = FeResourcePackage.Resources.Strings;
        }

        /// <summary>
        /// This method must be overloaded if some UI events must be deregistered. Data binding parent classes must be activated before this method is called.
        /// This overload here is done to avoid memory leaks caused by not cleaned up events when changing content.
        /// </summary>
        public override void Dispose()
        {
            if (_feMotionUiAdapter != null)
            {
                _feMotionUiAdapter.OnSelectedSpeedUnitChanged -= UpdateUnitFooter;
                _feMotionUiAdapter.OnSelectedPositionUnitChanged -= UpdateUnitFooter;
            }

            // Pattern matching sends the extended-only events to the same instance that the first
            // block handled, so a basic adapter is skipped here.
            if (_feMotionUiAdapter is ExtendedMotionUiParameterAdapter extendedMotionUiAdapter)
            {
                extendedMotionUiAdapter.OnWrapAroundPeriodChanged -= UpdateUnitFooter;
                extendedMotionUiAdapter.OnWrapAroundOffsetChanged -= UpdateUnitFooter;
            }
        }

        /// <inheritdoc />
        public override ContentFooterData GetFooterData()
        {
            // The result text is computed even when there is no error, but it is shown only as a
            // suffix to an error, never on its own.
            string resultText = GetResultText();
            string errorText = GetErrorText();

            // No footer is produced when the drive and FE settings agree, even if the speed and
            // position units are incompatible with each other.
            if (string.IsNullOrEmpty(errorText))
            {
                return null;
            }

            // The combined text is XAML markup inserted into the flow document template, so every
            // piece must already be valid inline XAML.
            return new ContentFooterData(ContentFooterType.Critical, FlowDocumentFactory.CreateSimpleFlowDocument(FlowDocumentFactory.CreateParagraphSection(errorText + resultText)));
        }

        /// <summary>
        /// Returns information of the FE unit selection and the conversion preview in speed and/or position.
        /// </summary>
        /// <returns>A string that contains information about speed conversion and/or position conversion</returns>
        private string GetResultText()
        {
            var resultText = string.Empty;

            // The speed/position compatibility message applies only in SpeedAndPositions mode;
            // other view modes never show it.
            if (!PlausiCheckUserUnits.IsSpeedAndPositionUnitCompatible(_feMotionUiAdapter) && _unitViewMode == UnitViewMode.SpeedAndPositions)
            {
                resultText += FlowDocumentFactory.ToParameterErrorFormat(_resStrings.cl0DorrerenFunctionElementsGeneralUnitViewPlausiCheckMessage) + "<LineBreak/>";
            }

            return resultText;
        }

        /// <summary>
        /// Builds a string that represents an error txt for unit selection.
        /// </summary>
        /// <returns>An error string</returns>
        private string GetErrorText()
        {
            string errorText = string.Empty;

            // Without a system adapter there is nothing to compare against, so the error text
            // stays empty and GetFooterData returns null.
            if (_systemMotionUiAdapter != null)
            {
                bool isFeMotionLinear = _feMotionUiAdapter.IsSpeedLinear(_feMotionUiAdapter.SelectedSpeed);

                // Order matters: motion type errors come before wrap-around errors in the footer,
                // and each appends its lines to the text passed in.
                errorText = CheckSystemAndFEMotionValuesMatch(isFeMotionLinear, errorText);
                errorText = CheckSystemAndFEWrapAroundValuesMatch(errorText);
            }

            return errorText;
        }

        /// <summary>
        /// Checks if the SelectedSpeed from Adapter has the same unit type (linear or rotary) as the SelectedSpeed from SystemAdapter.
        /// </summary>
        /// <param name="isFeMotionLinear">A boolean to check if the FE unit selection is linear.</param>
        /// <param name="errorText">A string that contains information about speed conversion and/or position conversion</param>
        /// <returns>A formated error string if a unit types do not match.</returns>
        private string CheckSystemAndFEMotionValuesMatch(bool isFeMotionLinear, string errorText)
        {
            var isMotionLinear = _systemMotionUiAdapter.IsSpeedLinear(_systemMotionUiAdapter.SelectedSpeed);

            // Describes the drive side as linear or rotary; it is inserted into both mismatch
            // messages.
            var text = isMotionLinear
                ? _resStrings.cl0FunctionElementsGeneralUnitPageFooterInfoLinear
                : _resStrings.cl0FunctionElementsGeneralUnitPageFooterInfoRotatory;

            // The FE speed unit type is compared against the drive's speed unit type.
            if (isFeMotionLinear != isMotionLinear)
            {
                var feSpeedUnitString = _feMotionUiAdapter.SelectedSpeedUnitString.ToParameterErrorFormat();
                var motionInfoValue = text.ToParameterErrorFormat();

                var tmpStr = _resStrings.cl0FunctionElementsGeneralUnitPageFooterErrorEncoderAxisTypeNotEqualsMotion.SafeFormat(feSpeedUnitString, motionInfoValue) + "<LineBreak/>";

                errorText = errorText + tmpStr;
            }

            // The position unit is also checked against the drive's speed unit type, unless the
            // page performs no unit conversion.
            if (_feMotionUiAdapter.IsPositionLinear(_feMotionUiAdapter.SelectedPosition) != isMotionLinear && _unitViewMode != UnitViewMode.NoUnitConversion)
            {
                var feSpeedUnitString = _feMotionUiAdapter.SelectedPositionUnitString.ToParameterErrorFormat();
                var motionInfoValue = text.ToParameterErrorFormat();

                var tmpStr = _resStrings.cl0FunctionElementsGeneralUnitPageFooterErrorEncoderAxisTypeNotEqualsPosition.SafeFormat(feSpeedUnitString, motionInfoValue) + "<LineBreak/>";

                errorText = errorText + tmpStr;
            }

            return errorText;
        }

        /// <summary>
        /// Checks if the WrapAroundPeriod/Offset from the Adapter has the same value as the WrapAroundPeriod/Offset from SystemAdapter.
        /// </summary>
        /// <param name="errorText">A string hat represents an error txt for unit selection.</param>
        /// <returns>A formated error string if a value do not match.</returns>
        private string CheckSystemAndFEWrapAroundValuesMatch(string errorText)
        {
            // The wrap-around comparison runs only when both adapters are extended, because only
            // the extended adapter exposes period and offset.
            if (_systemMotionUiAdapter is ExtendedMotionUiParameterAdapter systemMotionUiAdapter && _feMotionUiAdapter is ExtendedMotionUiParameterAdapter extendedFeMotionUiAdapter)
            {
                // Exact equality of the values is required; any difference, however small,
                // produces an error line.
                if (systemMotionUiAdapter.WrapAroundPeriod.Value != extendedFeMotionUiAdapter.WrapAroundPeriod.Value)
                {
                    errorText = errorText + _resStrings.cl0FunctionElementsGeneralUnitPageFooterErrorEncoderWrapAroundPeriodNotEqualNFValue.SafeFormat(systemMotionUiAdapter.MotionInputName.ToInOutNameFormat()) + "<LineBreak/>";
                }

                // PositionOffset is compared even though the message text and event name refer to
                // the wrap-around offset.
                if (systemMotionUiAdapter.PositionOffset.Value != extendedFeMotionUiAdapter.PositionOffset.Value)
                {
                    errorText = errorText + _resStrings.cl0FunctionElementsGeneralUnitPageFooterErrorEncoderWrapAroundOffsetNotEqualNFValue.SafeFormat(systemMotionUiAdapter.MotionInputName.ToInOutNameFormat()) + "<LineBreak/>";
                }
            }

            return errorText;
        }

        /// <summary>
        /// Is called if the SelectedSpeedUnit property changes
        /// </summary>
        private void UpdateUnitFooter()
        {
            // Both overloads exist so that handlers fit the parameterless and the sender-taking
            // event signatures; both just refresh the footer.
            UpdateFooter();
        }

        /// <summary>
        /// Is called if the SelectedPositionUnit property changes
        /// </summary>
        /// <param name="sender">Defines the object which calls that change. For example a WPF control that implements the IMotionUiValueChangedCallbackReceiver interface. Must not be <b>null</b></param>
        private void UpdateUnitFooter(object sender)
        {
            UpdateFooter();
        }
    }
}
