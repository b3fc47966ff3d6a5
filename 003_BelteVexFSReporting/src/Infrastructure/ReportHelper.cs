using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Text;
using System.Windows.Forms;
using log4net;
using Thread = System.Threading.Thread;

namespace BelteVex.FSReporting.Infrastructure
{
    /// <summary>
    /// provides helper methods for preparing data and creating PDF/HTML files using Xfo.
    /// </summary>
    public static class ReportHelper
    {
        #region constants

        /// <summary>
        /// The line break token.
        /// </summary>
        public static readonly string LineBreakToken = "$!BR!$";

        #endregion
        #region private members

        /// <summary>
        /// Shared table of XML character properties; IsXmlChar reads one bit of it per character.
        /// </summary>
        private static readonly XmlCharType XmlCharType = XmlCharType.Instance;
        private static readonly ILog _log = LogManager.GetLogger(typeof(ReportHelper));
        /// <summary>
        /// Holds the single folder shared by all registered creators; it is only set while the
        /// registration count is above zero and is set to null once the last creator unregisters.
        /// </summary>
        private static string _tempFolder = string.Empty;
        private static readonly object _lock = new object();
        private static int _counter;
        /// <summary>
        /// When true, a fixed folder name is used and the folder is never deleted, so its contents
        /// stay around after the report is finished.
        /// </summary>
        private static bool _staticFolderForDevelopmentPurposes = false;

        /// <summary>
        /// The default maximum PDF image size in cm.
        /// </summary>
        public static readonly SizeF DefaultMaxImagePdfSizeInCm = new SizeF(17, 25);

        #endregion

        /// <summary>
        /// True as soon as any character lies above 127. Non-ASCII letters in the temp path trigger
        /// the fallback folder.
        /// </summary>
        private static bool ContainsUnicodeCharacter(string input)
        {
            const int MaxAnsiCode = 127;

            return input.Any(c => c > MaxAnsiCode);
        }

        /// <summary>
        /// When the application is executed in an installation folder, the temp folder may contain unicode characters.
        /// However, Xfo cannot handle unicode characters for some reason. Therefore it may be necessary to use a different
        /// temp folder, e.g. the one in C:\Users\Public
        /// </summary>
        /// <returns>Temp folder without unicode characters.</returns>
        private static string GetSafeDefaultTempPath()
        {
            // The user temp path can contain non-ASCII characters, for example from the user name.
            // That is what the fallback below works around.
            string tempPath = Path.GetTempPath();
            _log.Info("Default temp path: '" + tempPath + "'");

            if (ContainsUnicodeCharacter(tempPath))
            {
                _log.Warn($"The temp path '{tempPath}' contains Unicode characters. To avoid problems with 'XfoDotNet40Ctl74.dll' a temp path without unicode characters will be used.");

                // This path contains no unicode characters
                tempPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Application.CompanyName, Application.ProductName, "Temp");

                if (!Directory.Exists(tempPath))
                {
                    try
                    {
                        _log.Warn("Creating temp path '" + tempPath + "'...");
                        Directory.CreateDirectory(tempPath);
                        // Waits two seconds after creating the folder before it is used.
                        Thread.Sleep(2000);
                        _log.Info("Temp path successfully '" + tempPath + "' created.");
                    }
                    catch (Exception ex)
                    {
                        _log.Error("Unable to create temp path '" + tempPath + "'.", ex);
                        // If the fallback folder cannot be created, the original temp path is used
                        // even though it contains Unicode characters, so the formatter may still
                        // fail on it.
                        tempPath = Path.GetTempPath();
                    }
                }
            }

            return tempPath;
        }

