/*
 * Turns an application XML file into two generated projects: the application and its tests. The
 * public Generate checks its arguments and bundles them into GeneratorOptions. The internal
 * Generate loads the XML and builds FE instances per stream position. From those it builds the
 * alternatives, then the application context. The test context is derived from the application
 * context, so the application project is always generated first. Each project is written to its
 * own folder under OutputDir, named after its assembly. All failures are passed to Handle and
 * surface as CodeGeneratorException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dorreren.Applications.CodeGenerator.ApplicationProject;
using Dorreren.Applications.CodeGenerator.Xml;
using Dorreren.FE.FE;
using Norvatec.Nessy.Misc.Utils.Exceptions;

namespace Dorreren.Applications.CodeGenerator
{
    public static class NessyApplicationCodeGenerator
    {
        /// <summary>
        /// This generates two mainly separated parts: the Application Project and the Test Project.
        /// </summary>
        public static void Generate(FERegistry feRegistry, string xmlFile, string outputDir)
        {
            if (feRegistry == null)
            {
                throw new ArgumentNullException(nameof(feRegistry));
            }
            if (xmlFile == null)
            {
                throw new ArgumentNullException(nameof(xmlFile));
            }
            if (outputDir == null)
            {
                throw new ArgumentNullException(nameof(outputDir));
            }
            // ProjectGuid.Generate is set as the GUID callback here. The internal overload accepts
            // any options, so another callback can be supplied there.
            var options = new GeneratorOptions
                       {
                           FERegistry = feRegistry,
                           XmlFile = xmlFile,
                           OutputDir = outputDir,
                           GetProjectGuid = Utils.ProjectGuid.Generate
                       };
            Generate(options);
        }

        internal static void Generate(GeneratorOptions options)
        {
            try
            {
                // Any failure from loading the file onward is caught below, including a missing or
                // invalid XML file.
                var xApp = XNessyApplicationEntityFactory.Instance.LoadEntityFromFile(options.XmlFile);
                var appProjectContext = CreateAppProjectContext(options, xApp);
                GenerateApplicationProject(options, appProjectContext);

                // Built from the application context, so shared values such as names, FE infos and
                // alternatives stay the same in both projects.
                var testProjectContext = CreateTestProjectContext(options, appProjectContext);
                GenerateTestProject(options, testProjectContext);
            }
            catch (CodeGeneratorException e)
            {
                // Rethrown as is, so an error already raised as CodeGeneratorException is not
                // wrapped twice.
                e.Handle("Couldn't generate Nessy Application for XML file " + options.XmlFile + ".").WithExceptionInfoDialog();
                throw;
            }
            catch (Exception e)
            {
                // The original message is kept, and the exception is kept as the inner exception.
                e.Handle("Couldn't generate Nessy Application for XML file " + options.XmlFile + ".").WithExceptionInfoDialog();
                throw new CodeGeneratorException(e.Message, e);
            }
        }

        private static AppProjectContext CreateAppProjectContext(GeneratorOptions options, XNessyApplication xApplication)
        {
            // The PascalCase title is used as the application and class name. If it gives Foo, the
            // assembly and root namespace become "Nessy.Applications.Foo", the UI class "FooUI"
            // and the streams class "FooStreams".
            var appName = Utils.CspGen.PascalCase(xApplication.Title);
            var applicationAssemblyName = String.Format("Nessy.Applications.{0}", appName);
            var feInstances = BuildFEInstances(options.FERegistry, xApplication);
            // Alternatives are built once here and shared by reference with the test context.
            IList<FEAlternative> feAlternatives = BuildFEAlternatives(feInstances);
            var supportedTypeKeys = GetSupportedTypeKeys(xApplication);

            return new AppProjectContext
                       {
                           ApplicationName = appName,
                           AssemblyName = applicationAssemblyName,
                           GetProjectGuid = options.GetProjectGuid,
                           ApplicationClassName = appName,
                           UIClassName = String.Format("{0}UI", appName),
                           StreamsClassName = String.Format("{0}Streams", appName),
                           FEInfos = feInstances.Select(feInst => feInst.FEInfo).ToArray(),
                           FEAlternatives = feAlternatives,
                           FEInstances = feInstances,
                           RootNamespace = applicationAssemblyName,
                           SupportedTypeKeys = supportedTypeKeys
                       };
        }

        private static IList<string> GetSupportedTypeKeys(XNessyApplication xApplication)
        {
            // A null value becomes empty, so a missing attribute gives an empty list rather than
            // an exception.
            var typeKeys = xApplication.SupportedModuleTypeKeys ?? String.Empty;
            if (String.IsNullOrEmpty(typeKeys))
            {
                return new List<string>();
            }
            // Empty entries are dropped, so "A;;B;" gives ["A", "B"]. Entries are not trimmed, so
            // "A; B" gives "A" and " B".
            return typeKeys.Split(new [] {';'}, StringSplitOptions.RemoveEmptyEntries);
        }

        private static void GenerateApplicationProject(GeneratorOptions options, AppProjectContext context)
        {
            var factory = new AppProjectFactory(context);

            // The application project goes into a folder named after its assembly, for example
            // OutputDir/Nessy.Applications.Foo.
            var appProjectOutputDirPath = Path.Combine(options.OutputDir, context.AssemblyName);
            BaseFileTemplate.GenerateTemplates(factory.CreateTemplates(), appProjectOutputDirPath);

            // The source XML is copied into the project folder as "<AssemblyName>.xml", next to
            // the generated files.
            var xmlFileCopyDstPath = Path.Combine(appProjectOutputDirPath, String.Format("{0}.xml", context.AssemblyName));
            // File.Copy overwrites an existing copy, so rerunning into the same output directory
            // replaces it along with the project files.
            File.Copy(options.XmlFile, xmlFileCopyDstPath, true);
        }

        private static Dorreren.Applications.CodeGenerator.TestProject.TestProjectContext CreateTestProjectContext(GeneratorOptions options, AppProjectContext appProjectContext)
        {
            // The test assembly and namespace append ".Tests" to the application assembly name,
            // for example "Nessy.Applications.Foo.Tests".
            var testProjectAssemblyName = String.Format("{0}.Tests", appProjectContext.AssemblyName);
            return new TestProject.TestProjectContext
                       {
                           ApplicationName = appProjectContext.ApplicationName,
                           ApplicationClassName = appProjectContext.ApplicationClassName,
                           AssemblyName = testProjectAssemblyName,
                           ApplicationProjectAssemblyName = appProjectContext.AssemblyName,
                           GetProjectGuid = options.GetProjectGuid,
                           UIClassName = appProjectContext.UIClassName,
                           ApplicationTestFixtureClassName = String.Format("{0}Test", appProjectContext.ApplicationClassName),
                           UITestFixtureClassName = String.Format("{0}Test", appProjectContext.UIClassName),
                           StreamsClassName = appProjectContext.StreamsClassName,
                           StreamsTestFixtureClassName = String.Format("{0}Test", appProjectContext.StreamsClassName),
                           FEInfos = appProjectContext.FEInfos,
                           FEAlternatives = appProjectContext.FEAlternatives,
                           RootNamespace = testProjectAssemblyName,
                           ApplicationProjectRootNamespace = appProjectContext.RootNamespace,
                       };
        }

        private static void GenerateTestProject(GeneratorOptions options, TestProject.TestProjectContext context)
        {
            var testProjectFactory = new TestProject.TestProjectFactory(context);

            // The test project goes into its own folder beside the application project folder.
            var testProjectOutputDirPath = Path.Combine(options.OutputDir, context.AssemblyName);
            BaseFileTemplate.GenerateTemplates(testProjectFactory.CreateTemplates(), testProjectOutputDirPath);
        }

        private static IList<FEInstance> BuildFEInstances(FERegistry feRegistry, XNessyApplication xApplication)
        {
            // The position advances once per XStreamPosition, even one with no FE entries. Two
            // positions with 2 and 1 FEs give instances at positions 0, 0 and 1.
            var nessyStreamPosition = 0;
            var feInstances = new List<FEInstance>();
            foreach (XStreamPosition xPos in xApplication.StreamPositions)
            {
                foreach (XFEHeaderData feHeader in xPos.FE)
                {
                    var feInstance = FEInstantiator.Instantiate(feRegistry, nessyStreamPosition, feHeader);
                    feInstances.Add(feInstance);
                }
                // An empty position still uses up a number, so the following positions keep their
                // numbers from the XML.
                nessyStreamPosition++;
            }
            return feInstances;
        }

        private static IList<FEAlternative> BuildFEAlternatives(IEnumerable<FEInstance> feInstances)
        {
            var builder = new FEAlternativeBuilder();
            // Grouping and sorting by position rebuilds the per-position lists in ascending order.
            // A position with no FEs forms no group, so AddFEPosition never receives an empty
            // array from here.
            foreach (var feInstanceGrp in feInstances.GroupBy(feInstance => feInstance.NessyStreamPosition).OrderBy(grp => grp.Key))
            {
                // Within a position, FEs keep the order in which they appeared in the XML.
                var feInfos = feInstanceGrp.Select(feInstance => feInstance.FEInfo).ToArray();
                builder.AddFEPosition(feInfos);
            }
            var alternatives = builder.BuildAlternatives();
            return alternatives;
        }
    }
}
