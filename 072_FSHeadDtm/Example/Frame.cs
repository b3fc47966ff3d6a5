// The FDT frame's side, which is not in the repository (the example's, linked into tests/FSDtms.Tests as well): the
// project tree of DTMs below channels, the list of known device types, the events the DTMs send (recorded, and written
// to Log where one is set) and the frame's calls when it adds, loads, saves and releases a DTM. The frame's UI thread
// is the caller's: work the DTMs post to it runs in Pump.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using CWGenericBase;
using Jigfdt.Fdt100;

namespace FSHeadDtm.Example
{
    public sealed class Frame : IFdtContainer, IFdtTopology, IDtmEvents, IFdtActiveX
    {
        /// <summary>A plain FDT frame's user (not the FSD host, which has a user name of its own).</summary>
        private const string StandardUserInfo = "<FDT xmlns=\"x-schema:FDTUserInformationSchema.xml\"><FDTUserInformation userName=\"operator\"/></FDT>";
        private static readonly XNamespace InfoList = "x-schema:DTMInfoListSchema.xml";
        private static readonly QueueContext UiThread = new QueueContext();

        private sealed class Node
        {
            public string Tag;
            public IDtm Dtm;
            public string DeviceType;
            public string ChannelPath;
        }

        private readonly string _userInfo;
        private readonly List<Node> _nodes = new List<Node>();
        private readonly Dictionary<string, Func<IDtm>> _deviceTypes = new Dictionary<string, Func<IDtm>>();
        private readonly List<XElement> _dtmInfos = new List<XElement>();
        private int _nextTag;

        public Frame(string userInfo = StandardUserInfo)
        {
            _userInfo = userInfo;
            // The DTMs keep the context of the thread that creates them: it is there before the first DTM.
            SynchronizationContext.SetSynchronizationContext(UiThread);
        }

        /// <summary>Where the DTMs' events are written as they come, if anywhere.</summary>
        public TextWriter Log { get; set; }
        public readonly List<string> Errors = new List<string>();
        public readonly List<Tuple<string, bool>> Downloads = new List<Tuple<string, bool>>();
        public readonly List<Tuple<string, int>> OpenedUserInterfaces = new List<Tuple<string, int>>();

        public IFdtTopology Topology { get { return this; } }
        public IDtmEvents Events { get { return this; } }
        public IFdtActiveX ActiveX { get { return this; } }

        /// <summary>Makes a DTM's device types known: its information goes into the DTM info list.</summary>
        public void Register(Func<IDtm> create, params string[] deviceTypes)
        {
            _dtmInfos.Add(XElement.Parse(((IDtmInformation)create()).GetInformation(string.Empty)).Elements().Single());
            foreach (var deviceType in deviceTypes)
                _deviceTypes[deviceType] = create;
        }

        public IDtm this[string systemTag]
        {
            get { return GetDtmForSystemTag(systemTag); }
        }

        public IEnumerable<string> SystemTags
        {
            get { return _nodes.Select(n => n.Tag).ToList(); }
        }

        public static void Pump()
        {
            UiThread.RunAll();
        }

        /// <summary>
        /// Adds a new DTM (the given one, else one of the registered device type) at the top (no channel) or below a
        /// channel; null when the DTM or the channel refuses.
        /// </summary>
        public string Add(string channelPath, string deviceType, IDtm dtm = null)
        {
            var node = Place("DTM" + (++_nextTag), dtm ?? _deviceTypes[deviceType](), deviceType, null);
            var channel = channelPath == null ? null : (IFdtChannelSubTopology)Channel(channelPath);
            // While the channel validates the child, the child is known to the topology but not yet below the channel.
            if (!node.Dtm.InitNew(deviceType) || (channel != null && !channel.ValidateAddChild(node.Tag)))
            {
                _nodes.Remove(node);
                node.Dtm.PrepareToRelease();
                return null;
            }
            node.ChannelPath = channelPath;
            if (channel != null)
                channel.OnAddChild(node.Tag);
            Start(node);
            return node.Tag;
        }

        /// <summary>Loads a DTM's saved data (IPersistStreamInit) at the top or below a channel, under a new system tag.</summary>
        public string Load(string channelPath, string deviceType, IDtm dtm, byte[] data)
        {
            return Load("DTM" + (++_nextTag), channelPath, deviceType, dtm, data);
        }

        private string Load(string tag, string channelPath, string deviceType, IDtm dtm, byte[] data)
        {
            var node = Place(tag, dtm, deviceType, channelPath);
            if (!((IPersistStreamInit)dtm).Load(new MemoryStream(data)))
                Write("{0} refused its saved data", tag);
            Start(node);
            return tag;
        }

