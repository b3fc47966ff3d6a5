/*
 * Builds the file templates for one generated test project from a single shared context:
 * AssemblyInfo, the streams, application and UI test fixtures, and finally a .csproj template that
 * lists the others. Each Create method starts from CreateCore, which copies the application name,
 * assembly name, root namespace and a project GUID from the context. It then sets the file's
 * relative path and its own fields. CreateTemplates fixes the order, because the project file
 * needs the finished list of the other templates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorreren.Applications.CodeGenerator.TestProject.Root;
using Dorreren.Applications.CodeGenerator.TestProject.Root.Properties;
using Dorreren.Applications.CodeGenerator.TestProject.Root.UI;

namespace Dorreren.Applications.CodeGenerator.TestProject
{
    /// <summary>
    /// Holds no state beyond the context, so each call to CreateTemplates builds a fresh set of
    /// template objects from the same values.
    /// </summary>
    internal sealed class TestProjectFactory
    {
        private readonly TestProjectContext _context;

        public TestProjectFactory(TestProjectContext testProjectContext)
        {
            _context = testProjectContext;
        }

        /// <summary>
        /// Returns five templates in a fixed order: AssemblyInfo, the three test fixtures, then the
        /// project file.
        /// </summary>
        public IList<BaseFileTemplate> CreateTemplates()
        {
            var templates = new List<BaseFileTemplate>
                            {
                                CreateAssemblyInfo(),
                                CreateStreamsTestFixture(),
                                CreateApplicationTestFixture(),
                                CreateUITestFixture()
                            };

            // The project file is built last from the four templates already in the list. Its
            // Files array is copied before the Add, so it does not list itself.
            templates.Add(CreateCsprojTemplate(templates));
                
            return templates;
        }

        internal CsprojFile CreateCsprojTemplate(IEnumerable<BaseFileTemplate> projectFiles)
        {
            CsprojFile template = CreateCore<CsprojFile>();

            template.Files = projectFiles.ToArray();

            template.RelativePath = String.Format("{0}.csproj",
                                                    _context.AssemblyName);

            template.ApplicationProjectAssemblyName = _context.ApplicationProjectAssemblyName;

            // One reference per FEInfo, in context order. Duplicate assembly names are kept as
            // they are.
            template.FEAssemblyReferences = (from feInfo in _context.FEInfos
                                             select feInfo.FEAssemblyName).ToArray();

            return template;
        }

        internal AssemblyInfo CreateAssemblyInfo()
        {
            AssemblyInfo template = CreateCore<AssemblyInfo>();

	        template.RelativePath = @"Properties\AssemblyInfo.cs";
            
            return template;
        }

        internal StreamsTestFixture CreateStreamsTestFixture()
        {
            StreamsTestFixture template = CreateCore<StreamsTestFixture>();

            template.ClassName = _context.StreamsTestFixtureClassName;

            template.RelativePath = String.Format("{0}.cs",
                                                  _context.StreamsTestFixtureClassName);

			template.SutClassName = _context.StreamsClassName;

			template.FEInfos = _context.FEInfos;

            return template;
        }

        internal ApplicationTestFixture CreateApplicationTestFixture()
        {
            ApplicationTestFixture template = CreateCore<ApplicationTestFixture>();

            template.ClassName = _context.ApplicationTestFixtureClassName;

            template.RelativePath = String.Format("{0}.cs",
                                                  _context.ApplicationTestFixtureClassName);

            template.SutClassName = _context.ApplicationClassName;

            template.FEAlternatives = _context.FEAlternatives;

            template.ApplicationProjectRootNamespace = _context.ApplicationProjectRootNamespace;

            return template;
        }

        internal UITestFixture CreateUITestFixture()
        {
            UITestFixture template = CreateCore<UITestFixture>();
            
            template.ClassName = _context.UITestFixtureClassName;
            
            // The UI test fixture goes into a UI subfolder, for example UI\MyUITest.cs for a class
            // named MyUITest.
            template.RelativePath = String.Format(@"UI\{0}.cs",
                                                  _context.UITestFixtureClassName);
            
            template.SutClassName = _context.UIClassName;
            
            template.FEAlternatives = _context.FEAlternatives;
            
            template.ApplicationProjectRootNamespace = _context.ApplicationProjectRootNamespace;
            
            return template;
        }

        /// <summary>
        /// Every template gets the same four shared values, so all files of one project carry the
        /// same GUID, computed by the context callback from AssemblyName.
        /// </summary>
        private T CreateCore<T>()
            where T : TestProjectTemplate, new()
        {
            T template = new T();
            template.ApplicationName = _context.ApplicationName;
            template.AssemblyName = _context.AssemblyName;
            template.RootNamespace = _context.RootNamespace;
            // GetProjectGuid must be set on the context before any Create method runs, because
            // invoking a null delegate throws NullReferenceException.
            template.ProjectGuid = _context.GetProjectGuid(_context.AssemblyName);

            return template;
        }
    }
}
