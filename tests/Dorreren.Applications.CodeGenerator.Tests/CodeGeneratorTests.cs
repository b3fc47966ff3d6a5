/*
 * Runs the application and FE UI code generators into a per-test temp folder and checks what they
 * write. Generate builds an application XML in memory, with a title, the module keys
 * "FS-CPU;FS-IO" and one Position per function id, saves it to a temp file and hands it to
 * NessyApplicationCodeGenerator with a registry of the And and Or FEs. The first test compiles the
 * generated application classes with CSharpCodeProvider against the FE and WPF assemblies and
 * calls the resulting IDorrerenApplication. Failure cases run inside WithDialogsClosed, which
 * closes open forms on a timer and counts them, so a modal error dialog cannot block the test.
 */
using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using NessyFE.And;
using NessyFE.Or;
using NessyFE.TestGates;
using Dorreren.Applications.Interfaces.V1_0_0;
using Dorreren.FE.Data;
using Dorreren.FE.FE;
using Dorreren.FE.Interfaces;
using Microsoft.CSharp;
using Xunit;

namespace Dorreren.Applications.CodeGenerator.Tests
{
    public class CodeGeneratorTests : IDisposable
    {
        /// <summary>
        /// Dispose checks for the folder first, since a failing generation is expected to leave
        /// none.
        /// </summary>
        readonly string _dir = Path.Combine(Path.GetTempPath(), "codegen-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(_dir)) Directory.Delete(_dir, true);
        }

        [Fact]
        public void Generate_writes_both_projects_and_the_application_and_streams_classes_compile_and_run()
        {
            // Two positions, the And FE first and the Or FE second.
            Generate(NfandFE.Info.FunctionId, NforFE.Info.FunctionId);

            var app = Path.Combine(_dir, "Nessy.Applications.GateApp");
            foreach (var file in new[] { "Properties/AssemblyInfo.cs", "UI/GateAppUI.xaml", "UI/GateAppUI.xaml.cs", "GateApp.cs", "GateAppStreams.cs", "Nessy.Applications.GateApp.csproj", "Nessy.Applications.GateApp.xml" })
                Assert.True(File.Exists(Path.Combine(app, file)), file);
            var testProject = File.ReadAllText(Path.Combine(_dir, "Nessy.Applications.GateApp.Tests", "Nessy.Applications.GateApp.Tests.csproj"));
            // The closing quote makes each path match a whole Include value in the test project,
            // not only a prefix of one.
            foreach (var item in new[] { @"Properties\AssemblyInfo.cs", "GateAppStreamsTest.cs", "GateAppTest.cs", @"UI\GateAppUITest.cs", @"..\Nessy.Applications.GateApp\Nessy.Applications.GateApp.csproj" })
                Assert.Contains(item + "\"", testProject);
            Assert.Contains("<Reference Include=\"Dorreren.Applications.Interfaces.V1_0_0", File.ReadAllText(Path.Combine(app, "Nessy.Applications.GateApp.csproj")));

            // The WPF UI files stay aside: a plain IDorrerenApplicationUI stands in for the generated UI class.
            const string uiStandIn = "namespace Nessy.Applications.GateApp.UI { using System; using Dorreren.Applications.Interfaces.V1_0_0; " +
                "internal sealed class GateAppUI : IDorrerenApplicationUI { public System.Windows.Controls.Control UI { get { return null; } } public bool IsDirty { get { return false; } } " +
                "public void LoadDorrerenStream(DorrerenConfig config) { } public DorrerenConfig SaveDorrerenStream() { return null; } public void ResetDirty() { } " +
                "public void SetReadOnly(bool readOnly) { } public event EventHandler Changed; public void ChangeLanguage(System.Globalization.CultureInfo cultureInfo) { } } }";
            // Only the application class and its streams class are compiled from the output,
            // together with the UI class text above.
            var result = Compile(File.ReadAllText(Path.Combine(app, "GateApp.cs")), File.ReadAllText(Path.Combine(app, "GateAppStreams.cs")), uiStandIn);
            // Warnings are dropped; errors are turned into text so a failing assert shows them.
            Assert.Empty(result.Errors.Cast<CompilerError>().Where(e => !e.IsWarning).Select(e => e.ToString()));

            var application = (IDorrerenApplication)Activator.CreateInstance(result.CompiledAssembly.GetType("Nessy.Applications.GateApp.GateApp"));
            // The module keys come from the XML's "FS-CPU;FS-IO", so FS-IO is supported and FS-XY
            // is not.
            Assert.True(application.SupportsModule("FS-IO"));
            Assert.False(application.SupportsModule("FS-XY"));
            var fes = new IFEBase[] { new NfandFE(), new NforFE() };
            // A config built from the same two FEs, in position order.
            Assert.True(application.SupportsConfig(new DorrerenConfig(NessyConfigStream.WriteFEsToStream(fes), DorrerenUIStream.WriteFEsToStream(fes))));
        }

        [Fact]
        public void A_position_whose_FE_is_not_in_the_registry_is_reported_with_CodeGeneratorException()
        {
            Exception error = null;
            // 999 is not registered, so generation fails on the second position.
            var dialogs = WithDialogsClosed(() => error = Record.Exception(() => Generate(NfandFE.Info.FunctionId, 999)));

            Assert.IsType<CodeGeneratorException>(error);
            Assert.Contains("FE-ID 999", error.Message);
            // Exactly one dialog is closed, and no output folder is created.
            Assert.Equal(1, dialogs);
            Assert.False(Directory.Exists(_dir));
        }