        /// <summary>
        /// Gets a name for a new temp folder.
        /// </summary>
        /// <returns></returns>
        private static string GetUniqueTempFolder()
        {
            var driveRoot = GetSafeDefaultTempPath();

            // The development switch returns the same folder on every call, so several processes
            // would share it.
            if (_staticFolderForDevelopmentPurposes)
            {
                return Path.Combine(driveRoot, "SyteVoTemp_Debug");
            }

            string tempFolder;
            do
            {
                // The process id plus a GUID keeps folders from parallel instances apart. The loop
                // only guards against the unlikely case that the name already exists.
                tempFolder = Path.Combine(driveRoot, String.Format("SyteVoTemp{0}_{1}", Process.GetCurrentProcess().Id, Guid.NewGuid()));
            } while (Directory.Exists(tempFolder));

            return tempFolder;
        }

        /// <summary>
        /// Registers a <see cref="ITempFileCreator"/>. <see cref="ReportHelper"/> will make sure that a temp directory is created.
        /// </summary>
        public static void RegisterTempFileCreator()
        {
            // The folder is created inside the lock, so a second caller that sees a count of 2
            // returns only after the first caller has finished creating the folder.
            int counter;
            lock (_lock)
            {
                counter = ++_counter;
                // Only the first registration creates the folder. Later ones reuse it until the count
                // drops back to zero.
                if (counter == 1)
                {
                    _tempFolder = GetUniqueTempFolder();
                    Directory.CreateDirectory(_tempFolder);
                    _log.Info("xfo: Created temp folder " + _tempFolder);
                }
            }
        }

        /// <summary>
        /// Unregisters a <see cref="ITempFileCreator"/>. If it was the last registered one, the temp folder is deleted.
        /// </summary>
        public static void UnregisterTempFileCreator()
        {
            int counter;
            lock (_lock)
            {
                // Each registration must be matched by exactly one unregister call. An extra call
                // drives the count below zero, and the folder is then not recreated until the
                // count reaches 1 again.
                counter = --_counter;
                if (counter == 0)
                {
                    if (!_staticFolderForDevelopmentPurposes && Directory.Exists(_tempFolder))
                    {
                        try
                        {
                            // Deletes the folder recursively, so every temp file and image handed out
                            // is gone after this call.
                            Directory.Delete(_tempFolder, true);
                        }
                        catch (IOException ex)
                        {
                            // An IOException, for example from a file still held open by another
                            // component, is only logged, and the folder is left behind. Any other
                            // exception type propagates.
                            _log.Warn("Temp folder or a file inside temp folder seems to be in usage, '" + _tempFolder + "'", ex);
                        }
                    }
                    _log.Debug("Cleaned up temp folder '" + _tempFolder + "'");
                    // After this, the temp name helpers combine paths with null until the next
                    // registration.
                    _tempFolder = null;
                }
            }
        }

        /// <summary>
        /// Returns a random name including the temp folder path which doesn't exist. This can be used to create a temp file without colliding with other existing files.
        /// </summary>
        /// <returns></returns>
        public static string GetUniqueTempFileName()
        {
            // This only creates a name, not the file. A second caller could pick the same name
            // before the file is written, although GUIDs make that practically impossible.
            string fileName;
            do
            {
                fileName = Path.Combine(_tempFolder, String.Format("tmp_{0}.tmp", Guid.NewGuid()));
            } while (File.Exists(fileName));

            return fileName;
        }

        /// <summary>
        /// Returns a random PDF file name including the temp folder path which doesn't exist. This can be used to create a temp file without colliding with other
        /// existing files.
        /// </summary>
        /// <returns></returns>
        public static string GetUniqueTempFilePdf()
        {
            string fileName;
            do
            {
                fileName = Path.Combine(_tempFolder, String.Format("Report_{0}.pdf", Guid.NewGuid()));
            } while (File.Exists(fileName));

            return fileName;
        }

        /// <summary>
        /// Returns the full path to the temp folder.
        /// </summary>
        /// <returns></returns>
        public static string GetTempFolder()
        {
            return _tempFolder;
        }

