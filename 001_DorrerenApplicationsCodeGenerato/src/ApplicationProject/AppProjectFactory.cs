/*
 * Builds the file templates for an application project from one shared context. Each creator
 * method starts from CreateCore, which copies the application name, assembly name, root namespace
 * and project guid onto a new template. The creator then sets that file's class name, relative
 * path and data. CreateTemplates collects the five source templates first and only then builds the
 * csproj template from that list, so the project file can list them. The context, including its
 * GetProjectGuid callback, must be filled in before any creator runs.
 */
namespace Dorreren.Applications.CodeGenerator.ApplicationProject
{
    using System.Collections.Generic;
    using System.Linq;
    using Root;
    using Root.Properties;
    using Root.UI;

    /// <summary>
    /// Factory to create all templates for owner application projects
    /// </summary>
    internal sealed class AppProjectFactory
    {
        /// <summary>
        /// Every creator reads this. Only the reference is stored, so changes made to the context
        /// after construction show up in templates created later.
        /// </summary>
        readonly AppProjectContext _context;

        /// <summary>
        /// Initializes a new instance of the <see cref="AppProjectFactory"/> class.
        /// </summary>
        public AppProjectFactory(AppProjectContext appProjectContext)
        {
            _context = appProjectContext;
        }

        /// <summary>
        /// Creates the templates.
        /// </summary>
        public IList<BaseFileTemplate> CreateTemplates()
        {
            var templates = new List<BaseFileTemplate>
                            {
                                CreateAssemblyInfo(),
                                CreateIDorrerenApplicationUIImpl(),
                                CreateIDorrerenApplicationUIXaml(),
                                CreateIDorrerenApplicationImpl(),
                                CreateApplicationStreams(),
                            };

            // This is added last because it needs the list built above. ToArray takes a snapshot
            // of those five templates, so the csproj's Files never includes the csproj template
            // itself.
            templates.Add(CreateCsprojTemplate(templates));

            return templates;
        }

        /// <summary>
        /// Creates the <see cref="CsprojFile"/> template.
        /// </summary>
        internal CsprojFile CreateCsprojTemplate(IEnumerable<BaseFileTemplate> projectFiles)
        {
            // CreateCore has already filled the shared fields, so the lines below only set what is
            // specific to the project file.
            var template = CreateCore<CsprojFile>();
            template.Files = projectFiles.ToArray();
            template.RelativePath = $"{_context.AssemblyName}.csproj";
            // There is one reference per FEInfo entry, in order, and duplicate entries are not
            // removed.
            template.FEAssemblyReferences = _context.FEInfos.Select(feInfo => feInfo.FEAssemblyName).ToArray();

            return template;
        }

        /// <summary>
        /// Creates the <see cref="AssemblyInfo"/> template.
        /// </summary>
        internal AssemblyInfo CreateAssemblyInfo()
        {
            var template = CreateCore<AssemblyInfo>();
            template.RelativePath = "Properties\\AssemblyInfo.cs";
            // This uses the assembly name CreateCore just copied, so assembly name "App" gives
            // "App.Tests".
            template.UnitTestAssemblyName = $"{template.AssemblyName}.Tests";

            return template;
        }

        /// <summary>
        /// Creates the <see cref="INessyApplicationUIImpl"/> template.
        /// </summary>
        internal INessyApplicationUIImpl CreateIDorrerenApplicationUIImpl()
        {
            var template = CreateCore<INessyApplicationUIImpl>();
            template.ClassName = _context.UIClassName;
            // The code-behind and XAML templates both use UIClassName, so their paths pair up,
            // e.g. "UI\Main.xaml.cs" and "UI\Main.xaml".
            template.RelativePath = $"UI\\{_context.UIClassName}.xaml.cs";
            template.StreamsClassName = _context.StreamsClassName;

            return template;
        }

        /// <summary>
        /// Creates the <see cref="INessyApplicationUIXaml"/> template.
        /// </summary>
        internal INessyApplicationUIXaml CreateIDorrerenApplicationUIXaml()
        {
            var template = CreateCore<INessyApplicationUIXaml>();
            template.ClassName = _context.UIClassName;
            template.RelativePath = $"UI\\{_context.UIClassName}.xaml";
            template.FEInstances = _context.FEInstances;

            return template;
        }

        /// <summary>
        /// Creates the <see cref="INessyApplicationImpl"/> template.
        /// </summary>
        internal INessyApplicationImpl CreateIDorrerenApplicationImpl()
        {
            var template = CreateCore<INessyApplicationImpl>();
            template.ClassName = _context.ApplicationClassName;
            template.RelativePath = $"{_context.ApplicationClassName}.cs";
            template.UIClassName = _context.UIClassName;
            template.StreamsClassName = _context.StreamsClassName;
            template.SupportedTypeKeys = _context.SupportedTypeKeys;

            return template;
        }

        /// <summary>
        /// Creates the <see cref="ApplicationStreams"/> template.
        /// </summary>
        internal ApplicationStreams CreateApplicationStreams()
        {
            var template = CreateCore<ApplicationStreams>();
            template.ClassName = _context.StreamsClassName;
            template.RelativePath = $"{_context.StreamsClassName}.cs";
            template.FEAlternatives = _context.FEAlternatives;

            return template;
        }

        T CreateCore<T>()
          where T : AppProjectTemplate, new()
        {
            var template = new T();
            template.ApplicationName = _context.ApplicationName;
            template.AssemblyName = _context.AssemblyName;
            template.RootNamespace = _context.RootNamespace;
            // The callback is invoked once per template, always with the same assembly name, so
            // every file of the project asks for one project's guid. A null callback throws here.
            template.ProjectGuid = _context.GetProjectGuid(_context.AssemblyName);

            return template;
        }
    }
}
