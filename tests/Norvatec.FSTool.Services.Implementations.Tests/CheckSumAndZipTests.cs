/*
 * Tests the check sum and zip services on real files. The folder check sum must stay the same for
 * unchanged content, change when a nested file changes, and be -1 for a missing folder. An archive
 * built by Tool.Zip must pass its CRC check and extract with its folder structure. An entry whose
 * path leads out of the target folder must make extraction fail without writing anything there.
 * Each test works in its own random temp folder from NewFolder, so the tests share no files.
 */
using System.IO;
using Norvatec.FSTool.Services.Implementations.Common;
using Norvatec.FSTool.Services.Interfaces.Enums;
using Xunit;

namespace Norvatec.FSTool.Services.Implementations.Tests
{
    public class CheckSumAndZipTests
    {
        /// <summary>
        /// Creates a new folder with a random name under the temp path and returns its path;
        /// nothing here deletes it afterwards.
        /// </summary>
        private static string NewFolder()
        {
            var path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(path);
            return path;
        }

        [Fact]
        public void FolderCheckSumFollowsEveryFileOfTheTree()
        {
            var folder = NewFolder();
            Directory.CreateDirectory(Path.Combine(folder, "sub"));
            File.WriteAllText(Path.Combine(folder, "a.txt"), "a");
            File.WriteAllText(Path.Combine(folder, "sub", "b.txt"), "b");
            var service = new CheckSumService();

            // The tree has one file at the top and one in a subfolder, so the later change to
            // sub/b.txt shows that nested files count.
            var first = service.CalculateFolderCheckSum(folder);
            Assert.Equal(first, service.CalculateFolderCheckSum(folder));
            File.WriteAllText(Path.Combine(folder, "sub", "b.txt"), "changed");
            Assert.NotEqual(first, service.CalculateFolderCheckSum(folder));
            // A folder that does not exist gives -1 instead of throwing.
            Assert.Equal(-1, service.CalculateFolderCheckSum(Path.Combine(folder, "missing")));
        }

        [Fact]
        public void ZipIsCheckedAndExtracted()
        {
            var folder = NewFolder();
            var zipFile = Path.Combine(folder, "1.zip");
            // Tool.Zip returns the archive bytes and, through crc, the check sum string a
            // downloads file would list for it.
            File.WriteAllBytes(zipFile, Tool.Zip(out var crc, "area1/html/page.html", "<html/>", "readme.txt", "text"));
            var service = new ZipService();

            Assert.True(service.CheckCRC(zipFile, CRCType.Crc32, crc));
            // Prefixing "1" makes the expected value differ from the real one, so the check must
            // fail.
            Assert.False(service.CheckCRC(zipFile, CRCType.Crc32, "1" + crc));
            // Entry names with slashes must come out as nested folders under the content folder,
            // as the two reads below check.
            Assert.True(service.ExtractZipFile(zipFile, Path.Combine(folder, "content"), CRCType.BackupAfterUnPack));
            Assert.Equal("<html/>", File.ReadAllText(Path.Combine(folder, "content", "area1", "html", "page.html")));
            Assert.Equal("text", File.ReadAllText(Path.Combine(folder, "content", "readme.txt")));
        }

        [Fact]
        public void ZipEntryOutsideTheTargetFolderIsRefused()
        {
            var folder = NewFolder();
            var zipFile = Path.Combine(folder, "1.zip");
            // The single entry's path climbs one level out of "content", so a plain extraction
            // would write folder/outside.txt.
            File.WriteAllBytes(zipFile, Tool.Zip(out _, "../outside.txt", "x"));

            Assert.False(new ZipService().ExtractZipFile(zipFile, Path.Combine(folder, "content"), CRCType.BackupAfterUnPack));
            // Refusal alone is not enough: the file must also not have been written beside the
            // target folder.
            Assert.False(File.Exists(Path.Combine(folder, "outside.txt")));
        }
    }
}