        /// <summary>
        /// Gets the debug temp dump file.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="ext">The ext.</param>
        /// <returns></returns>
        internal static string GetTempDumpFile(string fileName, string ext)
        {
            // Any extension on the given file name is replaced by the given one. For example,
            // "a.xml" with "fo" becomes "a.fo" in the temp folder.
            return Path.Combine(_tempFolder, Path.GetFileNameWithoutExtension(fileName) + "." + ext);
        }

        /// <summary>
        /// Creates an <see href="SnapIn.Reporting.Report.xsd.CVS-Report.Section.Paragraph.Image.html">Image XML</see> element.
        /// </summary>
        /// <param name="img">The image to be saved as a temporary file and referenced in the XML element.</param>
        /// <param name="description">A textual description of the image.</param>
        /// <param name="imageColumnNr">The column number in which the <paramref name="description"/> should be placed.</param>
        /// <returns></returns>
        /// <remarks>Make sure that the <see cref="Image.PixelFormat"/> is 32bpp ARGB else black/white artifacts may occur.</remarks>
        public static string CreateImageXml(Image img, string description, int imageColumnNr)
        {
            return CreateImageXml(img, description, imageColumnNr, "auto");
        }

        /// <summary>
        /// Creates an <see href="SnapIn.Reporting.Report.xsd.CVS-Report.Section.Paragraph.Image.html">Image XML</see> element.
        /// </summary>
        /// <param name="img">The image to be saved as a temporary file and referenced in the XML element.</param>
        /// <param name="description">A textual description of the image.</param>
        /// <param name="imageColumnNr">The column number in which the <paramref name="description"/> should be placed.</param>
        /// <param name="displayAlign">Specifies the alignment of the image (auto, right, left, center).</param>
        /// <returns></returns>
        /// <remarks>Make sure that the <see cref="Image.PixelFormat"/> is 32bpp ARGB else black/white artifacts may occur.</remarks>
        public static string CreateImageXml(Image img, string description, int imageColumnNr, string displayAlign)
        {
            // A null image returns null, no XML, whereas SaveTemporaryImage would throw for null.
            if (img == null)
                return null;

            string imageFile = SaveTemporaryImage(img);
            return CreateImageXml(img, imageFile, description, imageColumnNr, displayAlign);
        }

        /// <summary>
        /// Creates an <see href="SnapIn.Reporting.Report.xsd.CVS-Report.Section.Paragraph.Image.html">Image XML</see> element.
        /// </summary>
        /// <param name="img">The image to be saved as a temporary file and referenced in the XML element.</param>
        /// <param name="description">A textual description of the image.</param>
        /// <param name="imageColumnNr">The column number in which the <paramref name="description"/> should be placed.</param>
        /// <param name="displayAlign">Specifies the alignment of the image (auto, right, left, center).</param>
        /// <param name="maxPdfSizeInCm">The maximum size of the image in cm that should be used for printing/exporting to PDF. The aspect ratio of the image will be
        /// kept when scaling</param>
        /// <returns></returns>
        /// <remarks>Make sure that the <see cref="Image.PixelFormat"/> is 32bpp ARGB else black/white artifacts may occur.</remarks>
        public static string CreateImageXml(Image img, string description, int imageColumnNr, string displayAlign, SizeF maxPdfSizeInCm)
        {
            if (img == null)
                return null;

            string imageFile = SaveTemporaryImage(img);
            return CreateImageXml(img, imageFile, description, imageColumnNr, displayAlign, maxPdfSizeInCm);
        }

