using System.Drawing;
using System.Reflection;
using Dorreren.Reporting.Interfaces;

namespace Dorreren.Reporting.Infrastructure
{
    /// <summary>
    /// A report line that holds one image.
    /// </summary>
    public class LineOfImage : ReportingGenerator
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="LineOfImage"/> class.
        /// </summary>
        public LineOfImage()
        {
			// Both constructors start from the shared default size limit; callers can override it
			// afterwards.
			MaxPdfSizeInCm = ReportHelper.DefaultMaxImagePdfSizeInCm;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LineOfImage"/> class.
        /// </summary>
        /// <param name="image">An image to add.</param>
        public LineOfImage(Image image)
        {
			MaxPdfSizeInCm = ReportHelper.DefaultMaxImagePdfSizeInCm;
            Image = image;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The image of the line.
        /// </summary>
		public Image Image { get; set; }

        /// <summary>
        /// Gets or sets the max size in cm for pdf print. 
        /// </summary>
		public SizeF MaxPdfSizeInCm { get; set; }

		private readonly ReportingGeneratorVariableList _variables = new ReportingGeneratorVariableList();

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
            // With no image the placeholder is left unset, so the line renders without an image.
            if (Image != null)
            {
				// The image xml is built with an empty text, 1 and "auto", and is capped at
				// MaxPdfSizeInCm in the PDF.
				string imageXml = ReportHelper.CreateImageXml(Image, string.Empty, 1, "auto", MaxPdfSizeInCm);
				_variables.SetValue(ImageXmlVariable, imageXml, false);
            }

            return _variables;
        }

        #endregion

		#region Constants

		private const string DefaultResourceFile = "Nessy.Reporting.ReportingTemplates.LineOfImage.xml";

		/// <summary>
		/// Like the chapter content marker, this is an HTML comment so an empty line leaves no
		/// visible text.
		/// </summary>
		protected const string ImageXmlVariable = "<!-- $ImageXml$ -->";

		#endregion //Constants
	}
}