        public static byte[] Save(IDtm dtm)
        {
            var data = new MemoryStream();
            ((IPersistStreamInit)dtm).Save(data);
            return data.ToArray();
        }

        private Node Place(string tag, IDtm dtm, string deviceType, string channelPath)
        {
            var node = new Node { Tag = tag, Dtm = dtm, DeviceType = deviceType, ChannelPath = channelPath };
            _nodes.Add(node);
            dtm.Environment(tag, this);
            return node;
        }

        private void Start(Node node)
        {
            node.Dtm.SetLanguage(1033);
            node.Dtm.Config(_userInfo);
            // What the DTM posted while it was configured runs before it gets its communication.
            Pump();
            if (node.ChannelPath != null)
                node.Dtm.SetCommunication(Channel(node.ChannelPath));
        }

        /// <summary>A channel by its path: the parent's system tag, "/", the channel's name.</summary>
        public CWChannel Channel(string channelPath)
        {
            return ((CWBaseDTM)this[Parent(channelPath)]).GetChannels().Single(c => c.GetChannelPath() == channelPath);
        }

        private static string Parent(string channelPath)
        {
            return channelPath.Substring(0, channelPath.LastIndexOf('/'));
        }

        private Node Find(string systemTag)
        {
            return _nodes.FirstOrDefault(n => n.Tag == systemTag);
        }

        /// <summary>The FDT function call document of a function.</summary>
        public static string FunctionCall(int functionId)
        {
            return "<FDT xmlns=\"x-schema:DTMFunctionCallSchema.xml\" xmlns:func=\"x-schema:DTMFunctionsSchema.xml\"><FDTFunctionCall func:functionId=\""
                + functionId + "\"/></FDT>";
        }

        /// <summary>Writes the project tree: each DTM with its device type, its channels and the DTMs below them.</summary>
        public void WriteTree(string channelPath = null, string indent = "  ")
        {
            foreach (string tag in GetChildNodes(null, channelPath))
            {
                Console.WriteLine("{0}{1} {2}", indent, tag, Find(tag).DeviceType);
                foreach (var channel in ((CWBaseDTM)this[tag]).GetChannels())
                {
                    Console.WriteLine("{0}  channel {1}", indent, channel.GetChannelPath());
                    WriteTree(channel.GetChannelPath(), indent + "    ");
                }
            }
        }

        #region project
        /// <summary>Saves every DTM of the tree with its place and device type.</summary>
        public void Save(string file)
        {
            new XElement("Project", _nodes.Select(n => new XElement("Dtm", new XAttribute("systemTag", n.Tag),
                new XAttribute("deviceType", n.DeviceType), new XAttribute("channelPath", n.ChannelPath ?? string.Empty),
                Convert.ToBase64String(Save(n.Dtm))))).Save(file);
        }

        /// <summary>Loads a saved project into this (empty) frame, parents before their children.</summary>
        public void Load(string file)
        {
            foreach (var saved in XElement.Load(file).Elements("Dtm"))
            {
                string tag = (string)saved.Attribute("systemTag"), channelPath = (string)saved.Attribute("channelPath");
                string deviceType = (string)saved.Attribute("deviceType");
                _nextTag = Math.Max(_nextTag, int.Parse(tag.Substring(3)));
                Load(tag, channelPath.Length == 0 ? null : channelPath, deviceType, _deviceTypes[deviceType](), Convert.FromBase64String(saved.Value));
            }
        }

        /// <summary>Releases the DTMs, children first.</summary>
        public void Close()
        {
            foreach (var node in Enumerable.Reverse(_nodes).ToList())
                node.Dtm.PrepareToRelease();
            _nodes.Clear();
            Pump();
        }
        #endregion

        #region IFdtTopology
        public string[] GetChildNodes(string systemTag, string channelPath)
        {
            return _nodes.Where(n => n.ChannelPath == channelPath).Select(n => n.Tag).ToArray();
        }

        public bool GetParentNodes(string systemTag, out string parentSystemTag, out string[] channelPaths)
        {
            var node = Find(systemTag);
            parentSystemTag = node == null || node.ChannelPath == null ? null : Parent(node.ChannelPath);
            channelPaths = parentSystemTag == null ? null : new[] { node.ChannelPath };
            return parentSystemTag != null;
        }

        /// <summary>A DTM asks for a child of a device type from the DTM info list.</summary>
        public string CreateChild(string deviceInfoXml, string channelPath)
        {
            var name = (string)XElement.Parse(deviceInfoXml).Descendants().First(e => e.Name.LocalName == "VersionInformation").Attribute("name");
            return Add(channelPath, name) ?? string.Empty;
        }

