/*
 * Hands the element's parts to the FEBase framework through overridden factory methods: no inputs,
 * one Motion output, twelve parameters, two UI parameters, protection areas and a diagspace. It
 * also builds bool views of the IncRes and VoltageCheck enum parameters, and an FETypeBinding
 * keeps each view in step with its parameter in both directions. AfterInit calls the two Map
 * methods after construction and after cloning, so every instance gets its own wrapper and
 * binding.
 */
namespace NessyFE.BasicEncoder
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using Dorreren.FE.Helper;
    using Dorreren.FE.FE;
    using Dorreren.FE.FE.ProtectionAreas;
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.Types;
    using NessyFE.BasicEncoder.Diagspace;
    using NessyFE.BasicEncoder.Outputs;
    using NessyFE.BasicEncoder.Parameters;
    using NessyFE.BasicEncoder.UIParameters;

    /// <summary> Function element for the encoder function element. </summary>
    public partial class BEFE : FEBase
    {
        protected override IEnumerable<IFEInput> GetInputs()
        {
            // The element has no inputs, so this yields an empty sequence.
            yield break;
        }

        protected override IEnumerable<IFEOutput> GetOutputs()
        {
            yield return new BEMotionOutput();
        }

        /// <summary>
        /// Each call creates fresh parameter instances, and the typed getters such as Type and Dir
        /// later find them by name and cast them.
        /// </summary>
        protected override IEnumerable<IFEParameter> GetParameters()
        {
            yield return new BETypeParam();
            yield return new BEInterfaceParam();
            yield return new BETerminationParam();
            yield return new BEDirParam();
            yield return new BESplitIdParam();
            yield return new BEIncResParam();
            yield return new BEVoltageCheckParam();
            yield return new BEMotionScalingParam();
            yield return new BEPwmUlimParam();
            yield return new BEPosNumeratorParam();
            yield return new BEPosDenominatorParam();
            yield return new BEMaxSpeedDiffParam();
        }

        protected override IEnumerable<IFEUIParameter> GetUIParameters()
        {
            yield return new BEUIMotionParamUIParam();
            yield return new BEUISpeedAcquisitionResolutionUIParam();
        }

        /// <summary>
        /// The function id and revision areas come first, then one area for each of the twelve
        /// parameters. Each area gets a name, the current instance, and a lambda that reads the
        /// property again whenever it runs instead of keeping the instance captured now.
        /// </summary>
        protected override IEnumerable<IFEProtectionArea> GetProtectionAreas()
        {
            yield return new FEFunctionIdProtectionArea();
            yield return new FERevisionProtectionArea();

            yield return new FEParamProtectionArea(
                "Type",
                Type,
                () => Type);
            yield return new FEParamProtectionArea(
                "Interface",
                Interface,
                () => Interface);
            yield return new FEParamProtectionArea(
                "Termination",
                Termination,
                () => Termination);
            yield return new FEParamProtectionArea(
                "Dir",
                Dir,
                () => Dir);
            yield return new FEParamProtectionArea(
                "SplitId",
                SplitId,
                () => SplitId);
            yield return new FEParamProtectionArea(
                "IncRes",
                IncRes,
                () => IncRes);
            yield return new FEParamProtectionArea(
                "VoltageCheck",
                VoltageCheck,
                () => VoltageCheck);
            yield return new FEParamProtectionArea(
                "MotionScaling",
                MotionScaling,
                () => MotionScaling);
            yield return new FEParamProtectionArea(
                "PwmUlim",
                PwmUlim,
                () => PwmUlim);
            yield return new FEParamProtectionArea(
                "PosNumerator",
                PosNumerator,
                () => PosNumerator);
            yield return new FEParamProtectionArea(
                "PosDenominator",
                PosDenominator,
                () => PosDenominator);
            yield return new FEParamProtectionArea(
                "MaxSpeedDiff",
                MaxSpeedDiff,
                () => MaxSpeedDiff);
        }

        protected override IFEDiagspace GetDiagspace()
        {
            return new BEDiagspace();
        }

        /// <summary> Map increase resolution enabled </summary>
        private void MapIncreaseResolutionEnabled()
        {
            // The first bool comes from the parameter's DefaultValue, not its current Value: a
            // default of Enabled gives true and any other default gives false.
            _mappedIncreaseResolutionEnabled = FETypeFactory.Bool(IncRes.IncRes.DefaultValue == BEIncResIncResValues.Enabled, "?");

            // propagation IncRes <-> _mappedIncreaseResolutionEnabled
            // map between the enum values and boolean
            new FETypeBinding(
                IncRes,
                _mappedIncreaseResolutionEnabled,
                (t1, t2) =>
                {
                    // Enum to bool: IncResMapping pairs Enabled with true and has Disabled with
                    // false as its default entry.
                    _mappedIncreaseResolutionEnabled.Value =
                        IncResMapping.Convert(IncRes.IncRes.Value);
                },
                (t1, t2) =>
                {
                    // Bool to enum: true writes Enabled and false writes Disabled, the reverse of
                    // the lambda above.
                    IncRes.IncRes.Value =
                        IncResMapping.Convert(_mappedIncreaseResolutionEnabled.Value);
                });
        }

        /// <summary> Map voltage check </summary>
        private void MapVoltageCheck()
        {
            // Works like MapIncreaseResolutionEnabled, but starts from the default of
            // InputVoltageCheck.
            _mappedVoltageCheck = FETypeFactory.Bool(VoltageCheck.InputVoltageCheck.DefaultValue == BEVoltageCheckInputVoltageCheckValues.Enabled, "?");

            // propagation VoltageCheck <-> _mappedVoltageCheck
            // map between the enum values and boolean
            new FETypeBinding(
                VoltageCheck,
                _mappedVoltageCheck,
                (t1, t2) =>
                {
                    // Enum to bool through InputVoltageCheckMapping: Enabled gives true and
                    // Disabled gives false.
                    _mappedVoltageCheck.Value =
                        InputVoltageCheckMapping.Convert(VoltageCheck.InputVoltageCheck.Value);
                },
                (t1, t2) =>
                {
                    // Bool back to enum, so setting VoltageCheck through the contract updates
                    // InputVoltageCheck.
                    VoltageCheck.InputVoltageCheck.Value =
                        InputVoltageCheckMapping.Convert(_mappedVoltageCheck.Value);
                });
        }
    }
}