        /// <summary>
        /// Creates an <see href="SnapIn.Reporting.Report.xsd.CVS-Report.Section.Paragraph.Image.html">Image XML</see> element.
        /// </summary>
        /// <param name="img">The image to be saved as a temporary file and referenced in the XML element.</param>
        /// <param name="imageFile">The name of the file that contains the image.</param>
        /// <param name="description">A textual description of the image.</param>
        /// <param name="imageColumnNr">The column number in which the <paramref name="description"/> should be placed.</param>
        /// <param name="displayAlign">Specifies the alignment of the image (auto, right, left, center).</param>
        /// <returns></returns>
        /// <remarks>Make sure that the <see cref="Image.PixelFormat"/> is 32bpp ARGB else black/white artifacts may occur.</remarks>
        public static string CreateImageXml(Image img, string imageFile, string description, int imageColumnNr, string displayAlign)
        {
            return CreateImageXmlCore(img, imageFile, description, imageColumnNr, displayAlign, null);
        }

        /// <summary>
        /// Creates an <see href="SnapIn.Reporting.Report.xsd.CVS-Report.Section.Paragraph.Image.html">Image XML</see> element.
        /// </summary>
        /// <param name="img">The image to be saved as a temporary file and referenced in the XML element.</param>
        /// <param name="imageFile">The name of the file that contains the image.</param>
        /// <param name="description">A textual description of the image.</param>
        /// <param name="imageColumnNr">The column number in which the <paramref name="description"/> should be placed.</param>
        /// <param name="displayAlign">Specifies the alignment of the image (auto, right, left, center).</param>
        /// <param name="maxPdfSizeInCm">The maximum size of the image in cm that should be used for printing/exporting to PDF. The aspect ratio of the image will be
        /// kept when scaling</param>
        /// <returns></returns>
        /// <remarks>Make sure that the <see cref="Image.PixelFormat"/> is 32bpp ARGB else black/white artifacts may occur.</remarks>
        public static string CreateImageXml(Image img, string imageFile, string description, int imageColumnNr, string displayAlign, SizeF maxPdfSizeInCm)
        {
            return CreateImageXmlCore(img, imageFile, description, imageColumnNr, displayAlign, maxPdfSizeInCm);
        }

        private static string CreateImageXmlCore(Image img, string imageFile, string description, int imageColumnNr, string displayAlign, SizeF? maxPdfSizeInCm)
        {
            // Converts pixels to centimetres using the image DPI, dividing by DPI/2.54. For
            // example, 960 px at 96 DPI gives 960 / (96 / 2.54) = 25.4 cm. A resolution of zero
            // would divide by zero.
            SizeF actualPdfSizeInCm = new SizeF(img.Width / (img.HorizontalResolution / 2.54f),
                                                img.Height / (img.VerticalResolution / 2.54f));

            // Without a maximum size, the image is emitted at its natural printed size and is
            // never scaled.
            if (maxPdfSizeInCm != null)
            {
                actualPdfSizeInCm = ScaleProportional(actualPdfSizeInCm, maxPdfSizeInCm.Value);
            }

            // Only the description is escaped. The file name and displayAlign are inserted as
            // given, and the same file path fills all three resource attributes.
            return String.Format("<Image Description=\"{0}\" " +
                                 "ResourceFileName=\"{1}\" ResourceFileName_HiRes=\"{1}\" URL_HiRes=\"{1}\" IDRef=\"\" IDRef_HiRes=\"\" ImageRefColumnNr=\"{2}\" " +
                                 "ImageHeight_PDF=\"{3}cm\" ImageHeight_StdSource_Pix=\"{4}\" ImageWidth_PDF=\"{5}cm\" ImageWidth_StdSource_Pix=\"{6}\" DisplayAlign=\"{7}\" TextAlign=\"left\" VisibleCondition=\"0\" />",
                                 EscapeXml(description), imageFile, imageColumnNr,
                                 FormatCultureNeutral(actualPdfSizeInCm.Height), img.Height, FormatCultureNeutral(actualPdfSizeInCm.Width),
                                 img.Width, displayAlign);
        }

