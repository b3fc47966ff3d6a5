// The FDT frame's side, which is not in the repository: the project tree of DTMs below channels, the list of known
// device types, the events the DTMs send (written to the console) and the frame's calls when it adds, loads, saves
// and releases a DTM. The frame's UI thread is the console's: work the DTMs post to it runs in Pump.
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
        private const string UserInfo = "<FDT xmlns=\"x-schema:FDTUserInformationSchema.xml\"><FDTUserInformation userName=\"operator\"/></FDT>";
        private static readonly QueueContext UiThread = new QueueContext();

        private sealed class Node
        {
            public IDtm Dtm;
            public string DeviceType;
            public string ChannelPath;
        }

        private readonly List<KeyValuePair<string, Node>> _nodes = new List<KeyValuePair<string, Node>>();
        private readonly Dictionary<string, Func<IDtm>> _deviceTypes = new Dictionary<string, Func<IDtm>>();
        private readonly List<XElement> _dtmInfos = new List<XElement>();
        private int _nextTag;

        public Frame()
        {
            // The DTMs keep the context of the thread that creates them: it is there before the first DTM.
            SynchronizationContext.SetSynchronizationContext(UiThread);
        }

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
            get { return Find(systemTag).Dtm; }
        }

        public IEnumerable<string> SystemTags
        {
            get { return _nodes.Select(n => n.Key).ToList(); }
        }

        public static void Pump()
        {
            UiThread.RunAll();
        }

        /// <summary>Adds a new DTM at the top (no channel) or below a channel; null when the DTM or the channel refuses.</summary>
        public string Add(string channelPath, string deviceType)
        {
            IDtm dtm = _deviceTypes[deviceType]();
            string tag = "DTM" + (++_nextTag);
            var node = new Node { Dtm = dtm, DeviceType = deviceType };
            _nodes.Add(new KeyValuePair<string, Node>(tag, node));
            dtm.Environment(tag, this);
            var channel = channelPath == null ? null : (IFdtChannelSubTopology)Channel(channelPath);
            // While the channel validates the child, the child is known to the topology but not yet below the channel.
            if (!dtm.InitNew(deviceType) || (channel != null && !channel.ValidateAddChild(tag)))
            {
                _nodes.RemoveAll(n => n.Key == tag);
                dtm.PrepareToRelease();
                return null;
            }
            node.ChannelPath = channelPath;
            if (channel != null)
                channel.OnAddChild(tag);
            Start(dtm, channel);
            return tag;
        }

        private void Start(IDtm dtm, object channel)
        {
            dtm.SetLanguage(1033);
            dtm.Config(UserInfo);
            // What the DTM posted while it was configured runs before it gets its communication.
            Pump();
            if (channel != null)
                dtm.SetCommunication((IFdtCommunication)channel);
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
            return _nodes.Where(n => n.Key == systemTag).Select(n => n.Value).FirstOrDefault();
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
        /// <summary>Saves every DTM of the tree (IPersistStreamInit) with its place and device type.</summary>
        public void Save(string file)
        {
            new XElement("Project", _nodes.Select(n =>
            {
                var data = new MemoryStream();
                ((IPersistStreamInit)n.Value.Dtm).Save(data);
                return new XElement("Dtm", new XAttribute("systemTag", n.Key), new XAttribute("deviceType", n.Value.DeviceType),
                    new XAttribute("channelPath", n.Value.ChannelPath ?? string.Empty), Convert.ToBase64String(data.ToArray()));
            })).Save(file);
        }

        /// <summary>Loads a saved project into this (empty) frame, parents before their children.</summary>
        public void Load(string file)
        {
            foreach (var saved in XElement.Load(file).Elements("Dtm"))
            {
                string tag = (string)saved.Attribute("systemTag"), channelPath = (string)saved.Attribute("channelPath");
                var node = new Node { Dtm = _deviceTypes[(string)saved.Attribute("deviceType")](), DeviceType = (string)saved.Attribute("deviceType") };
                node.ChannelPath = channelPath.Length == 0 ? null : channelPath;
                _nodes.Add(new KeyValuePair<string, Node>(tag, node));
                _nextTag = Math.Max(_nextTag, int.Parse(tag.Substring(3)));
                node.Dtm.Environment(tag, this);
                if (!((IPersistStreamInit)node.Dtm).Load(new MemoryStream(Convert.FromBase64String(saved.Value))))
                    Console.WriteLine("  {0} refused its saved data", tag);
                Start(node.Dtm, node.ChannelPath == null ? null : Channel(node.ChannelPath));
            }
        }

        /// <summary>Releases the DTMs, children first.</summary>
        public void Close()
        {
            foreach (var node in Enumerable.Reverse(_nodes).ToList())
                node.Value.Dtm.PrepareToRelease();
            _nodes.Clear();
            Pump();
        }
        #endregion

        #region IFdtTopology
        public string[] GetChildNodes(string systemTag, string channelPath)
        {
            return _nodes.Where(n => n.Value.ChannelPath == channelPath).Select(n => n.Key).ToArray();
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
            _nodes.RemoveAll(n => n.Key == childSystemTag);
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
            XNamespace list = "x-schema:DTMInfoListSchema.xml";
            return new XElement(list + "FDT", new XAttribute(XNamespace.Xmlns + "fdt", "x-schema:FDTDataTypesSchema.xml"),
                new XAttribute(XNamespace.Xmlns + "dtmInfo", "x-schema:DTMInformationSchema.xml"),
                new XElement(list + "DtmInfoList", _dtmInfos)).ToString();
        }
        #endregion

        #region IDtmEvents, IFdtActiveX
        public void OnErrorMessage(string systemTag, string errorMessage)
        {
            Console.WriteLine("  [{0}] error: {1}", systemTag, errorMessage);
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
            Console.WriteLine("  [{0}] download {1} finished: {2}", systemTag, invokeId, success ? "success" : "failed");
        }

        public void OnUploadFinished(string systemTag, string invokeId, bool success)
        {
            Console.WriteLine("  [{0}] upload {1} finished: {2}", systemTag, invokeId, success ? "success" : "failed");
        }

        public void OnInvokedFunctionFinished(string systemTag, string invokeId, bool success)
        {
            Console.WriteLine("  [{0}] function {1} finished: {2}", systemTag, invokeId, success ? "success" : "failed");
        }

        public void OnStateChanged(string systemTag, int newState)
        {
        }

        /// <summary>The DTM's user interfaces are ActiveX controls that are not here: the frame names the one it would open.</summary>
        public bool OpenActiveXRequest(string systemTag, int functionId, ref string result)
        {
            Console.WriteLine("  [{0}] asks to open function {1}: ActiveX {2}", systemTag, functionId,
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
