/*
 * Computes an integer checksum for a folder tree by hashing each file's contents with MD5 and
 * XOR-folding those per-file values into one shared field while recursing into subfolders.
 * CalculateFolderCheckSum resets the field, runs the recursion and returns the result, or -1 when
 * the folder does not exist.
 */
using System.Security.Cryptography;
using log4net;
using Norvatec.FSTool.Services.Interfaces;
using System;
using System.IO;
using System.Text;

namespace Norvatec.FSTool.Services.Implementations.Common
{
  public class CheckSumService : ICheckSumService
  {
    private readonly ILog _logger;
    private int _hashValue = -1;

    private readonly MD5 _md5Algorithm = new MD5CryptoServiceProvider();

    public CheckSumService()
    {
      _logger = LogManager.GetLogger(typeof(ConfigurationService));
    }

    public int CalculateFolderCheckSum(string path)
    {
      // If the traversal throws after some files were folded in, the partly accumulated value is
      // returned.
      _hashValue = -1;
      if (Directory.Exists(path))
      {
        try
        {
          CalculateHashValue(path);
          _logger.DebugFormat("Calculated checksum for path '{0}' was '{1}'", path, _hashValue);
        }
        catch (Exception ex)
        {
          _logger.Error("Calculation of checksum failed", ex);
        }
      }

      return _hashValue;
    }

    private void CalculateHashValue(string path)
    {
      // Get all file names within folder
      var files = Directory.GetFiles(path);

      foreach (var file in files)
      {
        try
        {
          using (var fs = new FileStream(file, FileMode.Open, FileAccess.Read))
          {
            var hashBytes = _md5Algorithm.ComputeHash(fs);
            var sb = new StringBuilder();
            // Digest bytes are appended as decimal numbers with no separators, so bytes 10 and 255
            // give "10255". That string's hash code is XORed in, which makes file order
            // irrelevant.
            foreach (var byteValue in hashBytes)
              sb.Append(byteValue);

            // XOR operation
            _hashValue ^= sb.ToString().GetHashCode();
          }
        }
        catch (IOException ex)
        {
          // An unreadable file is skipped with a warning, and the rest of the tree is still
          // processed.
          _logger.WarnFormat("Exception occurred during CRC calculation on file {0}:{1}", file, ex.Message);
        }
      }

      // Take a look inside directory
      var subDirectories = Directory.GetDirectories(path);
      foreach (var subDirectory in subDirectories)
      {

        CalculateHashValue(subDirectory);
      }
    }
  }
}
