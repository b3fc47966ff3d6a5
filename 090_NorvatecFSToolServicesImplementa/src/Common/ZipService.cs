/*
 * Extracts ZIP archives into a folder and checks an archive against an expected checksum string,
 * using SharpZipLib. Extraction resolves each entry path against an absolute target root and
 * refuses entries that would land outside it. Both methods log failures and return false instead
 * of throwing.
 */
using System;
using System.IO;

using ICSharpCode.SharpZipLib.Checksum;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

using log4net;

using Norvatec.FSTool.Services.Interfaces;
using Norvatec.FSTool.Services.Interfaces.Enums;
using Directory = System.IO.Directory;
using File = System.IO.File;
using Path = System.IO.Path;

namespace Norvatec.FSTool.Services.Implementations.Common
{
    public class ZipService : IZipService
    {
        private readonly ILog _logger;

        public ZipService() { _logger = LogManager.GetLogger(typeof(ZipService)); }

        /// <summary>
        ///     Extracts a given zip file.
        /// </summary>
        /// <param name="sourcePath">Full path to zip file.</param>
        /// <param name="targetPath">Folder to extract zip file to.</param>
        /// <param name="crcType">The type of crc algorithm.</param>
        /// <returns>
        ///     true, if zip was extracted successfully, false otherwise.
        /// </returns>
        public bool ExtractZipFile(string sourcePath, string targetPath, CRCType crcType)
        {
            var rc = false;

                try
                {
                    // A null or empty target means the current directory; the root always ends
                    // with a separator so the prefix test below compares whole folder names.
                    var extractionRoot = GetExtractionRoot(targetPath);
                    using (var zipFileStream = File.OpenRead(sourcePath))
                    {
                        using (var zf = new ZipFile(zipFileStream))
                        {
                            foreach (ZipEntry ze in zf)
                            {
                                if (ze.IsFile)
                                {
                                    var name = ze.Name;
                                    var buffer = new byte[4096];
                                    var zipStream = zf.GetInputStream(ze);
                                    // The entry name is combined with the root and normalised, so
                                    // "../x.txt" or an absolute name resolves outside it; because
                                    // the root ends with a separator, "C:\out\" does not match
                                    // "C:\outside\a.txt".
                                    var fullZipToPath = Path.GetFullPath(Path.Combine(extractionRoot, name));
                                    if (!fullZipToPath.StartsWith(extractionRoot, StringComparison.OrdinalIgnoreCase))
                                    {
                                        // The catch below turns this into a false return; entries
                                        // written before the offending one stay on disk.
                                        throw new InvalidDataException($"Zip entry '{name}' points outside of the target folder");
                                    }
                                    var directoryName = Path.GetDirectoryName(fullZipToPath);
                                    // Parent folders are created on demand because an archive need
                                    // not hold separate directory entries.
                                    if (!string.IsNullOrEmpty(directoryName) && !Directory.Exists(directoryName))
                                    {
                                        Directory.CreateDirectory(directoryName);
                                    }

                                    // File.Create overwrites an existing file of the same name;
                                    // the 4096-byte buffer is reused for the copy.
                                    using (var streamWriter = File.Create(fullZipToPath))
                                    {
                                        StreamUtils.Copy(zipStream,
                                                         streamWriter,
                                                         buffer);
                                    }
                                }
                            }
                        }
                    }

                    rc = true;
                }
                catch (Exception ex)
                {
                    _logger.Error("Failed to extract zipfile", ex);
                }
                
            return rc;
        }

        /// <summary>
        ///     Gets the absolute target folder, ending with a directory separator.
        /// </summary>
        /// <param name="targetPath">Folder to extract zip file to.</param>
        private static string GetExtractionRoot(string targetPath)
        {
            // e.g. "C:\out" becomes "C:\out\"; an existing trailing '\' or '/' is kept.
            var root = Path.GetFullPath(string.IsNullOrEmpty(targetPath) ? Directory.GetCurrentDirectory() : targetPath);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()) && !root.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
            {
                root += Path.DirectorySeparatorChar;
            }
            return root;
        }

        /// <summary>
        ///     Checks the CRC.
        /// </summary>
        /// <param name="sourcePath">Path to zip file.</param>
        /// <param name="crcType">CRC type.</param>
        /// <param name="crc">crc value</param>
        public bool CheckCRC(string sourcePath, CRCType crcType, string crc)
        {
            var rc = false;
            ZipFile zipFile = null;

            try
            {
                var fileStream = File.OpenRead(sourcePath);
                zipFile = new ZipFile(fileStream);           
                // The checksum covers only the stored CRC of each file entry, not the file
                // contents. Each entry's CRC is cast to int and passed to one running Crc32 in
                // archive order, so the same files in another order give another value.
                var crcCalc = new Crc32();
                crcCalc.Reset();

                foreach (ZipEntry ze in zipFile)
                {
                    if (ze.IsFile)
                    {
                        crcCalc.Update((int)ze.Crc);
                    }
                }

                // The expected value is compared as the decimal text of the result, e.g. a result
                // of 305419896 must be given as "305419896"; hex text does not match.
                if (crcCalc.Value.ToString() == crc)
                {
                    rc = true;
                    _logger.DebugFormat("Zip file '{0}' has a valid crc value of '{1}'", sourcePath, crc);
                }
                else
                {
                    rc = false;
                    _logger.DebugFormat("Zip file '{0}' has an invalid crc value of '{1}'", sourcePath, crcCalc.Value);
                }
            }
            catch (Exception ex)
            {
                _logger.Error("Failed to check CRC", ex);
            }
            finally
            {
                if (zipFile != null)
                {
                    // Setting IsStreamOwner before Close makes the ZipFile also close the
                    // FileStream opened above, which has no using block of its own.
                    zipFile.IsStreamOwner = true;
                    zipFile.Close();                   
                }
            }
            return rc;
        }
    }
}
