/*
 * Checks that the EasyApps module, loaded from its file, registers a provider that knows the
 * stationary machine by its identifier. The config and UI streams of a configured machine are
 * written and read back through that EasyApp, and the test reads back the report it builds for a
 * mocked group. The mocked group's FE is the EasyApp's default parameter FE. Because each read of
 * that FE gives a fresh instance, one mocked group supplies the configured machine and a second
 * supplies a default machine to load into. Configure sets the non-default values that both the
 * round trip and the report look for.
 */
using System.IO;
using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Interfaces;
using Dorreren.FE.ExtensionPackages;
using NessyFE.EasyAppStationaryMachine;
using NessyFETypes.EasyAppStationaryMachineType;
using Xunit;

namespace NessyFE.EasyApps.Tests
{
    // The path every FE shares (jobs 1, 3, 4), for the EasyApp: the editor reaches it through the EasyApps provider
    // that its module registers (palette, fragment list, block group and the group's double click ask the provider
    // by the EasyApp's identifier); the block group hands its streams and report to the EasyApp it names.
    public class SharedPathTests
    {
        [Fact]
        public void Module_LoadedFromItsFile_RegistersTheProviderOfTheStationaryMachine()
        {
            var host = EasyAppHost.Load();

            Assert.True(host.Provider.IsEasyApp(EasyAppHost.StationaryMachineId));
            // A neighbouring identifier is not accepted, so the provider matches the exact
            // identifier.
            Assert.False(host.Provider.IsEasyApp("00000001-0000-0000-0000-000000000081"));
            // A null identifier yields null rather than an exception.
            Assert.Null(host.Provider.GetEasyApp(null));
            // The group takes the EasyApp's default parameter as its own FE when it gets the identifier.
            var fe = Assert.IsType<EasyAppStationaryMachineFE>(host.StationaryMachine.DefaultParameter.FunctionElementRI);
            Assert.Equal(30001, fe.FunctionId);
            // A second read gives a new FE, so changes made on one FE never show up on a later
            // read.
            Assert.NotSame(fe, host.StationaryMachine.DefaultParameter.FunctionElementRI);
            // The code generator (001) takes an FE class only with its tool's GeneratedCode attribute on it.
            var generatedType = typeof(Dorreren.Applications.CodeGenerator.FEUICodeGenerator).Assembly.GetType("Dorreren.Applications.CodeGenerator.FEInstantiator")
                .GetMethod("GetCodeGeneratedFEType", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            Assert.Equal(typeof(EasyAppStationaryMachineFE), generatedType.Invoke(null, new object[] { fe }));
        }

        /// <summary>A machine set off its defaults, on the group's FE.</summary>
        internal static EasyAppStationaryMachineFE Configure(EasyAppStationaryMachineFE fe)
        {
            fe.Parameters.Coupling.Value = GlbUI_ParametersCouplingValues.Elastic;
            fe.Parameters.MotionType.Value = GlbUI_ParametersMotionTypeValues.Rotatory;
            fe.Parameters.MechanicalPeriod.Value = 40;
            // The reaction time of 24 and the mechanical period of 40 are the values the report
            // test finds as "24 " and "40 " at the start of a report value.
            fe.Parameters.ReactionTime.Value = 24;
            fe.Parameters.MaxSpeed.Value = 1000;
            fe.Parameters.StandstillSpeed.Value = 5;
            fe.Parameters.ReducedSpeed2.Value = 200;
            // SlopeCount and RampCount are set to different values, and only RampCount's 3 is
            // checked after the read-back.
            fe.Parameters.SlopeCount.Value = 2;
            fe.Parameters.RampCount.Value = 3;
            fe.Parameters.AutomaticErrorResetType.Value = GlbUI_ParametersAutomaticErrorResetTypeValues.DependsOnAbsoluteSpeed;
            fe.Parameters.ConnectedEncoder1.Value = GlbUI_ParametersConnectedEncoder1Values.Ssi;
            fe.Parameters.ConnectedSpeedAquesitionResolution.Value = 2;
            return fe;
        }

        [Fact]
        public void Group_ConfiguredMachine_ConfigAndUiStreamsReadBackEqual()
        {
            var host = EasyAppHost.Load();
            var ri = (IFunctionElementRI)host.StationaryMachine;
            // This group's FE is configured and only used for writing; the FE of a second group's
            // mock is the target for reading.
            var fe = Configure((EasyAppStationaryMachineFE)host.Group().Object.FunctionBlockConfiguration.FunctionElementRI);

            byte[] config = ((MemoryStream)ri.GetFunctionElementStream(fe)).ToArray();
            byte[] ui = ((MemoryStream)ri.GetFunctionElementUIStream(fe)).ToArray();
            var group = host.Group().Object;
            var loaded = (EasyAppStationaryMachineFE)group.FunctionBlockConfiguration.FunctionElementRI;
            // The group stands in for the block that the config stream is read into.
            ri.SetFunctionElementFromStream(loaded, new MemoryStream(config), group);
            ri.SetFunctionElementUIStream(loaded, new MemoryStream(ui));

            // Comparing with the FE's binary data shows that the config stream carries exactly
            // that data.
            Assert.Equal(config, loaded.WriteToBinaryData());
            Assert.Equal(ui, ((MemoryStream)ri.GetFunctionElementUIStream(loaded)).ToArray());
            Assert.Equal((GlbUI_ParametersCouplingValues.Elastic, (ushort)40, (ushort)24, 200u),
                (loaded.Parameters.Coupling.Value, loaded.Parameters.MechanicalPeriod.Value, loaded.Parameters.ReactionTime.Value, loaded.Parameters.ReducedSpeed2.Value));
            Assert.Equal((GlbUI_ParametersConnectedEncoder1Values.Ssi, 3), (loaded.Parameters.ConnectedEncoder1.Value, (int)loaded.Parameters.RampCount.Value));
        }

        [Fact]
        public void Report_GroupOfTheMachine_SnippetAndParametersShowTheSettings()
        {
            var host = EasyAppHost.Load();
            var group = host.Group(42).Object;
            Configure((EasyAppStationaryMachineFE)group.FunctionBlockConfiguration.FunctionElementRI);
            var description = (IFunctionBlockDescription)host.StationaryMachine;

            var snippet = description.GetReportSnippet(group);
            var parameters = description.GetConfiguredParameterForReport(group);
            // A second group at its defaults gives the baseline, so the match on 24 can be shown
            // not to be a default value.
            var defaults = description.GetConfiguredParameterForReport(host.Group().Object);

            Assert.Contains("<Chapter ", snippet);
            Assert.Contains("Caption=\"42\"", snippet);
            // Exactly one report value starts with "24 ", so the reaction time can be found
            // without knowing its key.
            var reaction = Assert.Single(parameters.AllKeys, k => parameters[k].StartsWith("24 "));
            Assert.False(defaults[reaction].StartsWith("24 "));
            Assert.Contains(parameters.AllKeys, k => parameters[k].StartsWith("40 "));
            Assert.Contains("24 ", snippet);
        }
    }
}