        /// <summary>
        /// Formats the double value using the <see cref="CultureInfo.InvariantCulture"/>.
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        public static string FormatCultureNeutral(double number)
        {
            // Rounds to two decimals and always uses '.' as the separator. The formatter needs
            // this because a comma decimal separator would break the "cm" values.
            return Math.Round(number, 2).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Images that already fit are returned unchanged, so they are only ever shrunk, never
        /// enlarged.
        /// </summary>
        private static SizeF ScaleProportional(SizeF actualSize, SizeF maxSize)
        {
            if (actualSize.Width <= maxSize.Width && actualSize.Height <= maxSize.Height)
            {
                return actualSize;
            }

            var scaledSize = new SizeF();
            float scaleX = maxSize.Width / actualSize.Width;
            float scaleY = maxSize.Height / actualSize.Height;

            // The smaller factor is used for both axes, which keeps the aspect ratio while making
            // both dimensions fit. For example, 34×25 cm against a 17×25 maximum gives factors 0.5
            // and 1, so the result is 17×12.5 cm.
            if (scaleX < scaleY)
            {
                scaledSize.Width = actualSize.Width * scaleX;
                scaledSize.Height = actualSize.Height * scaleX;
            }
            else
            {
                scaledSize.Width = actualSize.Width * scaleY;
                scaledSize.Height = actualSize.Height * scaleY;
            }
            return scaledSize;
        }

        /// <summary>
        /// Saves the image using a unique temporary file name.
        /// </summary>
        /// <param name="image"></param>
        /// <returns></returns>
        public static string SaveTemporaryImage(FSInterfaces.V1.Misc.IImageAccess image)
        {
            if (image == null)
                throw new ArgumentNullException(nameof(image));

            // The lock is held only while the copy is written. The saved file does not depend on
            // the locked image afterwards.
            using (var lck = image.AcquireLock())
            {
                return SaveTemporaryImage(lck.Image);
            }
        }

        /// <summary>
        /// Saves the image using a unique temporary file name.
        /// </summary>
        /// <param name="image"></param>
        /// <param name="backgroundColor"></param>
        /// <returns></returns>
        public static string SaveTemporaryImage(FSInterfaces.V1.Misc.IImageAccess image, Color backgroundColor)
        {
            if (image == null)
                throw new ArgumentNullException(nameof(image));

            using (var lck = image.AcquireLock())
            {
                return SaveTemporaryImage(lck.Image, backgroundColor);
            }
        }

        /// <summary>
        /// Saves the image using a unique temporary file name.
        /// </summary>
        /// <param name="image">The image.</param>
        /// <param name="backgroundBrush">The background brush. If <see cref="Color.Transparent"/> is used, the background will be preserved.</param>
        /// <returns></returns>
        public static string SaveTemporaryImage(FSInterfaces.V1.Misc.IImageAccess image, Brush backgroundBrush)
        {
            if (image == null)
                throw new ArgumentNullException(nameof(image));

            using (var lck = image.AcquireLock())
            {
                return SaveTemporaryImage(lck.Image, backgroundBrush);
            }
        }

        /// <summary>
        /// Saves the image using a unique temporary file name.
        /// </summary>
        /// <param name="image"></param>
        /// <returns></returns>
        /// <remarks>Make sure that <paramref name="image"/>.<see cref="Image.PixelFormat"/> is 32bpp ARGB else black/white artifacts may occur.</remarks>
        /// <exception cref="ArgumentNullException"><paramref name="image"/> is <see langword="null"/>.</exception>
        public static string SaveTemporaryImage(Image image)
        {
            // The default white background flattens transparency. Pass Color.Transparent or a null
            // brush to keep it.
            return SaveTemporaryImage(image, Brushes.White);
        }

        /// <summary>
        /// Saves the image using a unique temporary file name.
        /// </summary>
        /// <param name="image"></param>
        /// <param name="backgroundColor"></param>
        /// <returns></returns>
        /// <remarks>Make sure that <paramref name="image"/>.<see cref="Image.PixelFormat"/> is 32bpp ARGB else black/white artifacts may occur.</remarks>
        /// <exception cref="ArgumentNullException"><paramref name="image"/> is <see langword="null"/>.</exception>
        public static string SaveTemporaryImage(Image image, Color backgroundColor)
        {
            // Transparent maps to a null brush, which skips the background fill.
            if (backgroundColor == Color.Transparent)
            {
                return SaveTemporaryImage(image, null);
            }

            // The brush is created here and disposed after saving. Callers passing their own Brush
            // keep ownership of it.
            using (Brush brush = new SolidBrush(backgroundColor))
                return SaveTemporaryImage(image, brush);
        }

        /// <summary>
        /// Saves the image using a unique temporary file name.
        /// </summary>
        /// <param name="image"></param>
        /// <param name="backgroundBrush"></param>
        /// <returns></returns>
        /// <remarks>Make sure that <paramref name="image"/>.<see cref="Image.PixelFormat"/> is 32bpp ARGB else black/white artifacts may occur.</remarks>
        /// <exception cref="ArgumentNullException"><paramref name="image"/> is <see langword="null"/>.</exception>
        public static string SaveTemporaryImage(Image image, Brush backgroundBrush)
        {
            if (image == null)
                throw new ArgumentNullException(nameof(image));

            string file = GetUniqueTempFileName();

            try
            {
                // Drawing onto a copy flattens the image onto the background without changing the
                // caller's image.
                using (Bitmap bmp = new Bitmap(image))
                {
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        if (backgroundBrush != null)
                        {
                            g.FillRectangle(backgroundBrush, 0, 0, bmp.Width, bmp.Height);
                        }
                        g.DrawImage(image, 0, 0, bmp.Width, bmp.Height);
                        bmp.Save(file, ImageFormat.Png);
                    }
                }

                return file;
            }
            catch (Exception ex)
            {
                // Reading the image info can itself throw for a broken image, so that error text
                // is logged in its place.
                string imgInfo;
                try
                {
                    imgInfo = $"Size = {image.Size}, PixelFormat = {image.PixelFormat}";
                }
                catch (Exception e)
                {
                    imgInfo = e.Message;
                }

                _log.Error($"Unable to create temporary image, a dummy image is used instead.\n" +
                                  $"  Error: {ex.Message}\n" +
                                  $"  File: '{file}'\n" +
                                  $"  ImageInfo: {imgInfo}", ex);

                // On failure, an error icon is written to the same path so the report still has an
                // image to reference. Null is returned only if even that cannot be saved.
                using (Bitmap errorBitmap = SystemIcons.Error.ToBitmap())
                {
                    try
                    {
                        errorBitmap.Save(file, ImageFormat.Png);
                    }
                    catch (Exception)
                    {
                        return null;
                    }

                    return file;
                }
            }
        }

