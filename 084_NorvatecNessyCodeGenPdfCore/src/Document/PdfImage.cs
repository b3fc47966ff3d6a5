/*
 * Wraps an image for the PDF. On construction it works out the printed size in centimetres from
 * pixels and resolution. It then saves the image to a temporary file whose path, FilePath, can
 * feed an image src attribute. SetMaxSize may shrink the reported size, and Dispose deletes the
 * file.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using log4net;

namespace Norvatec.Nessy.CodeGen.PdfCore.Document {
	public sealed class PdfImage : IDisposable {
		private readonly Image _image;
		private readonly ILog _logger;

		public PdfImage(Image image, ILog logger) {
			_image = image;
			_logger = logger;

			DetermineContentSizes();
			SaveToTempFile();
		}

		private void DetermineContentSizes() {
			var cmSize = GetImageSizeInCm();

			SetContentSize(cmSize);
		}

		private void SaveToTempFile() {
			try {
				FilePath = Path.GetTempFileName();

				_image.Save(FilePath);
			}
			catch (Exception ex) {
				var message = string.Format("Can't save wiring diagram to file '{0}': {1}.", FilePath, ex.Message);

				_logger.Error(message, ex);

				throw new InvalidOperationException(message, ex);
			}
		}

		public string FilePath { get; private set; }

		public string ContentHeight { get; private set; }

		public string ContentWidth { get; private set; }

		public void SetMaxSize(double maxWidthInCm, double maxHeightInCm) {
			// Starts from the native size on every call, so repeated calls do not compound.
			var cmSize = GetImageSizeInCm();

			var rescaleFactorWidth = maxWidthInCm / cmSize.Width;
			var rescaleFactorHeight = maxHeightInCm / cmSize.Height;
			// The smaller factor keeps the aspect ratio. For example, 5.08 by 5.08 cm with limits
			// 2.54 and 10 gives factors 0.5 and about 1.97, so both sides become 2.54 cm.
			var rescaleFactor = (float)Math.Min(rescaleFactorWidth, rescaleFactorHeight);

			// A factor of 1 or more means the image already fits, so it is never enlarged.
			if (rescaleFactor >= 1)
				return;

			cmSize.Width *= rescaleFactor;
			cmSize.Height *= rescaleFactor;

			SetContentSize(cmSize);
		}

		private void SetContentSize(SizeF cmSize) {
			// The invariant culture keeps a dot decimal separator, as in 5.08cm.
			ContentWidth = string.Format(CultureInfo.InvariantCulture, "{0:F2}cm", cmSize.Width);
			ContentHeight = string.Format(CultureInfo.InvariantCulture, "{0:F2}cm", cmSize.Height);
		}

		private SizeF GetImageSizeInCm() {
			// Pixels divided by dots per inch gives inches, and times 2.54 gives centimetres; 600
			// px at 300 dpi is 5.08 cm.
			var width = _image.Width / _image.HorizontalResolution * 2.54f;
			var height = _image.Height / _image.VerticalResolution * 2.54f;

			return new SizeF(width, height);
		}

		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		private void Dispose(bool disposing) {
			if (disposing) {
				try {
					File.Delete(FilePath);
				}
				catch (Exception ex) {
					_logger.Warn("Can't delete wiring diagram file '" + FilePath + "'.", ex);
				}
			}
		}
	}
}
