using System;
using System.IO;
using Norvatec.Nessy.Misc.Utils;
using Norvatec.Nessy.Misc.Utils.Misc;
using Xunit;

namespace Norvatec.Nessy.Misc.Utils.Tests
{
    /// <summary>
    /// Plain type with public settable properties for the file round trip.
    /// </summary>
    public class Entity
    {
        public string Name { get; set; }
        public int Count { get; set; }
    }

    public class StreamAndFileTests
    {
        [Fact]
        public void ZippedBlocksUnzipInTurn()
        {
            var first = new byte[5000];
            // A fixed seed gives the same block on every run.
            new Random(1).NextBytes(first);
            var second = System.Text.Encoding.UTF8.GetBytes("second block");

            var stream = new MemoryStream();
            StreamHelper.ZipData(stream, first);
            StreamHelper.ZipData(stream, second);
            // Both blocks sit back to back; each UnzipData must consume exactly its own block so
            // the next read starts at the second.
            stream.Position = 0;

            Assert.Equal(first, StreamHelper.UnzipData(stream));
            Assert.Equal(second, StreamHelper.UnzipData(stream));
        }

        [Fact]
        public void UnzipRejectsALengthBeyondTheStream()
        {
            var stream = new MemoryStream();
            StreamHelper.ZipData(stream, new byte[] { 1, 2, 3 });
            // Dropping the last byte leaves the stored length pointing past the end of the stream.
            stream.SetLength(stream.Length - 1);
            stream.Position = 0;

            Assert.Throws<InvalidDataException>(() => StreamHelper.UnzipData(stream));
        }

        [Fact]
        public void CopyOfACountLeavesTheRestOfTheInput()
        {
            var input = new MemoryStream(new byte[] { 1, 2, 3, 4, 5 });
            var output = new MemoryStream();

            // Exactly three bytes are copied; the input's next byte is the fourth, value 4.
            StreamHelper.Copy(input, output, 4, 3);

            Assert.Equal(new byte[] { 1, 2, 3 }, output.ToArray());
            Assert.Equal(4, input.ReadByte());
        }

        [Fact]
        public void EmptyStringReadsBack()
        {
            var stream = new MemoryStream();
            StreamHelper.WriteString(stream, System.Text.Encoding.UTF8, string.Empty);
            stream.Position = 0;

            string value;
            // An empty string still reads back as present: the result is true, not false.
            Assert.True(StreamHelper.ReadString(stream, System.Text.Encoding.UTF8, out value));
            Assert.Equal(string.Empty, value);
        }

        [Fact]
        public void DataDirectoryIsCompanyAndProductBelowCommonAppData()
        {
            var expected = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "TestCompany", "TestProduct");

            // Data directory: common application data, then company, then product, for the given
            // assembly.
            Assert.Equal(expected, SyteVoDirectories.GetDataDirectory(typeof(StreamAndFileTests).Assembly));
        }

        [Fact]
        public void EntitySavedToFileLoadsBack()
        {
            var factory = new EntityFactory<Entity>();
            var file = Path.GetTempFileName();
            try
            {
                factory.SaveEntityToFile(new Entity { Name = "n", Count = 3 }, file);
                var loaded = factory.LoadEntityFromFile(file);

                Assert.Equal("n", loaded.Name);
                Assert.Equal(3, loaded.Count);
            }
            finally
            {
                // The file is deleted in finally, so the load after it meets a missing file.
                File.Delete(file);
            }

            var err = Assert.Throws<EntityFactoryException>(() => factory.LoadEntityFromFile(file));
            // The factory wraps the file error in its own exception and keeps the cause as
            // InnerException.
            Assert.IsType<FileNotFoundException>(err.InnerException);
        }
    }
}
