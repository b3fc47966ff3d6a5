/*
 * Exercises download, install and cancellation of support content against a TestServer. The server
 * serves a downloads XML that lists a main archive with an incremental archive nested inside it,
 * each with the check sum Tool.Zip computed. A full run downloads both archives, records the
 * incremental file id, and installs them so the incremental text wins. The install must also empty
 * the updates folder and store the content check sum, and a second download then fetches only the
 * downloads file. A server fault must leave no archives and an empty last file id. A cancelled
 * install must restore the old content and keep the archive.
 */
using System;
using System.IO;
using System.Linq;
using Norvatec.FSTool.Services.Implementations.Common;
using Norvatec.FSTool.Services.Implementations.SupportContent;
using Xunit;

namespace Norvatec.FSTool.Services.Implementations.Tests
{
    /// <summary>Download, check and install of support content from the server on 127.0.0.1.</summary>
    public class SupportContentUpdateTests
    {
        /// <summary>
        /// A fixed id, so the test can compare it with FileIdLastUpdate.
        /// </summary>
        private const string MainId = "11111111-1111-1111-1111-111111111111";
        private const string IncrementalId = "22222222-2222-2222-2222-222222222222";
        /// <summary>
        /// Path relative to the server root; it is also the exact string expected in
        /// TestServer.Requests.
        /// </summary>
        private const string DownloadsFile = "fsddownloads/downloads.xml";

        /// <summary>
        /// The incremental file element sits inside the main one and names MainId as its parentId;
        /// the crc values are the ones Tool.Zip computed for the served archives.
        /// </summary>
        private static byte[] DownloadsXml(string mainCrc, string incrementalCrc)
        {
            return System.Text.Encoding.UTF8.GetBytes(
                "<files><file fileId='" + MainId + "' parentId='' serverPath='files/main.zip' crc='" + mainCrc +
                "' crctype='Crc32' updateType='Main' versionFrom='1.0' versionTo='99.0' publishDateTime='2024-01-01T00:00:00'>" +
                "<file fileId='" + IncrementalId + "' parentId='" + MainId + "' serverPath='files/inc.zip' crc='" + incrementalCrc +
                "' crctype='Crc32' updateType='Incremental' versionFrom='1.0' versionTo='99.0' publishDateTime='2024-02-01T00:00:00'/>" +
                "</file></files>");
        }

        /// <summary>
        /// Returns an empty array for a missing folder, so Assert.Empty holds whether or not the
        /// service created that folder.
        /// </summary>
        private static string[] Archives(string folder)
        {
            return Directory.Exists(folder) ? Directory.GetFiles(folder, "*.zip") : new string[0];
        }

        /// <summary>
        /// Both archives write the same html file, "v1" then "v2", so the installed text shows
        /// which archive was applied last.
        /// </summary>
        private static TestServer ServeMainAndIncremental()
        {
            var server = new TestServer();
            server.Files["files/main.zip"] = Tool.Zip(out var mainCrc, "area1/html/Onlinebereich1_content_en.html", "v1", "area2/a.txt", "a");
            server.Files["files/inc.zip"] = Tool.Zip(out var incrementalCrc, "area1/html/Onlinebereich1_content_en.html", "v2");
            server.Files[DownloadsFile] = DownloadsXml(mainCrc, incrementalCrc);
            return server;
        }