        [Fact]
        public void Generating_again_into_the_same_directory_replaces_the_copied_application_xml()
        {
            Generate(NfandFE.Info.FunctionId);

            // The second run into the filled folder shows no dialog.
            Assert.Equal(0, WithDialogsClosed(() => Generate(NfandFE.Info.FunctionId, NforFE.Info.FunctionId)));
            var copy = XDocument.Load(Path.Combine(_dir, "Nessy.Applications.GateApp", "Nessy.Applications.GateApp.xml"));
            // Both positions of the second run are in the copy, so the file was replaced rather
            // than kept.
            Assert.Equal(2, copy.Descendants().Count(e => e.Name.LocalName == "Position"));
        }

        [Fact]
        public void FEUICodeGenerator_writes_the_xaml_and_code_behind_of_one_class()
        {
            FEUICodeGenerator.Generate(new NfandFE(), _dir);

            var xaml = XDocument.Load(Path.Combine(_dir, "UI", "NfandFEUI.xaml"));
            XNamespace x = "http://schemas.microsoft.com/winfx/2006/xaml";
            // The class name joins the FE's namespace, ".UI." and the FE type name with "UI".
            Assert.Equal("NessyFE.And.UI.NfandFEUI", (string)xaml.Root.Attribute(x + "Class"));
            // 074 builds the generic UI as Nessy.FE.GenericUI.
            Assert.Equal("clr-namespace:Dorreren.FE.GenericUI;assembly=Nessy.FE.GenericUI", (string)xaml.Root.Attribute(XNamespace.Xmlns + "GenericUI"));
            var code = File.ReadAllText(Path.Combine(_dir, "UI", "NfandFEUI.xaml.cs"));
            Assert.Contains("namespace NessyFE.And.UI", code);
            Assert.Contains("internal sealed partial class NfandFEUI", code);
            Assert.Contains("public NfandFEUI(NfandFE fe)", code);
        }

        [Fact]
        public void FEs_are_taken_by_the_code_generators_tool_name_on_their_own_type_or_a_base()
        {
            FEUICodeGenerator.Generate(new CustomAndFE(), _dir);
            // CustomAndFE has no GeneratedCode attribute of its own; the code-behind field is
            // typed as its base NfandFE.
            Assert.Contains("private readonly NfandFE _fe;", File.ReadAllText(Path.Combine(_dir, "UI", "CustomAndFEUI.xaml.cs")));

            Exception error = null;
            WithDialogsClosed(() => error = Record.Exception(() => FEUICodeGenerator.Generate(new DriftedFE(), _dir)));
            // DriftedFE carries a GeneratedCode attribute, and generation for it fails.
            Assert.IsType<CodeGeneratorException>(error);
        }

        void Generate(params ushort[] functionIds)
        {
            var registry = new FERegistry();
            registry.Register<NfandFE>(NfandFE.Info.FEIdentifier);
            registry.Register<NforFE>(NforFE.Info.FEIdentifier);
            XNamespace ns = "http://www.norvatec.de/NessyApplication.xsd";
            var xml = new XElement(ns + "NessyApplication",
                new XElement(ns + "Title", "gate app"),
                new XElement(ns + "SupportedModuleTypeKeys", "FS-CPU;FS-IO"),
                new XElement(ns + "StreamPositions", functionIds.Select(id =>
                    new XElement(ns + "Position", new XElement(ns + "FE", new XAttribute("FunctionId", id), new XAttribute("MajorVersion", 1), new XAttribute("MinorVersion", 0))))));
            // The temp XML file is deleted in finally, also when the generator throws.
            var xmlFile = Path.GetTempFileName();
            try
            {
                xml.Save(xmlFile);
                NessyApplicationCodeGenerator.Generate(registry, xmlFile, _dir);
            }
            finally
            {
                File.Delete(xmlFile);
            }
        }

        CompilerResults Compile(params string[] sources)
        {
            // The WPF folder comes from the test assembly's FrameworkReferencePath metadata;
            // Single throws unless exactly one such attribute exists.
            var wpf = typeof(CodeGeneratorTests).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().Single(a => a.Key == "FrameworkReferencePath").Value;
            var references = new[] { "System.dll", "System.Core.dll", typeof(IDorrerenApplication).Assembly.Location, typeof(FEBase).Assembly.Location, typeof(NfandFE).Assembly.Location, typeof(NforFE).Assembly.Location }
                .Concat(new[] { "PresentationFramework", "PresentationCore", "WindowsBase", "System.Xaml" }.Select(name => Path.Combine(wpf, name + ".dll")));
            // A no-op when the folder already exists.
            Directory.CreateDirectory(_dir);
            // The assembly is written into _dir so Dispose removes it.
            var parameters = new CompilerParameters(references.ToArray()) { OutputAssembly = Path.Combine(_dir, "GateApp.dll") };
            return new CSharpCodeProvider().CompileAssemblyFromSource(parameters, sources);
        }

        // The generators show every failure in a modal dialog before they throw; this closes it and counts.
        static int WithDialogsClosed(Action action)
        {
            var closed = 0;
            // A Windows Forms timer raises Tick through the message loop, which a modal dialog
            // keeps running, so the ticks close the dialog while action waits on it; every open
            // form closed counts.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) => { foreach (var form in Application.OpenForms.Cast<Form>().ToArray()) { form.Close(); closed++; } };
                timer.Start();
                action();
            }
            // Disposing the timer stops it before the count is returned.
            return closed;
        }
    }
}