        public static string GetEmptyImage()
        {
            using (var bmp = new Bitmap(Path.Combine(GetReportEntities(), @"empty24.png")))
            {
                return SaveTemporaryImage(bmp);
            }
        }

        /// <summary>reports the report entities directory</summary>
        /// <returns></returns>
        public static string GetReportEntities()
        {
            string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

            // The trailing backslash keeps the result a directory path, for example for later
            // string concatenation.
            string reportEntities = Path.Combine(path, @"ReportEntities\");
            return reportEntities;
        }

        public static void CopyReportEntitiesToTempFolder()
        {
            string[] files = Directory.GetFiles(GetReportEntities());

            foreach (string file in files)
            {
                string tmpFile = Path.Combine(_tempFolder, Path.GetFileName(file));
                // skipExisting keeps files already copied into the temp folder. Repeated calls
                // therefore never refresh changed entity files.
                CopyFileWithRetry(file, tmpFile, 4, 500, true);
            }
        }

        private static void CopyFileWithRetry(string sourcePath, string destinationPath, int maxRetries = 4, int delayMs = 1000, bool skipExisting = false)
        {
            int attempt = 0;

            while (true)
            {
                try
                {
                    // The existence check sits inside the try, so a file that appears during a
                    // retry counts as done.
                    if (skipExisting && File.Exists(destinationPath))
                    {
                        // File already exists — skip copying
                        return;
                    }

                    File.Copy(sourcePath, destinationPath, overwrite: true);
                    return; // Success
                }
                catch (IOException ex)
                {
                    attempt++;
                    // Allows maxRetries + 1 attempts in total. The last IOException is rethrown,
                    // while other exception types are not retried.
                    if (attempt > maxRetries)
                    {
                        _log.Error($"Copying file failed after {maxRetries} retries", ex);
                        throw;
                    }

                    // The message says one second, but the actual wait is delayMs, which is 500 ms
                    // for the entity copy.
                    _log.Debug($"Copying file failed after ({attempt}/{maxRetries}): {ex.Message}\nwaiting 1 s...");
                    System.Threading.Thread.Sleep(delayMs);
                }
            }
        }

        /// <summary>
        /// Same as <see cref="SaveTemporaryImage(Image)"/> but returns <see langword="null"/> if <paramref name="image"/> is <see langword="null"/>.
        /// </summary>
        /// <param name="image"></param>
        /// <returns></returns>
        public static string TrySaveTemporaryImage(Image image)
        {
            if (image == null)
                return null;

            return SaveTemporaryImage(image);
        }

        /// <summary>
        /// Escapes all control chars and XML entities that could harm the output. This method calls <see cref="RemoveInvalidXmlChars"/> and then <see cref="SecurityElement.Escape"/>.
        /// </summary>
        /// <param name="text">Arbitrary text.</param>
        /// <returns></returns>
        public static string EscapeXml(string text)
        {
            // Removes invalid characters before escaping, so escaping only ever sees legal
            // characters. A null text becomes an empty string.
            return SecurityElement.Escape(RemoveInvalidXmlChars(text) ?? String.Empty);
        }

        /// <summary>
        /// remove each character that is not allowed in XmlDocuments.
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string RemoveInvalidXmlChars(string text)
        {
            if (text == null)
                return null;

            StringBuilder sb = null;

            for (int i = 0; i < text.Length; i++)
            {
                char ch = text[i];

                if (!IsXmlChar(ch))
                {
                    // Once an invalid character is found, the valid prefix is copied and that
                    // character is dropped. Later valid characters are appended one at a time.
                    if (sb == null)
                    {
                        // Initialize lazily so that there are no allocations if the string is valid
                        sb = new StringBuilder(text.Length);
                        sb.Append(text, 0, i);
                    }
                }
                else if (sb != null)
                {
                    sb.Append(ch);
                }
            }

            // Returns the same instance when nothing was removed.
            return sb != null ? sb.ToString() : text;
        }

        /// <summary>
        /// Determines whether the specified ch is xml char.
        /// </summary>
        /// <param name="ch">The ch.</param>
        /// <returns>
        ///   <c>true</c> if the specified ch is xml char; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsXmlChar(char ch)
        {
            // A char is UTF-16, so surrogate halves are judged separately by this table lookup.
            return (XmlCharType.charProperties[ch] & 16) != 0;
        }

        /// <summary>
        /// Replace \n and \r characters by <see cref="LineBreakToken"/>.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <returns></returns>
        public static string FixReportNewlines(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }

            // "\r\n" is replaced first so that a Windows line ending becomes one token, not two.
            var result = text.Replace("\r\n", LineBreakToken).Replace("\n", LineBreakToken).Replace("\r", LineBreakToken);

            var search = $"{LineBreakToken}{LineBreakToken}";
            // Runs of tokens collapse to a single one, so empty lines disappear. For example,
            // "a\n\n\nb" becomes "a$!BR!$b".
            while (result.Contains(search))
            {
                result = result.Replace(search, LineBreakToken);
            }

            return result;
        }
    }
}
