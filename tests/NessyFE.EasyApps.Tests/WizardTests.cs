using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.BL;
using NessyFE.EasyAppStationaryMachine;
using NessyFE.SafeStop;
using NessyFE.SpeedCrossCheck.Parameters;
using NessyFE.SpeedCrossCheck.V1;
using NessyFE.SpeedDirMon;
using NessyFETypes.EasyAppStationaryMachineType;
using Xunit;

namespace NessyFE.EasyApps.Tests
{
    // Job 5: the EasyApp wizard over its group. The editor hands the EasyApp the group and the group's blocks when the
    // group is opened (081 → 054 → IEasyApp.CreateEasyAppDialog); the wizard checks that the group holds its five blocks
    // and builds its pages, whose machine page keeps the rules (SmStationaryMachineBL): the machine's parameters become
    // the parameters of the speed cross check, the speed monitor and the safe stop, and switch their pins and the pins
    // of the two speed ID converters between them on and off. The pages and the dialog are WPF, which does not load
    // under Mono; so does the dialog class whose static adopt-all event the BL's constructor and Dispose hook. The
    // wizard's check and the BL's own methods are called here on what the dialog gives the pages.
    public class WizardTests
    {
        private const uint Scc = 990456903u, BoolToUi8 = 933953448u, Ss = 3878457918u, Sdm = 823541733u, Ui8ToBool = 2139248118u;

        [Fact]
        public void Wizard_GroupWithoutAllItsBlocks_OpensNoDialog()
        {
            var host = EasyAppHost.Load();
            var group = host.Group().Object;

            var app = host.StationaryMachine;
            var consistent = app.GetType().GetMethod("CheckFeListConsistency", BindingFlags.NonPublic | BindingFlags.Instance);
            var sorted = app.GetType().GetMethod("GetSortedList", BindingFlags.NonPublic | BindingFlags.Instance);
            var blocks = EasyAppHost.MachineBlocks();
            blocks.Reverse();
            var withoutSafeStop = blocks.Where(b => ((Dorreren.FE.Interfaces.IFEBase)b.FunctionBlockConfiguration.FunctionElementRI).GeneratedId != Ss).ToList();
            var strangeSafeStop = EasyAppHost.MachineBlocks();
            strangeSafeStop[2] = EasyAppHost.Block(new SSFE(), 12345u).Object;

            // The pages take the blocks in the EasyApp's order, whatever the group's order is.
            Assert.True((bool)consistent.Invoke(app, new object[] { blocks }));
            Assert.Equal(new[] { Scc, BoolToUi8, Ss, Sdm, Ui8ToBool },
                ((IEnumerable<IFunctionBlock>)sorted.Invoke(app, new object[] { blocks })).Select(b => ((Dorreren.FE.Interfaces.IFEBase)b.FunctionBlockConfiguration.FunctionElementRI).GeneratedId));
            // Otherwise the wizard builds no dialog and the editor tells that the group's block ids do not match.
            Assert.False((bool)consistent.Invoke(app, new object[] { withoutSafeStop }));
            Assert.False((bool)consistent.Invoke(app, new object[] { strangeSafeStop }));
        }

        private sealed class OpenWizard
        {
            public EasyAppStationaryMachineFE Machine;
            public SccFE Scc;
            public SdmFE Sdm;
            public SSFE Ss;
            public IFunctionBlockInOutParamter SccPins, SdmPins, SsPins, BoolToUi8Pins, Ui8ToBoolPins;
            public SmStationaryMachineBL Rules;
        }

        /// <summary>The group opened in the wizard; <paramref name="before"/> sets the blocks as they were configured.</summary>
        private static OpenWizard Open(EasyAppHost host, System.Action<EasyAppStationaryMachineFE> machine, System.Action<OpenWizard> before = null)
        {
            var group = host.Group().Object;
            machine(SharedPathTests.Configure((EasyAppStationaryMachineFE)group.FunctionBlockConfiguration.FunctionElementRI));
            var blocks = EasyAppHost.MachineBlocks();
            // As BaseEasyApp and the dialog do: the group and its blocks are edited on clones, the pins on the blocks' copies.
            group.FunctionBlockConfiguration.TempFunctionElementRI = ((System.ICloneable)group.FunctionBlockConfiguration.FunctionElementRI).Clone();
            var open = new OpenWizard
            {
                Machine = (EasyAppStationaryMachineFE)group.FunctionBlockConfiguration.TempFunctionElementRI,
                Scc = EasyAppHost.EditedFe<SccFE>(EasyAppHost.ById(blocks, Scc)),
                Sdm = EasyAppHost.EditedFe<SdmFE>(EasyAppHost.ById(blocks, Sdm)),
                Ss = EasyAppHost.EditedFe<SSFE>(EasyAppHost.ById(blocks, Ss)),
                SccPins = EasyAppHost.ById(blocks, Scc).FunctionBlockInOutputs,
                SdmPins = EasyAppHost.ById(blocks, Sdm).FunctionBlockInOutputs,
                SsPins = EasyAppHost.ById(blocks, Ss).FunctionBlockInOutputs,
                BoolToUi8Pins = EasyAppHost.ById(blocks, BoolToUi8).FunctionBlockInOutputs,
                Ui8ToBoolPins = EasyAppHost.ById(blocks, Ui8ToBool).FunctionBlockInOutputs,
            };
            before?.Invoke(open);
            // The BL as its constructor sets it up, but for the adopt-all event of the dialog: its fields, then the
            // rules on the machine as the connected encoders report it.
            var rules = (SmStationaryMachineBL)FormatterServices.GetUninitializedObject(typeof(SmStationaryMachineBL));
            foreach (var (field, value) in new (string, object)[] { ("_stationaryMachineFE", open.Machine), ("_sccFE", open.Scc), ("_sccInOutParamter", open.SccPins),
                         ("_sdmFE", open.Sdm), ("_sdmInOutParamter", open.SdmPins), ("_ssFE", open.Ss), ("_ssInOutParamter", open.SsPins),
                         ("_boolToUnitInOutParameter", open.BoolToUi8Pins), ("_tempInOutUintToBool", open.Ui8ToBoolPins) })
                typeof(SmStationaryMachineBL).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(rules, value);
            rules.IsEncoderConfigDifferent = true;
            Invoke(rules, "PrepareStationaryMachine");
            open.Rules = rules;
            return open;
        }

