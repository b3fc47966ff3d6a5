using System;
using Dorreren.Reporting.Interfaces;
using System.Reflection;

namespace Dorreren.Reporting.Infrastructure
{
    /// <summary>
    /// A chapter is a e.g. scanner chapter, that contains several child reporting generators.
    /// </summary>
    /// <remarks>
    /// * A Chapter has an id and a caption (e.g. for table of contents)
    /// * A Chapter could be a Header (e.g. Corporate Header)
    /// * Some KPIs could be grouping chapters e.g. BeamShaping baselineKPIs
    /// 
    /// The chapter html is contained in the report xml. If the block or chapter should not be displayed, 
    /// the html is removed via the <see cref="IReportingContent"/> using the <see cref="ReportXMLHelper"/>.
    /// If a UI interface is given, the <see cref="IReportingContent.Checked"/> is altered else
    /// the <see cref="IReportingContent.Checked"/> state is set via the reporting state.
    /// 
    /// Short example: 
    /// <c>
    /// var reportingRoot = Reporting.ReportingUITree.RootNode;
    /// 
    /// var node1 = reportingRoot.Nodes.Where(node =&gt; node.Data.ReportName == "Header");
    /// node1.Checked = false;
    /// 
    /// var node2 = reportingRoot.Nodes.Where(node =&gt; node.Data.ReportName == "Messungen");
    /// node2.Checked = false;
    /// </c>
    /// </remarks>
    public class Chapter : ReportingGenerator
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="Chapter"/> class.
        /// </summary>
        public Chapter()
        {
            // A fresh GUID per instance gives each chapter a distinct id unless the caller sets
            // one.
            ChapterId = Guid.NewGuid().ToString();
        }

        #endregion

        #region Fields & Properties

	    private readonly ReportingGeneratorVariableList _variables = new ReportingGeneratorVariableList();
        /// <summary>
        /// Created lazily by ContentGenerators, so CreateVariables can tell an unused list (null)
        /// from a filled one without allocating.
        /// </summary>
        private ReportingGeneratorCollection<ReportingGenerator> _contentGenerators;

        public string ChapterId
        {
			// The id and title are kept only in the variable list, so they reach the template as
			// $ChapterId$ and $ChapterTitle$ placeholders.
			get { return _variables.GetValue(ChapterIdVariable); }
			set { _variables.SetValue(ChapterIdVariable, value); }
        }

        public string ChapterTitle
        {
			get { return _variables.GetValue(ChapterTitleVariable); }
			set { _variables.SetValue(ChapterTitleVariable, value); }
        }

        /// <summary>
        /// Gets a list of reporting generators, e.g. <see cref="ImageTextPair"/>.
        /// </summary>
        /// <remarks>
        /// These contents are then converted to a html string using an innerXml replacement.
        /// The reporting contents are generated using the client based parameter object.
        /// </remarks>
		public ReportingGeneratorCollection<ReportingGenerator> ContentGenerators
        {
			get
			{
				if (_contentGenerators == null)
					_contentGenerators = new ReportingGeneratorCollection<ReportingGenerator>();

				return _contentGenerators;
			}
        }

        /// <summary>
        /// The content xml/html of a report chapter. If the report chapter
        /// doesn't need any content this must be null.
        /// This content is only used if no content generators are given.
        /// If you want special behaviour when the Chapter should be generated
        /// please overload the Generate function and add your generators in an own way.
        /// </summary>
        public string Content { get; set; }

        #endregion

        #region Methods

        protected override ReportTemplate CreateTemplate()
		{
			return new ReportTemplate(
				Assembly.GetExecutingAssembly(),
				DefaultResourceFile);
		}

		protected override ReportingGeneratorVariableList CreateVariables()
		{
			// Generators win over Content: when at least one generator exists, Content is ignored,
			// and their outputs are joined with CRLF.
			if ((_contentGenerators != null) && (_contentGenerators.Count > 0))
			{
				// use contents of the content list
				_variables.SetList(ContentVariable, _contentGenerators, "\r\n");
			}
			else if (Content != null)
			{
				// supply own content if generator content is empty
				_variables.SetValue(ContentVariable, Content, false);
			}

			return _variables;
		}

        #endregion

		#region Constants

		/// <summary>
		/// The manifest resource name must match the embedded template's namespace and path,
		/// otherwise the template is not found.
		/// </summary>
		private const string DefaultResourceFile = "Nessy.Reporting.ReportingTemplates.Chapter.xml";
		// structure of the xml template files

		protected const string ContentVariable = "<!-- $Content$ -->";

		protected const string ChapterIdVariable = "$ChapterId$";

		protected const string ChapterTitleVariable = "$ChapterTitle$";

		#endregion //Constants
    }
}
