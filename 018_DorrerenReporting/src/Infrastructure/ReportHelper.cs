/*
 * Gives report generators shared helpers that turn images and text into report XML fragments. A
 * process-wide reference count creates one temporary folder at the first registration and deletes
 * it, with its contents, at the last unregistration. Every SaveTemporaryImage path and the
 * temp-name methods use that folder, so callers register first and keep their registration while
 * the files are needed. Images are saved as PNG and described by an Image element sized in
 * centimetres. The text helpers strip characters XML cannot hold, escape markup and collapse line
 * breaks into a token.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Security;
using System.Text;
using System.Xml;
using FSInterfaces.V1.Misc;
using Norvatec.Nessy.Misc.UIControls;

namespace Dorreren.Reporting.Infrastructure
{
    public static class ReportHelper
    {
        #region Fields

        /// <summary>
        /// FixReportNewlines puts this marker in place of each run of line breaks.
        /// </summary>
        public static readonly string LineBreakToken = "$!BR!$";
        /// <summary>
        /// Path of the shared temporary folder: empty until the first registration, and null after
        /// the last unregistration deletes it.
        /// </summary>
        private static string _tempFolder = string.Empty;

        /// <summary>
        /// Guards _counter and _tempFolder, so the folder is created once and deleted once even
        /// when registrations run concurrently.
        /// </summary>
        private static readonly object _lock = new object();
        /// <summary>
        /// Number of currently registered users of the temp folder.
        /// </summary>
        private static int _counter = 0;

        /// <summary>
        /// A bound of 17 cm wide by 25 cm tall, in the width-by-height form that the maxPdfSizeInCm
        /// parameters take.
        /// </summary>
        public static readonly SizeF DefaultMaxImagePdfSizeInCm = new SizeF(17F, 25F);

        #endregion

        #region Utils

        /// <summary>
        /// Path.GetTempPath ends with a separator, so plain concatenation gives a child folder. The
        /// process id and a new GUID make the name distinct, and the loop retries while a directory
        /// of that name already exists.
        /// </summary>
        private static string GetUniqueTempFolder()
        {
            string folder;
            do
            {
                folder = string.Format("{0}TempNessy{1}_{2}", Path.GetTempPath(), Process.GetCurrentProcess().Id, Guid.NewGuid());
            } while (Directory.Exists(folder));
            return folder;
        }

        /// <summary>
        /// Only the first registration, which moves the count from 0 to 1, creates the folder.
        /// Later calls only count up, so each call has to be paired with one
        /// UnregisterTempFileCreator.
        /// </summary>
        public static void RegisterTempFileCreator()
        {
            int currCount;

            lock (_lock)
            {
                currCount = ++_counter;

                if (currCount == 1)
                {
                    _tempFolder = GetUniqueTempFolder();
                    Directory.CreateDirectory(_tempFolder);
                }
            }
        }

        /// <summary>
        /// When the count falls back to zero, the folder is deleted recursively, so every temp
        /// image or PDF handed out earlier stops existing at that point.
        /// </summary>
        public static void UnregisterTempFileCreator()
        {
            int currCount;

            lock (_lock)
            {
                currCount = --_counter;

                if (currCount == 0)
                {
                    Directory.Delete(_tempFolder, true);
                    _tempFolder = null;
                }
            }
        }

        #endregion

        #region Resource management

        /// <summary>
        /// Combines the shared folder with a GUID-based name and loops until the name is unused. It
        /// only picks a name and creates no file, and it depends on RegisterTempFileCreator having
        /// set the folder.
        /// </summary>
        public static string GetUniqueTempFileName()
        {
            string fName;
            do
            {
                fName = Path.Combine(_tempFolder, string.Format("tmp_{0}.tmp", Guid.NewGuid()));
            } while (File.Exists(fName));
            return fName;
        }

        /// <summary>
        /// Works like GetUniqueTempFileName but uses a Report_ prefix and a .pdf extension.
        /// </summary>
        public static string GetUniqueTempFilePdf()
        {
            string fName;
            do
            {
                fName = Path.Combine(_tempFolder, string.Format("Report_{0}.pdf", Guid.NewGuid()));
            } while (File.Exists(fName));
            return fName;
        }

        #endregion

        #region Serialization

        /// <summary>
        /// Uses a DisplayAlign of auto. With no size bound, the PDF size follows the image's own
        /// resolution.
        /// </summary>
        public static string CreateImageXml(Image img, string description, int imageColumnNr)
        {
            return CreateImageXml(img, description, imageColumnNr, "auto");
        }

        /// <summary>
        /// Returns null for a null image. Otherwise it saves the image as a PNG on a white
        /// background and describes that file.
        /// </summary>
        public static string CreateImageXml(Image img, string description, int imageColumnNr, string displayAlign)
        {
            if (img == null)
                return null;

            string imgFileName = SaveTemporaryImage(img);
            return CreateImageXml(img, imgFileName, description, imageColumnNr, displayAlign);
        }

        public static string CreateImageXml(Image img, string description, int imageColumnNr, string displayAlign, SizeF maxPdfSizeInCm)
        {
            if (img == null)
                return null;

            string imgFileName = SaveTemporaryImage(img);
            return CreateImageXml(img, imgFileName, description, imageColumnNr, displayAlign, maxPdfSizeInCm);
        }

        /// <summary>
        /// Takes a file that is already saved. The image object is still needed for its pixel size
        /// and resolution.
        /// </summary>
        public static string CreateImageXml(Image img, string imageFile, string description, int imageColumnNr, string displayAlign)
        {
            return CreateImageXmlCore(img, imageFile, description, imageColumnNr, displayAlign, null);
        }

        public static string CreateImageXml(Image img, string imageFile, string description, int imageColumnNr, string displayAlign, SizeF maxPdfSizeInCm)
        {
            return CreateImageXmlCore(img, imageFile, description, imageColumnNr, displayAlign, maxPdfSizeInCm);
        }

        /// <summary>
        /// Pixels become centimetres by dividing by dots per centimetre (dpi / 2.54): a 960 by 480
        /// pixel image at 96 dpi gives 25.4 by 12.7 cm. Sizes are written with the invariant
        /// culture, so the decimal separator is a dot. The file name fills all three resource
        /// attributes. Description and file name are inserted as given, without escaping.
        /// </summary>
        private static string CreateImageXmlCore(Image img, string imageFile, string description, int imageColumnNr, string displayAlign, SizeF? maxPdfSizeInCm)
        {
            SizeF pdfSize = new SizeF(img.Width / (img.HorizontalResolution / 2.54F), img.Height / (img.VerticalResolution / 2.54F));
            if (maxPdfSizeInCm != null)
            {
                pdfSize = ScaleProportional(pdfSize, maxPdfSizeInCm.Value);
            }

            return string.Format("<Image Description=\"{0}\" ResourceFileName=\"{1}\" ResourceFileName_HiRes=\"{1}\" URL_HiRes=\"{1}\" IDRef=\"\" IDRef_HiRes=\"\" ImageRefColumnNr=\"{2}\" ImageHeight_PDF=\"{3}cm\" ImageHeight_StdSource_Pix=\"{4}\" ImageWidth_PDF=\"{5}cm\" ImageWidth_StdSource_Pix=\"{6}\" DisplayAlign=\"{7}\" TextAlign=\"left\" VisibleCondition=\"0\" />",
                                 description, imageFile, imageColumnNr, pdfSize.Height.ToString(CultureInfo.InvariantCulture), img.Height, pdfSize.Width.ToString(CultureInfo.InvariantCulture), img.Width, displayAlign);
        }

        /// <summary>
        /// Returns the size unchanged when it fits both bounds. Otherwise it multiplies both sides
        /// by the smaller ratio, which keeps the aspect ratio and never enlarges. Example: 25.4 by
        /// 12.7 cm against 17 by 25 cm gives ratios 0.669 and 1.969, so the result is 17 by 8.5 cm.
        /// </summary>
        private static SizeF ScaleProportional(SizeF actualSize, SizeF maxSize)
        {
            if (actualSize.Width <= maxSize.Width && actualSize.Height <= maxSize.Height)
            {
                return actualSize;
            }

            SizeF pdfSize = new SizeF();
            float widthRatio = maxSize.Width / actualSize.Width;
            float heightRatio = maxSize.Height / actualSize.Height;

            if (widthRatio < heightRatio)
            {
                pdfSize.Width = actualSize.Width * widthRatio;
                pdfSize.Height = actualSize.Height * widthRatio;
            }
            else
            {
                pdfSize.Width = actualSize.Width * heightRatio;
                pdfSize.Height = actualSize.Height * heightRatio;
            }

            return pdfSize;
        }

        /// <summary>
        /// The lock is held for the whole save, so the bitmap is read only while locked. The path
        /// is returned after the lock is released.
        /// </summary>
        public static string SaveTemporaryImage(IImageAccess image)
        {
            if (image == null) { throw new ArgumentNullException("image"); }

            using (var imageLock = image.AcquireLock())
            {
                return SaveTemporaryImage(imageLock.Image);
            }
        }

        public static string SaveTemporaryImage(IImageAccess image, Color backgroundColor)
        {
            if (image == null) { throw new ArgumentNullException("image"); }

            using (var imageLock = image.AcquireLock())
            {
                return SaveTemporaryImage(imageLock.Image, backgroundColor);
            }
        }

        public static string SaveTemporaryImage(IImageAccess image, Brush backgroundBrush)
        {
            if (image == null) { throw new ArgumentNullException("image"); }

            using (var imageLock = image.AcquireLock())
            {
                return SaveTemporaryImage(imageLock.Image, backgroundBrush);
            }
        }

        /// <summary>
        /// Defaults to a white background, so transparent areas come out white in the PNG.
        /// </summary>
        public static string SaveTemporaryImage(Image image)
        {
            return SaveTemporaryImage(image, Brushes.White);
        }

        /// <summary>
        /// Color.Transparent means no fill, which keeps transparency. Any other color gets a
        /// temporary brush that is disposed after the save.
        /// </summary>
        public static string SaveTemporaryImage(Image image, Color backgroundColor)
        {
            string tempFileName;
            if (backgroundColor != Color.Transparent)
            {
                using (var backgroundBrush = new SolidBrush(backgroundColor))
                {
                    tempFileName = SaveTemporaryImage(image, backgroundBrush);
                }
            }
            else
            {
                tempFileName = SaveTemporaryImage(image, null);
            }
            return tempFileName;
        }

        /// <summary>
        /// Copies the image into a same-sized bitmap, paints the brush over it when one is given,
        /// then draws the original on top. The background therefore shows only through transparent
        /// pixels, and the result is saved as PNG under a fresh temp name.
        /// </summary>
        public static string SaveTemporaryImage(Image image, Brush backgroundBrush)
        {
            if (image == null) { throw new ArgumentNullException("image"); }
            string tempFileName = GetUniqueTempFileName();

            using (Bitmap bitmap = new Bitmap(image))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                if (backgroundBrush != null)
                {
                    graphics.FillRectangle(backgroundBrush, 0, 0, bitmap.Width, bitmap.Height);
                }
                graphics.DrawImage(image, 0, 0, bitmap.Width, bitmap.Height);
                bitmap.Save(tempFileName, ImageFormat.Png);
            }

            return tempFileName;
        }

        /// <summary>
        /// Loads empty24.png from the ReportEntities folder beside the assembly and saves a copy to
        /// the temp folder, so each call yields a new file.
        /// </summary>
        public static string GetEmptyImage()
        {
            using (var image = new Bitmap(Path.Combine(GetReportEntities(), "empty24.png")))
            {
                return SaveTemporaryImage(image);
            }
        }

        /// <summary>
        /// Folder next to the executing assembly's file; the returned path ends with a backslash.
        /// </summary>
        public static string GetReportEntities()
        {
            return Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), @"ReportEntities\");
        }

        public static string TrySaveTemporaryImage(Image image)
        {
            if (image == null)
                return null;

            return SaveTemporaryImage(image);
        }

        /// <summary>
        /// Strips characters XML cannot hold, turns null into an empty string, then escapes the
        /// five markup characters through SecurityElement.Escape.
        /// </summary>
        public static string EscapeXml(this string text)
        {
            return SecurityElement.Escape(RemoveInvalidXmlChars(text) ?? string.Empty);
        }

        /// <summary>
        /// Returns the same instance when every character is allowed. The builder is created only
        /// at the first disallowed character, seeded with the text before it, and then collects the
        /// allowed characters that follow. Each UTF-16 unit is tested alone, so both halves of a
        /// surrogate pair fail the test and characters outside the Basic Multilingual Plane are
        /// removed.
        /// </summary>
        public static string RemoveInvalidXmlChars(string text)
        {
            if (text == null)
            {
                return null;
            }

            StringBuilder sb = null;
            for (int i = 0; i < text.Length; i++)
            {
                char ch = text[i];
                if (!IsXmlChar(ch))
                {
                    // remove it
                    if (sb == null)
                    {
                        sb = new StringBuilder(text.Length);
                        sb.Append(text, 0, i);
                    }
                }
                else if (sb != null)
                {
                    sb.Append(ch);
                }
            }

            if (sb != null)
            {
                return sb.ToString();
            }

            return text;
        }

        public static bool IsXmlChar(char ch)
        {
            return XmlConvert.IsXmlChar(ch);
        }

        /// <summary>
        /// CRLF is mapped first so it counts as one break, then lone LF and CR. Runs of tokens are
        /// then collapsed until none are doubled, so "a\r\n\r\nb" becomes a, one token, b, and
        /// empty lines are dropped. Null and empty input come back unchanged.
        /// </summary>
        public static string FixReportNewlines(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }
            string s2 = text
                .Replace("\r\n", LineBreakToken)
                .Replace("\n", LineBreakToken)
                .Replace("\r", LineBreakToken);

            var twoBreaks = LineBreakToken + LineBreakToken;
            while (s2.Contains(twoBreaks))
            {
                s2 = s2.Replace(twoBreaks, LineBreakToken);
            }

            return s2;
        }

        #endregion
    }
}
