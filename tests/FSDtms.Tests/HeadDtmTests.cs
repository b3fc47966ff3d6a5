/*
 * Tests a head DTM placed under the RK512 channel of a configured communication DTM in a test
 * frame. They check that the station's module list follows the child DTMs added, removed and moved
 * on the backplane, that station data comes back after a save and load, and how download and
 * connect behave. The constructor runs before each test, so every test gets a new frame with the
 * communication DTM already configured and the channel's tag in _rk512. Slot reads a child's bus
 * position from its own FDT parameter XML. The "Module catalog" collection makes the compiled
 * module types registered before these tests run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using BelteVex.FSStation.Station.Fdt.ModuleList;
using FSHeadDtm.Example;
using FSInterfaces.V1.Dtm;
using FSInterfaces.V1.Station.Fdt;
using FSInterfaces.V1.Station.Fdt.ModuleList;
using FSInterfaces.V1.Station.Fdt.Online;
using FSInterfaces.V1.Station.Status;
using Jigfdt.Fdt100;
using Xunit;
using HeadDtm = FSHeadDtm.ModDtmMain;
using ModuleDtm = FSModuleDtm.ModDtmMain;

namespace FSDtms.Tests
{
    /// <summary>The head DTM (072) and its station, below the RK512 channel of the communication DTM.</summary>
    [Collection("Module catalog")]
    public class HeadDtmTests
    {
        private static readonly XNamespace Fdt = "x-schema:FDTDataTypesSchema.xml";
        private readonly Frame _frame = new Frame();
        /// <summary>
        /// Tag path of the RK512 channel: the communication DTM's tag plus "/RK512". Every head DTM
        /// in these tests is added under it.
        /// </summary>
        private readonly string _rk512;

        public HeadDtmTests()
        {
            // Gives the frame a factory for module DTMs under both I/O type names.
            _frame.Register(() => new ModuleDtm(), ModuleCatalog.IoA, ModuleCatalog.IoB);
            string commTag;
            // Adds and configures the communication DTM in this frame and hands its system tag
            // back through the out parameter.
            CommDtmTests.CreateConfigured(_frame, out commTag);
            _rk512 = commTag + "/RK512";
        }

        private static StationModuleList ModuleList(IDtm head)
        {
            // The cast to the concrete StationModuleList is needed to reach HeadFdtName and
            // GetModules. It throws if the station returns another implementation.
            return (StationModuleList)((IHeadDtm)head).Station.QueryFdtInterface<IStationModuleList>();
        }

        private int Slot(string systemTag)
        {
            // Reads the child's FDT parameter XML from the frame by its system tag.
            var parameters = XElement.Parse(((IDtmParameter)_frame[systemTag]).GetParameters("FDT"));
            // Matches on the local name only, so the namespace of SlaveAddress does not matter.
            // Single throws if the XML holds no such element or more than one.
            return (int)parameters.Descendants().Single(e => e.Name.LocalName == "SlaveAddress").Attribute("slaveAddress");
        }

        [Fact]
        public void ModulesInsertedAndRemovedInTheFrameFollowInTheStationsModuleList()
        {
            var head = new HeadDtm();
            // Add returns the new DTM's system tag. The backplane channel's tag is that tag plus
            // "/" plus the channel name.
            string headTag = _frame.Add(_rk512, ModuleCatalog.Head, head);
            Assert.NotNull(((IHeadDtm)head).Station);
            Assert.Equal(ModuleCatalog.Head, ModuleList(head).HeadFdtName);
            string backplane = headTag + "/" + ModuleCatalog.Backplane;

            string first = _frame.Add(backplane, ModuleCatalog.IoA, new ModuleDtm());
            string second = _frame.Add(backplane, ModuleCatalog.IoB, new ModuleDtm());
            string third = _frame.Add(backplane, ModuleCatalog.IoA, new ModuleDtm());

            // Modules are listed in the order they were inserted, and a second module of the same
            // type is kept as its own entry.
            Assert.Equal(new[] { ModuleCatalog.IoA, ModuleCatalog.IoB, ModuleCatalog.IoA }, ModuleList(head).GetModules(ModuleCatalog.Backplane));
            // The frame-side slaves count from 0 in insertion order: first, second and third sit
            // at slots 0, 1 and 2.
            Assert.Equal(new[] { 0, 1, 2 }, new[] { first, second, third }.Select(Slot));

            // DeleteChild reports the removal with true.
            Assert.True(_frame.DeleteChild(first, backplane));

            Assert.Equal(new[] { ModuleCatalog.IoB, ModuleCatalog.IoA }, ModuleList(head).GetModules(ModuleCatalog.Backplane));
            // The modules behind the removed one move one slot down.
            Assert.Equal(new[] { 0, 1 }, new[] { second, third }.Select(Slot));
        }

        [Fact]
        public void StationMovingAModuleMovesTheChildDtms()
        {
            var head = new HeadDtm();
            string headTag = _frame.Add(_rk512, ModuleCatalog.Head, head);
            string backplane = headTag + "/" + ModuleCatalog.Backplane;
            string a = _frame.Add(backplane, ModuleCatalog.IoA, new ModuleDtm());
            string b = _frame.Add(backplane, ModuleCatalog.IoB, new ModuleDtm());
            string c = _frame.Add(backplane, ModuleCatalog.IoA, new ModuleDtm());
            // The head DTM itself implements the module list interface that the frame uses to move
            // children.
            var moduleList = (IDtmModuleList)head;

            // Station addresses on the backplane count from 1 (0 is the head): move the first module behind the third.
            moduleList.MoveDtm(new DtmAddress(ModuleCatalog.Backplane, 1), new DtmAddress(ModuleCatalog.Backplane, 4));
            // Target address 4 is one past the last module, which puts a behind c. So a moves to
            // slot 2, and b and c shift down to 0 and 1.
            Assert.Equal(new[] { 2, 0, 1 }, new[] { a, b, c }.Select(Slot));
            // Address 3 (slot 2) now holds a, whose type is IoA.
            Assert.Equal(ModuleCatalog.IoA, moduleList.GetChildDtm(new DtmAddress(ModuleCatalog.Backplane, 3)));

            // And the last one back to the front.
            moduleList.MoveDtm(new DtmAddress(ModuleCatalog.Backplane, 3), new DtmAddress(ModuleCatalog.Backplane, 1));
            // Moving address 3 (a) to address 1 puts it back in front, which restores slots 0, 1
            // and 2.
            Assert.Equal(new[] { 0, 1, 2 }, new[] { a, b, c }.Select(Slot));
        }

        [Fact]
        public void StationDataIsSavedWithTheDtmAndLoadedAgain()
        {
            var head = new HeadDtm();
            string headTag = _frame.Add(_rk512, ModuleCatalog.Head, head);
            string backplane = headTag + "/" + ModuleCatalog.Backplane;
            _frame.Add(backplane, ModuleCatalog.IoB, new ModuleDtm());
            _frame.Add(backplane, ModuleCatalog.IoA, new ModuleDtm());
            // IoB is inserted before IoA, so the list differs from sorted order and the check on
            // the loaded head shows that the order is kept.
            byte[] saved = Frame.Save(head);

            var loaded = new HeadDtm();
            // The test adds no children to the loaded head, so the module list it reports comes
            // from the saved bytes.
            _frame.Load(_rk512, ModuleCatalog.Head, loaded, saved);

            Assert.Equal(ModuleCatalog.Head, ModuleList(loaded).HeadFdtName);
            Assert.Equal(new[] { ModuleCatalog.IoB, ModuleCatalog.IoA }, ModuleList(loaded).GetModules(ModuleCatalog.Backplane));
        }

        [Fact]
        public void DownloadIsRefusedUntilTheStationIsConnectedThroughTheCommunicationDtm()
        {
            var head = new HeadDtm();
            _frame.Add(_rk512, ModuleCatalog.Head, head);
            var online = ((IHeadDtm)head).Station.QueryFdtInterface<IOnlineOperations>();
            var finished = new List<Tuple<OnlineOperationType, bool>>();
            // The handler is subscribed before any operation, so every finished event is captured
            // in the order it was raised.
            online.OnlineOperationFinished += (sender, e) => finished.Add(Tuple.Create(e.Type, e.Successfull));

            // The request itself is accepted with true while the station is still offline.
            Assert.True(((IDtmOnlineParameter)head).DownloadRequest("download-1", string.Empty));
            // The frame's record for download-1 carries false.
            Assert.Equal(new[] { Tuple.Create("download-1", false) }, _frame.Downloads);

            // Station -> serial proxy -> head DTM's communication -> RK512 channel -> communication server, and back.
            online.Connect();

            // The failed download is reported first, before the connect.
            Assert.Equal(Tuple.Create(OnlineOperationType.Download, false), finished[0]);
            Assert.Equal(Tuple.Create(OnlineOperationType.Connect, true), finished[1]);
            Assert.True(((IHeadDtm)head).Station.QueryFdtInterface<IStationStatus>().OnlineState.IsHeadOnline);
            // Once the head is online, the station allows a download.
            Assert.True(online.IsOperationPossible(OnlineOperationType.Download));
        }

        [Fact]
        public void GoingOnlineConnectsTheStation()
        {
            var head = new HeadDtm();
            _frame.Add(_rk512, ModuleCatalog.Head, head);

            // The frame switches the head DTM from offline to online.
            head.CommModule.FDTStateChangeRequest(CWBaseDefinitions.FDT_STATE.ONLINE_STARTED);

            // The state change alone, with no explicit Connect, leaves the head reported as
            // online.
            Assert.True(((IHeadDtm)head).Station.QueryFdtInterface<IStationStatus>().OnlineState.IsHeadOnline);
        }

        [Fact]
        public void ConnectToAHeadThatIsNotOnTheLineEndsUnsuccessfully()
        {
            // The line has no device at the head's bus address 0.
            var commDtm = (Norvatec.CommDtm.RK512CommDtm.ModDtmMain)_frame[_rk512.Substring(0, _rk512.IndexOf('/'))];
            // The communication DTM's tag is the part of _rk512 before the first '/'. The new
            // configuration must be accepted for the test to go on.
            Assert.True(((Norvatec.CommDtm.RK512CommServer.RK512CommServer)commDtm.RK512CommServer).SetConfiguration("<RK512Configuration portName=\"COM1\"/>"));
            var head = new HeadDtm();
            _frame.Add(_rk512, ModuleCatalog.Head, head);
            var online = ((IHeadDtm)head).Station.QueryFdtInterface<IOnlineOperations>();
            var finished = new List<Tuple<OnlineOperationType, bool>>();
            online.OnlineOperationFinished += (sender, e) => finished.Add(Tuple.Create(e.Type, e.Successfull));

            online.Connect();

            // Exactly one event arrives: the connect, with false.
            Assert.Equal(new[] { Tuple.Create(OnlineOperationType.Connect, false) }, finished);
            Assert.False(((IHeadDtm)head).Station.QueryFdtInterface<IStationStatus>().OnlineState.IsHeadOnline);
            // The station is not left waiting: it can try again.
            Assert.True(online.IsOperationPossible(OnlineOperationType.Connect));
        }
    }
}
