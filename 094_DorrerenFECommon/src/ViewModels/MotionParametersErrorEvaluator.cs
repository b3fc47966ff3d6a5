/*
 * Decides whether the motion-related FE parameters of a UnitAndAxisVM disagree with the one or two
 * motion inputs it holds, and attaches error entries to each parameter. Update resets the overall
 * flag and builds one shared mismatch message. It then checks linear, rotatory, position offset
 * and wrap-around period in that order, each against every motion input in use, and finally fires
 * Updated. An optional delegate can add extra errors per parameter, which are merged with the
 * mismatch error.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Dorreren.FE.Common.PlausiChecks;
using Dorreren.AppEditor.LogicEditor.Common.Helper;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.FE.Common.ViewModels
{
    /// <summary>
    /// Evaluates the FE parameters vs the FBI parameters to decide whether the motion parameters
    /// on the <see cref="UnitAndAxisView"/> are erroneous or not. See Motion Inputs in Target-Help
    /// for "Grafische Oberfläche wird im roten Modus angezeigt (Fehlerfarbe)". Cases where all
    /// parameters are erroneous or only some are erroneous are covered.
    /// </summary>
    [DebuggerDisplay("Type = {GetType().Name}, AreMotionParametersErroneous = {AreMotionParametersErroneous}, ErrorMessage = {_errorMessage}")]
    internal sealed class MotionParametersErrorEvaluator
    {
        /// <summary>
        /// Raised at the end of each Update, after all four parameters have had their errors set.
        /// </summary>
        public event Action Updated;

        private readonly UnitAndAxisVM _vm;
        private string _errorMessage;
        /// <summary>
        /// Optional. When it is null, only mismatch errors are reported.
        /// </summary>
        private AdditionalCheckForErrorsOnUnitPage _checkForAdditionalErrors;

        public MotionParametersErrorEvaluator(UnitAndAxisVM vm)
        {
            _vm = vm;
        }

        /// <summary>
        /// Tells whether when fetching all FE parameters and all FBI Hardware Motion parameters
        /// simultaneously at least one pair mismatches.
        /// </summary>
        public bool AreMotionParametersErroneous { get; private set; }

        public void SetCheckForAdditionalErrors(AdditionalCheckForErrorsOnUnitPage checkForAdditionalErrors)
        {
            _checkForAdditionalErrors = checkForAdditionalErrors;
        }

        public void Update()
        {
            // Reset first so the flag reflects only this run. Any Compare that finds a mismatch
            // sets it back to true.
            AreMotionParametersErroneous = false;
            // Computed once per Update, so all four parameters carry the same message text.
            _errorMessage = DetermineAppropriateErrorMessage();

            // Each lambda passes the view model's current value and the shared message to the
            // motion input's validator. Position offset and wrap-around period use their
            // normalized values.
            Compare(_vm.MotionIsLinear, motionIn => motionIn.ValidateMotionIsLinear(_vm.MotionIsLinear.Value, _errorMessage));
            Compare(_vm.MotionIsRotatory, motionIn => motionIn.ValidateMotionIsRotatory(_vm.MotionIsRotatory.Value, _errorMessage));
            Compare(_vm.PositionOffset, motionIn => motionIn.ValidatePositionOffset(_vm.NormalizedPositionOffset, _errorMessage));
            Compare(_vm.WrapAroundPeriod, motionIn => motionIn.ValidateWrapAroundPeriod(_vm.NormalizedWrapAroundPeriod, _errorMessage));

            EventHelper.Fire(Updated);
        }

        private string DetermineAppropriateErrorMessage()
        {
            // An input equal to NotAvailable contributes null as its name to the message builder.
            return CommonPlausiCheckMotionInputs.GetMotionValuesDifferErrorMessage(
                _vm.MotionIn1, _vm.MotionIn2,
                m => m != UnitMotionInVM.NotAvailable ? m.InputName : null);
        }

        /// <summary>
        /// An input is in use when it is neither null nor NotAvailable. With no input in use, the
        /// parameter's errors are cleared without calling the extra-error delegate. Both inputs are
        /// validated even when the first one has already failed.
        /// </summary>
        private void Compare(lib.WpfExtensions.Core.Data.UIData feParam, Func<UnitMotionInVM, bool> validateParam)
        {
            var inUse1 = _vm.MotionIn1 != null && _vm.MotionIn1 != UnitMotionInVM.NotAvailable;
            var inUse2 = _vm.MotionIn2 != null && _vm.MotionIn2 != UnitMotionInVM.NotAvailable;

            if (!inUse1 && !inUse2)
            {
                feParam.Errors.Clear();
                return;
            }

            var isErroneous = false;

            if (inUse1 && !validateParam(_vm.MotionIn1))
            {
                isErroneous = true;
            }

            if (inUse2 && !validateParam(_vm.MotionIn2))
            {
                isErroneous = true;
            }

            UpdateErrors(feParam, isErroneous);

            // The overall flag uses the raw mismatch result, before UpdateErrors drops the error
            // for a false Boolean parameter. Such a parameter can therefore set the flag while
            // showing no error.
            if (isErroneous)
            {
                AreMotionParametersErroneous = true;
            }
        }

        private void UpdateErrors(lib.WpfExtensions.Core.Data.UIData feParam, bool isErroneous)
        {
            if (feParam == null)
            {
                return;
            }

            // Only Boolean parameters get the inactive-value rule. Other parameter types keep the
            // mismatch result as passed in.
            var feParamB = feParam as lib.WpfExtensions.Core.Data.UIData<bool>;

            if (feParamB != null)
            {
                if (!feParamB.Value)
                {
                    // An inactive Boolean parameter is never reported as mismatching.
                    isErroneous = false;
                }
            }

            var errors = new List<lib.WpfExtensions.Core.Data.UIDataError>();

            if (isErroneous)
            {
                errors.Add(new lib.WpfExtensions.Core.Data.UIDataError(new Exception(_errorMessage)));
            }

            // Extra errors are gathered even without a mismatch, so a parameter can show errors
            // from the delegate alone.
            if (_checkForAdditionalErrors != null)
            {
                var addErrors = _checkForAdditionalErrors(_vm, feParam);
                errors.AddRange(addErrors);
            }

            // A non-empty list is set on the parameter. With no errors, the parameter's errors are
            // cleared instead.
            if (errors.Any())
            {
                feParam.Errors.Set(errors);
            }
            else
            {
                feParam.Errors.Clear();
            }
        }
    }
}