        private static void Invoke(SmStationaryMachineBL rules, string method) =>
            typeof(SmStationaryMachineBL).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(rules, null);

        private static bool[] Active(IEnumerable<InOutParamter> pins) => pins.Select(p => p.Activated).ToArray();

        [Fact]
        public void Wizard_ProposalsAdopted_TheBlocksTakeTheMachinesParametersAndConnections()
        {
            var wizard = Open(EasyAppHost.Load(), m => { });

            wizard.Rules.MergeProposalValuesToNativeFunctionElements();

            // Speed cross check: reset always wired, inhibit while errors reset themselves (here only at standstill),
            // the absolute limit three speed resolutions, the relative limits 2 and 3 (elastic coupling) with their
            // enable inputs and the time windows of the elastic coupling with an SSI encoder.
            Assert.Equal(new[] { true, true, true, true, true, true }, Active(wizard.SccPins.Inputs));
            Assert.Equal(SccCompareCtrlAutoResetConditionValues.NoSpeed, wizard.Scc.CompareCtrl.AutoResetCondition.Value);
            Assert.Equal(SccCompareCtrlCompareEc2ModeValues.Ec2Unsigned, wizard.Scc.CompareCtrl.CompareEc2Mode.Value);
            Assert.Equal(6, (int)wizard.Scc.AbsSpeedDiffLimits.Value);
            Assert.Equal(new[] { 25, 50, 100 }, wizard.Scc.RelSpeedDiffLimits.AllElements.Select(l => (int)l.RelSpeedDiff.Value));
            Assert.Equal(new[] { 96, 48 }, wizard.Scc.RelSpeedDiffLimits.AllElements.Take(2).Select(l => (int)l.MaxTimeForLimit.Value));
            // Speed monitor: the machine's speeds, half the mechanical period as acceptance time, the reduced speed as
            // its one speed limit, the reaction time before the two slopes, which need the first slope select input.
            Assert.Equal((1000, 5, 20, 24), ((int)wizard.Sdm.MaxSpeedLimit.Value, (int)wizard.Sdm.StandstillSpeedLimit.Value, (int)wizard.Sdm.AcceptanceTime.Value, (int)wizard.Sdm.SlopeStartDelay.Value));
            Assert.Equal(new[] { 200 }, wizard.Sdm.SpeedLimit.AllElements.Take((int)wizard.Sdm.SpeedLimit.Length).Select(s => (int)s.Value));
            Assert.Equal(2, (int)wizard.Sdm.SlopesUI.Count.Value);
            Assert.Equal(new[] { true, false, false, false, true, true, false, true }, Active(wizard.SdmPins.Inputs));
            // One speed limit: the speed ID converters before and after the monitor use two bits.
            Assert.Equal(new[] { true, true, false, false }, Active(wizard.BoolToUi8Pins.Inputs.Take(4)));
            Assert.Equal(new[] { true, true, false, false }, Active(wizard.Ui8ToBoolPins.Outputs.Take(4)));
            // Safe stop: the reaction time before the stop, half the reduced speed as offset, three ramps with both
            // ramp select inputs, stop 1 on one channel, stop 2 on two and its reset.
            Assert.Equal((24, 100, 3), ((int)wizard.Ss.StopSlopeDelay.Value, (int)wizard.Ss.StopSlopeOffset.Value, (int)wizard.Ss.SlopesUI.Count.Value));
            Assert.Equal(new[] { true, true, true, false, true, true, true, true, true }, Active(wizard.SsPins.Inputs));
        }

