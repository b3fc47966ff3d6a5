// The configuration the example hands the services: the server and the support content folder from the command line,
// all else (proxy and user settings, the record of the last installed update) from the tool's stored settings
// (ConfigurationService).
using System.IO;
using Norvatec.FSTool.Services.Implementations.Common;
using Norvatec.FSTool.Services.Interfaces;

namespace Norvatec.FSTool.Services.Implementations.Example
{
    internal sealed class FolderConfiguration : IConfigurationService
    {
        private readonly ConfigurationService _stored = new ConfigurationService();

        public FolderConfiguration(string serverRootPath, string supportContentRootPath)
        {
            ServerRootPath = serverRootPath;
            SupportContentRootPath = supportContentRootPath;
            // The stored record of the last update lives in the tool's own support content folder.
            Directory.CreateDirectory(_stored.SupportContentRootPath);
        }

        public string ServerRootPath { get; }

        public string SupportContentRootPath { get; }

        public string SupportContentContentRootPath => Path.Combine(SupportContentRootPath, "content");

        public string LocalDownloadPath => Path.Combine(SupportContentRootPath, "downloads");

        public string LocalUpdatesPath => Path.Combine(SupportContentRootPath, "updates");

        public int CheckSumLastUpdate { get => _stored.CheckSumLastUpdate; set => _stored.CheckSumLastUpdate = value; }

        public string FileIdLastUpdate { get => _stored.FileIdLastUpdate; set => _stored.FileIdLastUpdate = value; }

        public bool AutoUpdate { get => _stored.AutoUpdate; set => _stored.AutoUpdate = value; }

        public bool UseManualProxy { get => _stored.UseManualProxy; set => _stored.UseManualProxy = value; }

        public int ProxyPort { get => _stored.ProxyPort; set => _stored.ProxyPort = value; }

        public string ProxyUrl { get => _stored.ProxyUrl; set => _stored.ProxyUrl = value; }

        public string UserName { get => _stored.UserName; set => _stored.UserName = value; }

        public string UserDomain { get => _stored.UserDomain; set => _stored.UserDomain = value; }

        public string UserPassword { get => _stored.UserPassword; set => _stored.UserPassword = value; }

        public bool SupportContentVisible { get => _stored.SupportContentVisible; set => _stored.SupportContentVisible = value; }

        public bool SupportContentEnabled => _stored.SupportContentEnabled;

        public bool EnableResourceNamesCulture => _stored.EnableResourceNamesCulture;

        public bool CrashReportingEnabled { get => _stored.CrashReportingEnabled; set => _stored.CrashReportingEnabled = value; }
    }
}