        [Fact]
        public void UpdatesAreDownloadedThenInstalledAndOnlyMissingOnesFetchedAgain()
        {
            var config = Tool.FreshConfiguration();
            using (var server = ServeMainAndIncremental())
            using (var security = new SecurityInfoService())
            using (var update = Tool.CreateUpdateService(config, security))
            {
                Tool.RunAndWait(done => update.OutDownloadUpdatesCompleted += done, update.InDownloadUpdates);
                // Both archives are stored under running numbers; sorting the names makes the
                // check independent of directory order.
                Assert.Equal(new[] { "1.zip", "2.zip" }, Directory.GetFiles(config.LocalUpdatesPath).Select(Path.GetFileName).OrderBy(n => n));
                // After a full download the last file id is the nested incremental file, not the
                // main one.
                Assert.Equal(IncrementalId, config.FileIdLastUpdate);

                Tool.RunAndWait(done => update.OutInstallUpdatesCompleted += done, update.InInstallUpdates);
                var content = config.SupportContentContentRootPath;
                Assert.Equal("v2", File.ReadAllText(Path.Combine(content, "area1", "html", "Onlinebereich1_content_en.html")));
                Assert.True(File.Exists(Path.Combine(content, "area2", "a.txt")));
                // Installed archives are removed from the updates folder.
                Assert.Empty(Directory.GetFiles(config.LocalUpdatesPath));
                // The stored check sum must equal one computed now over the installed content, so
                // the next search can tell that nothing changed.
                Assert.Equal(new CheckSumService().CalculateFolderCheckSum(content), config.CheckSumLastUpdate);

                // Content unchanged since the install: nothing after the last installed file is offered.
                server.Requests.Clear();
                Tool.RunAndWait(done => update.OutDownloadUpdatesCompleted += done, update.InDownloadUpdates);
                // Only the downloads file is requested; neither archive is fetched again.
                Assert.Equal(new[] { DownloadsFile }, server.Requests);
            }
        }

        [Theory]
        [InlineData("downloads file missing")]
        [InlineData("archive answers 500")]
        [InlineData("archive with wrong crc")]
        public void ServerErrorLeavesNothingToInstall(string fault)
        {
            var config = Tool.FreshConfiguration();
            using (var server = ServeMainAndIncremental())
            using (var security = new SecurityInfoService())
            using (var update = Tool.CreateUpdateService(config, security))
            {
                // Three faults: the downloads file is missing (404), the incremental archive
                // answers 500, or it is a valid zip whose check sum differs from the one the XML
                // lists.
                if (fault == "downloads file missing")
                    server.Files.Remove(DownloadsFile);
                else if (fault == "archive answers 500")
                    server.Files["files/inc.zip"] = null;
                else
                    server.Files["files/inc.zip"] = Tool.Zip(out _, "other.txt", "x");

                Tool.RunAndWait(done => update.OutDownloadUpdatesCompleted += done, update.InDownloadUpdates);

                // Not even the main archive, which was served correctly, may be left in either
                // folder.
                Assert.Empty(Archives(config.LocalUpdatesPath));
                Assert.Empty(Archives(config.LocalDownloadPath));
                // An empty id shows that no download was recorded as the last update.
                Assert.Equal("", config.FileIdLastUpdate);
            }
        }

        [Fact]
        public void CancelledInstallRestoresThePreviousContent()
        {
            var config = Tool.FreshConfiguration();
            var content = config.SupportContentContentRootPath;
            Directory.CreateDirectory(content);
            File.WriteAllText(Path.Combine(content, "old.txt"), "old");
            // A pending archive is placed in the updates folder by hand, so the install has
            // something to do without a server.
            Directory.CreateDirectory(config.LocalUpdatesPath);
            File.WriteAllBytes(Path.Combine(config.LocalUpdatesPath, "1.zip"), Tool.Zip(out _, "new.txt", "new"));

            using (var security = new SecurityInfoService())
            {
                // The install service is built directly instead of through
                // Tool.CreateUpdateService, so the test can call its InCancel.
                var sync = new SupportContentProcessSyncService(config, security);
                var install = new SupportContentInstallService(config, new ZipService(), new CheckSumService(), sync);
                Tool.RunAndWait(done => install.OutInstallationCompleted += done, () =>
                {
                    // Cancel is requested right after the install starts; the test waits for the
                    // install's own completion event.
                    install.InInstallUpdates();
                    install.InCancel();
                });

                Assert.Equal(new[] { "old.txt" }, Directory.GetFiles(content).Select(Path.GetFileName));
                // The content + "_backup" folder must be gone after the restore.
                Assert.False(Directory.Exists(content + "_backup"));
                // The update is not lost: its archive stays for the next install.
                Assert.Equal(new[] { "1.zip" }, Directory.GetFiles(config.LocalUpdatesPath).Select(Path.GetFileName));
            }
        }
    }
}