        public bool DeleteChild(string childSystemTag, string channelPath)
        {
            var node = Find(childSystemTag);
            var channel = node == null || node.ChannelPath != channelPath ? null : (IFdtChannelSubTopology)Channel(channelPath);
            if (channel == null || !channel.ValidateRemoveChild(childSystemTag))
                return false;
            node.ChannelPath = null;
            channel.OnRemoveChild(childSystemTag);
            node.Dtm.PrepareToRelease();
            _nodes.Remove(node);
            return true;
        }

        public IDtm GetDtmForSystemTag(string systemTag)
        {
            var node = Find(systemTag);
            return node == null ? null : node.Dtm;
        }

        public void ReleaseDtmForSystemTag(string systemTag)
        {
        }

        public string GetDtmInfoList()
        {
            return new XElement(InfoList + "FDT", new XAttribute(XNamespace.Xmlns + "fdt", "x-schema:FDTDataTypesSchema.xml"),
                new XAttribute(XNamespace.Xmlns + "dtmInfo", "x-schema:DTMInformationSchema.xml"),
                new XElement(InfoList + "DtmInfoList", _dtmInfos)).ToString();
        }

        /// <summary>The DTM info list entry of one device type, as the frame hands it to CreateChild.</summary>
        public string DeviceInfo(string deviceType)
        {
            var deviceTypeElement = _dtmInfos.SelectMany(i => i.Descendants())
                .First(e => e.Name.LocalName == "VersionInformation" && (string)e.Attribute("name") == deviceType).Parent;
            return new XElement(InfoList + "FDT", new XAttribute(XNamespace.Xmlns + "fdt", "x-schema:FDTDataTypesSchema.xml"), deviceTypeElement).ToString();
        }
        #endregion

        #region IDtmEvents, IFdtActiveX
        private void Write(string format, params object[] args)
        {
            if (Log != null)
                Log.WriteLine("  " + format, args);
        }

        public void OnErrorMessage(string systemTag, string errorMessage)
        {
            Errors.Add(errorMessage);
            Write("[{0}] error: {1}", systemTag, errorMessage);
        }

        public void OnProgress(string systemTag, string title, short percent, bool show)
        {
        }

        /// <summary>The parent learns that a child's parameters changed.</summary>
        public void OnParameterChanged(string systemTag)
        {
            var node = Find(systemTag);
            if (node != null && node.ChannelPath != null)
                ((IFdtEvents)this[Parent(node.ChannelPath)]).OnChildParameterChanged(systemTag);
        }

        public void OnFunctionChanged(string systemTag)
        {
        }

        public void OnDownloadFinished(string systemTag, string invokeId, bool success)
        {
            Downloads.Add(Tuple.Create(invokeId, success));
            Write("[{0}] download {1} finished: {2}", systemTag, invokeId, success ? "success" : "failed");
        }

        public void OnUploadFinished(string systemTag, string invokeId, bool success)
        {
            Write("[{0}] upload {1} finished: {2}", systemTag, invokeId, success ? "success" : "failed");
        }

        public void OnInvokedFunctionFinished(string systemTag, string invokeId, bool success)
        {
            Write("[{0}] function {1} finished: {2}", systemTag, invokeId, success ? "success" : "failed");
        }

        public void OnStateChanged(string systemTag, int newState)
        {
        }

        /// <summary>The DTM's user interfaces are ActiveX controls that are not here: the frame names the one it would open.</summary>
        public bool OpenActiveXRequest(string systemTag, int functionId, ref string result)
        {
            OpenedUserInterfaces.Add(Tuple.Create(systemTag, functionId));
            if (Log != null)
                Write("[{0}] asks to open function {1}: ActiveX {2}", systemTag, functionId,
                    ((IDtmActiveXInformation)this[systemTag]).GetActiveXProgId(FunctionCall(functionId)));
            return false;
        }
        #endregion

        /// <summary>The UI thread's context: Send runs at once, Post waits for <see cref="Pump"/>.</summary>
        private sealed class QueueContext : SynchronizationContext
        {
            private readonly Queue<Tuple<SendOrPostCallback, object>> _posted = new Queue<Tuple<SendOrPostCallback, object>>();

            public override void Post(SendOrPostCallback d, object state)
            {
                lock (_posted)
                    _posted.Enqueue(Tuple.Create(d, state));
            }

            public override void Send(SendOrPostCallback d, object state)
            {
                d(state);
            }

            public void RunAll()
            {
                while (true)
                {
                    Tuple<SendOrPostCallback, object> item;
                    lock (_posted)
                    {
                        if (_posted.Count == 0)
                            return;
                        item = _posted.Dequeue();
                    }
                    item.Item1(item.Item2);
                }
            }
        }
    }
}
