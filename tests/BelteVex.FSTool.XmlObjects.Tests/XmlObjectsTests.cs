/*
 * Tests two XML-backed configuration types: DtmConfiguration read from a hand-written file, and
 * import mappings written and read back through the ImportMappingEntityFactory singleton. Each
 * test works on a temporary file and deletes it in a finally block, so a failed assertion leaves
 * no file behind.
 */
using System.IO;
using BelteVex.FSTool.XmlObjects;
using BelteVex.FSTool.XmlObjects.Import;
using Xunit;

namespace BelteVex.FSTool.XmlObjects.Tests
{
    public class XmlObjectsTests
    {
        [Fact]
        public void DtmConfiguration_LoadsListsAndKeepsDefaultsForMissingElements_AnyFailureIsFileNotFound()
        {
            string file = Path.GetTempFileName();
            try
            {
                // Only the main device name and two lists are given. The asserts below expect an
                // empty ignored-device list and fixed values for the standalone channel name and
                // the device ProgId, which are elements this XML does not contain.
                File.WriteAllText(file, "<DtmConfiguration><DefaultMainDeviceName>Main</DefaultMainDeviceName>"
                    + "<DtmClassIds><DtmClassId>{A}</DtmClassId><DtmClassId>{B}</DtmClassId></DtmClassIds>"
                    + "<EnabledBusCategories><BusCategory>RK512</BusCategory></EnabledBusCategories></DtmConfiguration>");
                var configuration = DtmConfiguration.Load(file);

                Assert.Equal("Main", configuration.DefaultMainDeviceName);
                Assert.Equal(new[] { "{A}", "{B}" }, configuration.DtmClassIds);
                Assert.Equal(new[] { "RK512" }, configuration.EnabledBusCategories);
                Assert.Empty(configuration.IgnoredDeviceTypes);
                Assert.Equal("RK512", configuration.ChannelNameForStandalone);
                Assert.Equal("NorvatecFSHeadDtm.ModDtmMain", configuration.DefaultDeviceDtmProgId);

                // An unclosed root element is malformed XML. The test expects that to surface as
                // FileNotFoundException with the bare file path as its message, not as an XML
                // parse error.
                File.WriteAllText(file, "<DtmConfiguration>");
                Assert.Equal(file, Assert.Throws<FileNotFoundException>(() => DtmConfiguration.Load(file)).Message);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void ImportMappings_RoundTripThroughTheEntityFactory()
        {
            var mappings = new XImportMappings
            {
                Mappings = new[]
                {
                    new XImportMapping
                    {
                        Name = "Head",
                        DtmDeviceName = new XMapping { Name = "OldHead", MappedName = "NewHead" },
                        Channels = new[] { new XMapping { Name = "COM1", MappedName = "RK512" } },
                    }
                }
            };
            string file = Path.GetTempFileName();
            try
            {
                // Saving and then loading the same path checks the round trip. Vendor is never
                // set, so it must come back null rather than as an empty object.
                ImportMappingEntityFactory.Instance.SaveEntityToFile(mappings, file);
                var loaded = ImportMappingEntityFactory.Instance.LoadEntityFromFile(file);

                var mapping = Assert.Single(loaded.Mappings);
                Assert.Equal("Head", mapping.Name);
                Assert.Equal("NewHead", mapping.DtmDeviceName.MappedName);
                Assert.Equal("RK512", Assert.Single(mapping.Channels).MappedName);
                Assert.Null(mapping.Vendor);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
