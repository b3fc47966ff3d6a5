/*
 * Holds one image's file path, pixel size and print size in millimetres, all fixed at
 * construction. Each number is exposed as an invariant-culture string, ready to place directly
 * into report XML attributes.
 */
using System.Globalization;


namespace Dorreren.AppEditor.LogicEditor.LogicEditor.ReportingTemplates
{
	public sealed class ReportImage
	{
		private readonly int	_iPixelWidth;
		private readonly int	_iPixelHeight;
		private readonly int	_pdfWidthMm;
		private readonly int	_pdfHeightMm;

		public string ImagePath
		{
			get;
			private set;
		}

		public string PixelWidth
		{
			get
			{
				return _iPixelWidth.ToString(CultureInfo.InvariantCulture);
			}
		}

		public string PixelHeight
		{
			get
			{
				return _iPixelHeight.ToString(CultureInfo.InvariantCulture);
			}
		}

		public string WidthInMm
		{
			get
			{
				// For example, 120 becomes "120mm". The invariant culture keeps the digits free of
				// locale-specific formatting.
				return _pdfWidthMm.ToString(CultureInfo.InvariantCulture) + "mm";
			}
		}

		public string HeightInMm
		{
			get
			{
				return _pdfHeightMm.ToString(CultureInfo.InvariantCulture) + "mm";
			}
		}

		public ReportImage(string pageFileName, int iPixelWidth, int iPixelHeight, int pdfWidthMm, int pdfHeightMm)
		{
			_iPixelWidth = iPixelWidth;
			_iPixelHeight = iPixelHeight;

			_pdfWidthMm = pdfWidthMm;
			_pdfHeightMm = pdfHeightMm;
			
			ImagePath = pageFileName;
		}
	}
}
