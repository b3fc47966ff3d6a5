/*
 * Settings the tool reads and stores: read-only folder and server paths for the support content,
 * user choices that callers may change (such as auto update, proxy and crash reporting), and the
 * check sum and file id kept from the last update.
 */
namespace Norvatec.FSTool.Services.Interfaces
{
    /// <summary>
    /// Stored user settings of the tool and the folders and server of the support content.
    /// </summary>
    public interface IConfigurationService
    {
        string SupportContentContentRootPath { get; }

        string SupportContentRootPath { get; }

        string ServerRootPath { get; }

        bool AutoUpdate { get; set; }

        bool UseManualProxy { get; set; }

        int ProxyPort { get; set; }

        string ProxyUrl { get; set; }

        string UserName { get; set; }

        string UserDomain { get; set; }

        string UserPassword { get; set; }

        bool SupportContentVisible { get; set; }

        bool SupportContentEnabled { get; }

        bool EnableResourceNamesCulture { get; }

        bool CrashReportingEnabled { get; set; }

        string LocalDownloadPath { get; }

        string LocalUpdatesPath { get; }

        /// <summary>
        /// An int, the type that ICheckSumService.CalculateFolderCheckSum returns.
        /// </summary>
        int CheckSumLastUpdate { get; set; }

        string FileIdLastUpdate { get; set; }
    }
}
