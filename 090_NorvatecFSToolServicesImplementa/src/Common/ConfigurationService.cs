/*
 * Exposes the application's settings to the services. Most values go through the generated user
 * settings, and each setter saves immediately. The last-update checksum and file id live in a
 * separate updates.config under the common application data folder. The password is stored
 * encrypted with Windows DPAPI for the current user and Base64 encoded; reading falls back to a
 * DES-based format when DPAPI cannot decrypt it. All support-content paths derive from one root
 * under the common application data path.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using log4net;
using Norvatec.FSTool.Services.Interfaces;
using Norvatec.FSTool.Services.Implementations.Properties;
using System.Configuration;
using System.Security.Cryptography;

namespace Norvatec.FSTool.Services.Implementations.Common
{
  public class ConfigurationService : IConfigurationService
  {
    private readonly ILog _logger = LogManager.GetLogger(typeof(ConfigurationService));

    public ConfigurationService()
    {
    }

    public string SupportContentContentRootPath => Path.Combine(SupportContentRootPath, "content");

    /// <summary>
    /// Root for every support-content path: content, downloads, updates and updates.config are its
    /// children.
    /// </summary>
    public string SupportContentRootPath => Application.CommonAppDataPath + @"\SupportContent";

    public string ServerRootPath => Settings.Default.ServerRootPath;

    public bool AutoUpdate
    {
      get { return Settings.Default.AutoUpdate; }
      set
      {
        Settings.Default.AutoUpdate = value;
        // Saving on every assignment persists each change at once; the other setters here follow
        // the same pattern.
        Settings.Default.Save();
      }
    }

    public bool UseManualProxy
    {
      get { return Settings.Default.UseManualProxy; }
      set
      {
        Settings.Default.UseManualProxy = value;
        Settings.Default.Save();
      }
    }

    public int ProxyPort
    {
      get { return Settings.Default.ProxyPort; }
      set
      {
        Settings.Default.ProxyPort = value;
        Settings.Default.Save();
      }
    }

    public string ProxyUrl
    {
      get { return Settings.Default.ProxyUrl; }
      set
      {
        Settings.Default.ProxyUrl = value;
        Settings.Default.Save();
      }
    }

    public string UserName
    {
      get { return Settings.Default.UserName; }
      set
      {
        Settings.Default.UserName = value;
        Settings.Default.Save();
      }
    }

    public string UserDomain
    {
      get { return Settings.Default.UserDomain; }
      set
      {
        Settings.Default.UserDomain = value;
        Settings.Default.Save();
      }
    }

    public string UserPassword
    {
      get
      {
        // An empty or null stored value is returned as-is, because Decrypt throws on empty input.
        if (string.IsNullOrEmpty(Settings.Default.UserPassword))
          return Settings.Default.UserPassword;
        return Decrypt(Settings.Default.UserPassword);
      }
      // Empty values are stored unencrypted for the same reason, and the getter's empty check
      // relies on this.
      set
      {
        // Encode string and save it
        Settings.Default.UserPassword = !string.IsNullOrEmpty(value)
          ? Encrypt(value)
          : value;
        Settings.Default.Save();
      }
    }

    public bool SupportContentVisible
    {
      get { return Settings.Default.SupportContentVisible; }
      set
      {
        Settings.Default.SupportContentVisible = value;
        Settings.Default.Save();
      }
    }

    public bool SupportContentEnabled => Settings.Default.SupportContentEnabled;

    public bool EnableResourceNamesCulture => Settings.Default.EnableResourceNamesCulture;

    public bool CrashReportingEnabled
    {
      get { return Settings.Default.CrashReportingEnabled; }
      set
      {
        Settings.Default.CrashReportingEnabled = value;
        Settings.Default.Save();
      }
    }

    public string LocalDownloadPath => Path.Combine(SupportContentRootPath, @"downloads");

    public string LocalUpdatesPath => Path.Combine(SupportContentRootPath, "updates");

    public int CheckSumLastUpdate
    {
      get
      {
        // Do not use Settings here, because this information are some higher fields (use external file instead)
        int.TryParse(GetUpdatesConfigElementValue("CheckSumLastUpdate", string.Empty), out var crcSum);
        // A missing or non-numeric value leaves crcSum at 0, so a fresh install reports 0.
        return crcSum;
      }
      set
      {
        // Do not use Settings here, because this information are some higher fields (use external file instead)
        SetUpdatesConfigElementValue("CheckSumLastUpdate", value.ToString(CultureInfo.InvariantCulture));
      }
    }

    public string FileIdLastUpdate
    {
      get
      {
        // Do not use Settings here, because this information are some higher fields (use external file instead)
        return GetUpdatesConfigElementValue("FileIdLastUpdate", string.Empty);
      }

      set
      {
        // Do not use Settings here, because this information are some higher fields (use external file instead)
        SetUpdatesConfigElementValue("FileIdLastUpdate", value);
      }
    }

    /// <summary>
    /// Used as both DES key and IV, and only for reading the legacy password format.
    /// </summary>
    private static readonly byte[] KeyAndVectorBytes = Encoding.ASCII.GetBytes("ChangeMe");

    private static string Encrypt(string originalString)
    {
      if (string.IsNullOrEmpty(originalString))
      {
        throw new ArgumentNullException("originalString");
      }

      // No additional entropy is passed, so only the Windows user that saved the value can
      // unprotect it.
      var protectedBytes = ProtectedData.Protect(Encoding.UTF8.GetBytes(originalString), null,
        DataProtectionScope.CurrentUser);
      return Convert.ToBase64String(protectedBytes);
    }

    private static string Decrypt(string cryptedString)
    {
      if (string.IsNullOrEmpty(cryptedString))
      {
        throw new ArgumentNullException("cryptedString");
      }

      // Invalid Base64 throws FormatException here, before the DPAPI attempt, and nothing catches
      // it.
      var cryptedBytes = Convert.FromBase64String(cryptedString);
      try
      {
        return Encoding.UTF8.GetString(ProtectedData.Unprotect(cryptedBytes, null, DataProtectionScope.CurrentUser));
      }
      catch (CryptographicException)
      {
        // Passwords saved by earlier versions use the previous format
        return DecryptLegacy(cryptedBytes);
      }
    }

    private static string DecryptLegacy(byte[] cryptedBytes)
    {
      using (var provider = new DESCryptoServiceProvider())
      {
        using (var buffer = new MemoryStream(cryptedBytes))
        {
          // The same bytes serve as key and initialization vector. The decrypted stream is read as
          // text by StreamReader with its default encoding detection.
          using (var stream2 = new CryptoStream(buffer, provider.CreateDecryptor(KeyAndVectorBytes, KeyAndVectorBytes),
            CryptoStreamMode.Read))
          {
            using (var reader = new StreamReader(stream2))
            {
              return reader.ReadToEnd();
            }
          }
        }
      }
    }

    private const string UpdatesConfigBaseFileName = "updates.config";

    private ExeConfigurationFileMap GetUpdatesConfigFileMap()
    {
      // Points the configuration system at updates.config instead of the executable's own config
      // file.
      return new ExeConfigurationFileMap { ExeConfigFilename = UpdatesConfigFileName };
    }

    private string UpdatesConfigFileName => Path.Combine(SupportContentRootPath, UpdatesConfigBaseFileName);

    private Configuration GetUpdatesConfiguration()
    {
      return ConfigurationManager.OpenMappedExeConfiguration(GetUpdatesConfigFileMap(), ConfigurationUserLevel.None);
    }

    private static KeyValueConfigurationElement GetUpdatesConfigElement(Configuration updatesConfiguration, string elementName, string defaultValue)
    {
      try
      {
        // A missing key is added with the default value so the caller gets an element rather than
        // null. On the read path this addition is never saved.
        if (updatesConfiguration.AppSettings.Settings[elementName] == null)
          updatesConfiguration.AppSettings.Settings.Add(elementName, defaultValue);
        
        return updatesConfiguration.AppSettings.Settings[elementName];
      }
      catch
      {
        // Any failure is reported as null, which callers treat as "use the default" or "skip the
        // write".
        return null;
      }
    }

    private string GetUpdatesConfigElementValue(string elementName, string defaultValue)
    {
      try
      {
        var updatesConfiguration = GetUpdatesConfiguration();
        var element = GetUpdatesConfigElement(updatesConfiguration, elementName, defaultValue);

        // Any failure, including a missing or unreadable file, falls back to the caller's default.
        return element != null ? element.Value : defaultValue;
      }
      catch
      {
        return defaultValue;
      }
    }

    private void SetUpdatesConfigElementValue(string elementName, string value)
    {
      // Unlike the read path, errors while opening the configuration are not caught here and reach
      // the property setter's caller.
      var updatesConfiguration = GetUpdatesConfiguration();
      var element = GetUpdatesConfigElement(updatesConfiguration, elementName, string.Empty);
      if (element == null) return;

      element.Value = value;
      try
      {
        // Save writes the mapped file. If it fails, the error is only logged and the new value is
        // not persisted.
        updatesConfiguration.Save();
      }
      catch (Exception ex)
      {
        _logger.Error(ex);
      }
    }
  }
}
