/*
 * Tests the module DTM on its own, without a head. Its FDT information lists one device type per
 * I/O type of the registered catalog, with the version, bus and languages given in the compiled
 * source. FDT parameters set through XML are read back, and a download request ends in a frame
 * error.
 */
using System.Linq;
using System.Xml.Linq;
using FSHeadDtm.Example;
using Jigfdt.Fdt100;
using Xunit;

namespace FSDtms.Tests
{
    /// <summary>The device DTM of the I/O modules (034).</summary>
    [Collection("Module catalog")]
    public class ModuleDtmTests
    {
        /// <summary>
        /// Namespace of the FDT data type elements and attributes looked up below.
        /// </summary>
        private static readonly XNamespace Fdt = "x-schema:FDTDataTypesSchema.xml";

        [Fact]
        public void InformationListsOneDeviceTypePerIoModuleTypeOfTheCatalog()
        {
            var dtm = new FSModuleDtm.ModDtmMain();

            var information = XElement.Parse(((IDtmInformation)dtm).GetInformation(string.Empty));

            var deviceTypes = information.Descendants(Fdt + "DtmDeviceType").ToList();
            // The head module type of the catalog is left out.
            Assert.Equal(new[] { ModuleCatalog.IoA, ModuleCatalog.IoB },
                deviceTypes.Select(t => (string)t.Element(Fdt + "VersionInformation").Attribute("name")).OrderBy(n => n));
            var ioA = deviceTypes.Single(t => (string)t.Element(Fdt + "VersionInformation").Attribute("name") == ModuleCatalog.IoA);
            // "2.1" is the Version that every compiled Module returns.
            Assert.Equal("2.1", (string)ioA.Element(Fdt + "VersionInformation").Attribute("version"));
            Assert.Equal(new[] { ModuleCatalog.XtBus }, ioA.Descendants(Fdt + "BusCategory").Select(c => (string)c.Attribute("busCategory")));
            // IoA is declared with CommunicationType.Profibus in the compiled source.
            Assert.Equal("COMMTYPE_PROFIBUS", (string)ioA.Descendants(Fdt + "BusCategory").Single().Attribute("commType"));
            // Language ids come in the order of SupportedLanguages in the compiled source.
            Assert.Equal(new[] { "1033", "1031" }, ioA.Descendants(Fdt + "LanguageId").Select(l => (string)l.Attribute("languageId")));
        }

        [Fact]
        public void ParametersSetFromFdtXmlAreReadBack()
        {
            var frame = new Frame();
            var dtm = new FSModuleDtm.ModDtmMain();
            // A null parent adds the DTM at the top level, not under a channel.
            frame.Add(null, ModuleCatalog.IoB, dtm);
            var parameters = (IDtmParameter)dtm;
            var document = XDocument.Parse(parameters.GetParameters("FDT"));
            // DtmDevice and SlaveAddress are in the root's own namespace, while the tag attribute
            // and VersionInformation are in the Fdt namespace.
            XNamespace x = document.Root.Name.Namespace;
            document.Root.Element(x + "DtmDevice").SetAttributeValue(Fdt + "tag", "Door sensors");
            document.Root.Descendants(x + "SlaveAddress").Single().SetAttributeValue("slaveAddress", "5");

            // SetParameters reports acceptance with true.
            Assert.True(parameters.SetParameters("FDT", document.ToString()));

            var readBack = XDocument.Parse(parameters.GetParameters("FDT"));
            Assert.Equal("Door sensors", (string)readBack.Root.Element(x + "DtmDevice").Attribute(Fdt + "tag"));
            Assert.Equal("5", (string)readBack.Root.Descendants(x + "SlaveAddress").Single().Attribute("slaveAddress"));
            // The type name is kept through the set and read back.
            Assert.Equal(ModuleCatalog.IoB, (string)readBack.Descendants(Fdt + "VersionInformation").Single().Attribute("name"));
        }

        [Fact]
        public void DownloadIsRefusedAsItGoesOverTheParentDevice()
        {
            var frame = new Frame();
            var dtm = new FSModuleDtm.ModDtmMain();
            frame.Add(null, ModuleCatalog.IoA, dtm);

            Assert.True(((IDtmOnlineParameter)dtm).DownloadRequest("download-1", string.Empty));

            // DownloadRequest still returns true, and the refusal shows as exactly one frame
            // error.
            Assert.Single(frame.Errors);
            Assert.Equal(new[] { System.Tuple.Create("download-1", true) }, frame.Downloads);
        }
    }
}
