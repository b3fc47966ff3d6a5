using System.Diagnostics;
using System.Reflection;
using BelteVex.FSReporting.Configuration;

namespace BelteVex.FSReporting.Infrastructure
{
	/// <summary>
	/// Represents a chapter in the report.
	/// </summary>
	[DebuggerDisplay("Type = {GetType().Name}, ChapterTitle = {ChapterTitle}, Variables = {_variables}, ContentGenerators = {_contentGenerators}, Template = {Template}")]
	public class Chapter : ReportingGenerator
	{
		// --- ***
		// --- *** Constants
		// --- ***

		private const string DefaultResourceFile = "BelteVex.FSReporting.ReportingTemplates.Chapter.xml";

		// Allowed variables to be resolved
		protected const string ChapterIdVariable = "$ChapterId$";
		protected const string ChapterTitleVariable = "$ChapterTitle$";
		/// <summary>
		/// The placeholder is written as an HTML comment, so the key to match includes the comment
		/// markers, and an unreplaced placeholder does not show in HTML output.
		/// </summary>
		protected const string ContentVariable = "<!-- $Content$ -->";
		protected const string SyncTagVariable = "$SyncTag$";


		// --- ***
		// --- *** Private Variables
		// --- ***

		private readonly ReportingGeneratorVariableList _variables = new ReportingGeneratorVariableList();

		private ReportingGeneratorCollection<ReportingGenerator> _contentGenerators;


		// --- ***
		// --- *** Constructors
		// --- ***

		/// <summary>
		/// Initializes a new instance of the <see cref="Chapter"/> class.
		/// </summary>
		public Chapter()
		{
			// Each new chapter gets a fresh GUID as its id, so two chapters never share an id
			// unless one is set explicitly.
			ChapterId = System.Guid.NewGuid().ToString();
			// Null means the chapter is not synced. It is stored explicitly in the variable list.
			SyncTag = null;
		}


		// --- ***
		// --- *** Properties
		// --- ***

		/// <summary>
		/// Gets or sets the id of the chapter.
		/// (this is required in the chapter definition for the external links!)
		/// </summary>
		/// <value>The chapter id.</value>
		/// <exception cref="System.ArgumentNullException">If required values are not set.</exception>
		public string ChapterId
		{
			get { return _variables.GetValue(ChapterIdVariable); }
			set { _variables.SetValue(ChapterIdVariable, value); }
		}

		/// <summary>
		/// Gets or sets the chapter title. (required in the chapter definition as it is displayed in the content as chapter title!)
		/// </summary>
		/// <value>The chapter title.</value>
		/// <exception cref="System.ArgumentNullException">If required values are not set.</exception>
		public string ChapterTitle
		{
			get	{ return _variables.GetValue(ChapterTitleVariable);	}
			set	{ _variables.SetValue(ChapterTitleVariable, value); }
		}


		/// <summary>
		/// A unique tag which is used by the CIC/Stage tool's chapter-sync feature. 
		/// Note: the SyncTag is also used to determine which chapters will be synced.
		/// </summary>
		/// <value>The sync tag or null. If null, the chapter is not meant to be synced, otherwise the chapter is a subject to sync through CIC/Stage tool</value>
		public string SyncTag
		{
			get { return _variables.GetValue(SyncTagVariable); }
			set { _variables.SetValue(SyncTagVariable, value); }
		}


		/// <summary>
		/// Gets the content generators.
		/// </summary>
		/// <value>The content generators.</value>
		public ReportingGeneratorCollection<ReportingGenerator> ContentGenerators
		{
			get
			{
				// Created only on first access. CreateVariables reads the field, not this
				// property, so it never allocates an empty collection.
				if (_contentGenerators == null)
				{
					_contentGenerators = new ReportingGeneratorCollection<ReportingGenerator>();
				}
				return _contentGenerators;
			}
		}


		/// <summary>
		/// Gets or sets the content if the variable <see cref="ContentGenerators" /> is empty or not defined. This value is directly used in the report and can contain HTML.
		/// Example: <see cref="ContentGenerators"/> is NULL or does not contain any child object and <see cref="Content"/> is "Test &lt;strong&gt;ABC&lt;stron&gt;" results in: Test <strong>ABC</strong>
		/// </summary>
		/// <value>The content.</value>
		public string Content { get; set; }







		// --- ***
		// --- *** Methods
		// --- ***

		/// <summary>
		/// Creates the template by using a internal file.
		/// </summary>
		protected override ReportTemplate CreateTemplate()
		{
			// Loads the template from a resource embedded in this library's assembly. The resource
			// name must match the namespace-qualified file path.
			return new ReportTemplate(Assembly.GetExecutingAssembly(), DefaultResourceFile);
		}


		/// <summary>
		/// Creates the variables.
		/// </summary>
		protected override ReportingGeneratorVariableList CreateVariables()
		{
			// Generators take precedence over Content. Content is used only when there are no
			// generators. If there are neither, the content variable is not set in this call, so
			// any value from an earlier call stays in the list.
			if ((_contentGenerators != null) && (_contentGenerators.Count > 0))
			{
				// Generator output is joined with CRLF.
				_variables.SetList(ContentVariable, _contentGenerators, "\r\n");
			}
			else if (Content != null)
			{
				_variables.SetValue(ContentVariable, Content, false);
			}

			// The same list instance is returned every time, so the id, title and sync tag set
			// through the properties are already in it.
			return _variables;
		}
	}
}