        [Theory]
        [InlineData(GlbUI_ParametersCouplingValues.Inelastic, false, false, 0, 0, SccCompareCtrlCompareEc2ModeValues.Ec2Signed)]
        [InlineData(GlbUI_ParametersCouplingValues.Inelastic, true, true, 50, 16, SccCompareCtrlCompareEc2ModeValues.Ec2Unsigned)]
        [InlineData(GlbUI_ParametersCouplingValues.SwingingElastic, false, true, 50, 120, SccCompareCtrlCompareEc2ModeValues.Ec2Unsigned)]
        public void Wizard_Coupling_DecidesTheCrossChecksLimitsAndTheirInputs(GlbUI_ParametersCouplingValues coupling, bool ssi, bool limits2And3, int limit2, int time1, SccCompareCtrlCompareEc2ModeValues mode)
        {
            var wizard = Open(EasyAppHost.Load(), m =>
            {
                m.Parameters.Coupling.Value = coupling;
                m.Parameters.ConnectedEncoder1.Value = ssi ? GlbUI_ParametersConnectedEncoder1Values.Ssi : GlbUI_ParametersConnectedEncoder1Values.Other;
                m.Parameters.AutomaticErrorResetType.Value = GlbUI_ParametersAutomaticErrorResetTypeValues.Without;
            });

            wizard.Rules.MergeProposalValuesToNativeFunctionElements();

            Assert.Equal(new[] { limits2And3, limits2And3 }, Active(wizard.SccPins.Inputs.Skip(4)));
            Assert.Equal((limit2, time1, mode), ((int)wizard.Scc.RelSpeedDiffLimits[1].RelSpeedDiff.Value, (int)wizard.Scc.RelSpeedDiffLimits[0].MaxTimeForLimit.Value, wizard.Scc.CompareCtrl.CompareEc2Mode.Value));
            // Errors that do not reset themselves need no inhibit input.
            Assert.False(wizard.SccPins.Inputs[2].Activated);
            Assert.Equal(SccCompareCtrlAutoResetConditionValues.WithSpeed, wizard.Scc.CompareCtrl.AutoResetCondition.Value);
        }

        [Fact]
        public void Wizard_LockedValuesAndExpertMode_KeepTheBlocksOwnSettings()
        {
            var host = EasyAppHost.Load();
            // A value the user locked on the block is not overwritten when the proposals are adopted (the dialog's
            // adopt-all button, and its closing outside expert mode).
            var locked = Open(host, m => { }, w =>
            {
                w.Scc.AbsSpeedDiffLimits.Value = 77;
                w.Scc.ParameterLockFlags.SetLocked(w.Scc.AbsSpeedDiffLimits, w.Scc.AbsSpeedDiffLimits, true);
            });
            locked.Rules.MergeProposalValuesToNativeFunctionElements();
            Assert.Equal(77, (int)locked.Scc.AbsSpeedDiffLimits.Value);
            Assert.Equal(1000, (int)locked.Sdm.MaxSpeedLimit.Value);

            // Switching expert mode applies the proposals once, over every lock, and releases the locks.
            var expert = Open(host, m => { }, w =>
            {
                w.Scc.AbsSpeedDiffLimits.Value = 77;
                w.Scc.ParameterLockFlags.SetLocked(w.Scc.AbsSpeedDiffLimits, w.Scc.AbsSpeedDiffLimits, true);
            });
            expert.Machine.Parameters.ExpertMode.Value = true;
            Invoke(expert.Rules, "ApplyProposedValues"); // the BL's handler of the expert mode switch
            Assert.Equal(6, (int)expert.Scc.AbsSpeedDiffLimits.Value);
            Assert.False(expert.Scc.ParameterLockFlags.IsLocked(expert.Scc.AbsSpeedDiffLimits, expert.Scc.AbsSpeedDiffLimits));
        }

        [Fact]
        public void Wizard_MachineParameterChangedWhileOpen_TheRulesFollowAndTheMotionTypeSetsTheReducedSpeed()
        {
            var wizard = Open(EasyAppHost.Load(), m => m.Parameters.MotionType.Value = GlbUI_ParametersMotionTypeValues.Linear);

            wizard.Machine.Parameters.RampCount.Value = 1;
            wizard.Machine.Parameters.MechanicalPeriod.Value = 600;
            // A rotary machine gets the reduced speed of a rotary axis.
            wizard.Machine.Parameters.MotionType.Value = GlbUI_ParametersMotionTypeValues.Rotatory;
            wizard.Rules.MergeProposalValuesToNativeFunctionElements();

            Assert.Equal(100u, wizard.Machine.Parameters.ReducedSpeed2.Value);
            Assert.Equal((100, 50), ((int)wizard.Sdm.SpeedLimit[0].Value, (int)wizard.Ss.StopSlopeOffset.Value));
            Assert.Equal(248, (int)wizard.Sdm.AcceptanceTime.Value);
            Assert.Equal(new[] { false, false }, Active(wizard.SsPins.Inputs.Skip(6).Take(2)));
        }
    }
}
