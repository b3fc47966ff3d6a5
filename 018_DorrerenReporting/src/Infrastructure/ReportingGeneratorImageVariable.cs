using Norvatec.Nessy.Misc.Utils;
using System.Drawing;

namespace Dorreren.Reporting.Infrastructure
{
    /// <summary>
    /// Holds an image variable; the picture is written to a temporary PNG only when Value is first
    /// read, and that file path is cached until the image changes.
    /// </summary>
    internal sealed class ReportingGeneratorImageVariable : IReportingGeneratorVariable
    {
        private string _name;
        private Image _image;
        private string _imageFile;

        public Image Image
        {
            get { return _image; }
            set
            {
                // Assigning the same instance keeps the cached file; a different image clears it
                // so the next Value read saves a new file.
                if (_image != value)
                {
                    _image = value;
                    _imageFile = null;
                }
            }
        }

        #region Constructors

        public ReportingGeneratorImageVariable()
        {}

        public ReportingGeneratorImageVariable(string variableName, Image image)
        {
            Name = variableName;
            Image = image;
        }

        #endregion

        public override string ToString()
        {
            return StringHelper.Format("{0} = '{1}'", Name, Value);
        }

        #region IReportingGeneratorVariable Members

        /// <summary>
        /// Gets a value indicating whether the content should be XML escaped.
        /// </summary>
        /// <returns>
        /// true if content should be escaped, otherwise false.
        /// </returns>
        public bool EscapeValue
        {
            get { return true; }
        }

        /// <summary>
        /// Gets or sets the name of the variable.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Gets the value of the variable.
        /// </summary>
        public string Value
        {
            get
            {
                // A null image yields a null value rather than an empty file path.
                if (Image == null)
                {
                    return null;
                }
                if (_imageFile == null)
                {
                    _imageFile = ReportHelper.SaveTemporaryImage(Image);
                }
                return _imageFile;
            }
        }

        #endregion
    }
}
