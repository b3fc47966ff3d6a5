namespace Dorreren.Applications.CodeGenerator.FEUI
{
    using System.Collections.Generic;
    using Root;

    /// <summary>
    /// Factory to create all templates for FEUIs
    /// </summary>
    internal sealed class FEUIFactory
    {
        /// <summary>
        /// Shared by every template built here, so each one gets the same class name and namespace.
        /// </summary>
        readonly FEUIContext _context;

        /// <summary>
        /// Initializes a new instance of the <see cref="FEUIFactory"/> class.
        /// </summary>
        public FEUIFactory(FEUIContext context)
        {
            // The context is kept by reference, so a change to it before CreateTemplates is seen
            // by the templates.
            _context = context;
        }

        /// <summary>
        /// Creates the templates.
        /// </summary>
        public IList<BaseFileTemplate> CreateTemplates()
        {
            // The code file and the XAML file share one class name and folder, so they form one
            // partial class.
            var templates = new List<BaseFileTemplate>
                            {
                                // The UI
                                CreateFEUIImpl(),
                                CreateFEUIXaml(),
                            };

            return templates;
        }

        /// <summary>
        /// Creates the FEUI impl template.
        /// </summary>
        internal FEUIImpl CreateFEUIImpl()
        {
            var template = CreateCore<FEUIImpl>();
            template.ClassName = _context.UIClassName;
            // With UIClassName "MainUI" this gives "UI\MainUI.xaml.cs", next to the matching XAML.
            template.RelativePath = $"UI\\{_context.UIClassName}.xaml.cs";
            template.FEInstance = _context.FEInstance;

            return template;
        }

        /// <summary>
        /// Creates the <see cref="FEUIXaml"/> template.
        /// </summary>
        internal FEUIXaml CreateFEUIXaml()
        {
            var template = CreateCore<FEUIXaml>();
            template.ClassName = _context.UIClassName;
            // Must stay in step with the code file path, or the pair no longer matches.
            template.RelativePath = $"UI\\{_context.UIClassName}.xaml";
            template.FEInstance = _context.FEInstance;

            return template;
        }

        /// <summary>
        /// Holds the settings common to every FEUI template; callers add the rest.
        /// </summary>
        T CreateCore<T>()
          where T : FEUITemplate, new()
        {
            var template = new T();
            template.RootNamespace = _context.RootNamespace;

            return template;
        }
    }
}
