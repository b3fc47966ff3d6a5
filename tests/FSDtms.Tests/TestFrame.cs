using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using CWGenericBase;
using Jigfdt.Fdt100;

namespace FSDtms.Tests
{
    /// <summary>
    /// Plays the FDT frame: a project tree of DTMs below channels, the list of known device types, the events the DTMs
    /// send, and the calls a frame makes when it adds (Environment, InitNew, ValidateAddChild, OnAddChild, SetLanguage,
    /// Config, SetCommunication), loads and removes a DTM. Work the DTMs post to the UI thread runs on <see cref="Pump"/>.
    /// </summary>
    internal sealed class TestFrame : IFdtContainer, IFdtTopology, IDtmEvents, IFdtActiveX
    {
        /// <summary>The frame (the FSD host) identifies itself by this user name; under it the DTMs leave standard-frame mode.</summary>
        public const string FsdUserInfo = "<FDT xmlns=\"x-schema:FDTUserInformationSchema.xml\"><FDTUserInformation userName=\"{4BE88694-5BAD-41fd-A0EC-5499AE8545A2}\"/></FDT>";
        public const string StandardUserInfo = "<FDT xmlns=\"x-schema:FDTUserInformationSchema.xml\"><FDTUserInformation userName=\"operator\"/></FDT>";
        public const string InfoListNamespace = "x-schema:DTMInfoListSchema.xml";

        private sealed class Node
        {
            public IDtm Dtm;
            public string Parent;
            public string ChannelPath;
        }

        private readonly Dictionary<string, Node> _nodes = new Dictionary<string, Node>();
        private readonly Dictionary<string, Func<IDtm>> _deviceTypes = new Dictionary<string, Func<IDtm>>();
        private readonly List<XElement> _dtmInfos = new List<XElement>();
        private int _nextTag;

        public TestFrame(string userInfo)
        {
            UserInfo = userInfo;
            // The DTMs marshal to the context of the thread that creates them; it must be there first.
            SynchronizationContext.SetSynchronizationContext(QueueContext.Instance);
        }

        public string UserInfo { get; private set; }
        public readonly List<string> Errors = new List<string>();
        public readonly List<Tuple<string, bool>> Downloads = new List<Tuple<string, bool>>();
        public readonly List<Tuple<string, int>> OpenedUserInterfaces = new List<Tuple<string, int>>();

        public IFdtTopology Topology { get { return this; } }
        public IDtmEvents Events { get { return this; } }
        public IFdtActiveX ActiveX { get { return this; } }

        /// <summary>Makes a device type known: its DTM's information goes into the DTM info list.</summary>
        public void Register(Func<IDtm> create, params string[] deviceTypes)
        {
            var information = XElement.Parse(((IDtmInformation)create()).GetInformation(string.Empty));
            _dtmInfos.Add(information.Elements().Single());
            foreach (var deviceType in deviceTypes)
                _deviceTypes[deviceType] = create;
        }

        public IDtm this[string systemTag]
        {
            get { return _nodes[systemTag].Dtm; }
        }

        public static void Pump()
        {
            QueueContext.Instance.RunAll();
        }

        /// <summary>Adds a DTM at the top of the project.</summary>
        public string AddRoot(IDtm dtm, string deviceType)
        {
            string tag = NewTag(dtm, null, null);
            if (!dtm.InitNew(deviceType))
            {
                _nodes.Remove(tag);
                return null;
            }
            Start(dtm, null);
            return tag;
        }

        /// <summary>Adds a new DTM below a channel; null when the DTM or the channel refuses.</summary>
        public string AddChild(string channelPath, IDtm dtm, string deviceType)
        {
            return Add(channelPath, dtm, d => d.InitNew(deviceType));
        }

        /// <summary>Loads a saved DTM below a channel.</summary>
        public string Load(string channelPath, IDtm dtm, byte[] data)
        {
            string parent = channelPath.Substring(0, channelPath.LastIndexOf('/'));
            string tag = NewTag(dtm, parent, channelPath);
            ((IPersistStreamInit)dtm).Load(new MemoryStream(data));
            Start(dtm, Channel(channelPath));
            return tag;
        }

        public static byte[] Save(IDtm dtm)
        {
            var stream = new MemoryStream();
            ((IPersistStreamInit)dtm).Save(stream);
            return stream.ToArray();
        }

        private string Add(string channelPath, IDtm dtm, Func<IDtm, bool> initialize)
        {
            string parent = channelPath.Substring(0, channelPath.LastIndexOf('/'));
            var channel = Channel(channelPath);
            // The child is known to the topology while the channel validates it, but not yet listed below the channel.
            string tag = "DTM" + (++_nextTag);
            _nodes[tag] = new Node { Dtm = dtm };
            dtm.Environment(tag, this);
            if (!initialize(dtm) || !((IFdtChannelSubTopology)channel).ValidateAddChild(tag))
            {
                _nodes.Remove(tag);
                dtm.PrepareToRelease();
                return null;
            }
            _nodes[tag].Parent = parent;
            _nodes[tag].ChannelPath = channelPath;
            ((IFdtChannelSubTopology)channel).OnAddChild(tag);
            Start(dtm, channel);
            return tag;
        }

        private string NewTag(IDtm dtm, string parent, string channelPath)
        {
            string tag = "DTM" + (++_nextTag);
            _nodes[tag] = new Node { Dtm = dtm, Parent = parent, ChannelPath = channelPath };
            dtm.Environment(tag, this);
            return tag;
        }

        private void Start(IDtm dtm, CWChannel channel)
        {
            dtm.SetLanguage(1033);
            dtm.Config(UserInfo);
            // What the DTM posted while it was configured runs before the frame hands it its communication.
            Pump();
            if (channel != null)
                dtm.SetCommunication(channel);
        }

        /// <summary>The channel of a DTM by its path: system tag, "/", channel name.</summary>
        public CWChannel Channel(string channelPath)
        {
            string parent = channelPath.Substring(0, channelPath.LastIndexOf('/'));
            return ((CWBaseDTM)_nodes[parent].Dtm).GetChannels().Single(c => c.GetChannelPath() == channelPath);
        }

        public bool Remove(string systemTag)
        {
            var node = _nodes[systemTag];
            var channel = (IFdtChannelSubTopology)Channel(node.ChannelPath);
            if (!channel.ValidateRemoveChild(systemTag))
                return false;
            node.ChannelPath = null;
            channel.OnRemoveChild(systemTag);
            node.Dtm.PrepareToRelease();
            _nodes.Remove(systemTag);
            return true;
        }

        #region IFdtTopology
        public string[] GetChildNodes(string systemTag, string channelPath)
        {
            return _nodes.Where(n => n.Value.Parent == systemTag && n.Value.ChannelPath == channelPath)
                         .Select(n => n.Key).OrderBy(t => int.Parse(t.Substring(3))).ToArray();
        }

        public bool GetParentNodes(string systemTag, out string parentSystemTag, out string[] channelPaths)
        {
            Node node;
            parentSystemTag = null;
            channelPaths = null;
            if (!_nodes.TryGetValue(systemTag, out node) || node.Parent == null)
                return false;
            parentSystemTag = node.Parent;
            channelPaths = new[] { node.ChannelPath };
            return true;
        }

        public string CreateChild(string deviceInfoXml, string channelPath)
        {
            var name = (string)XElement.Parse(deviceInfoXml).Descendants().First(e => e.Name.LocalName == "VersionInformation").Attribute("name");
            return Add(channelPath, _deviceTypes[name](), d => d.InitNew(name)) ?? string.Empty;
        }

        public bool DeleteChild(string childSystemTag, string channelPath)
        {
            return _nodes.ContainsKey(childSystemTag) && _nodes[childSystemTag].ChannelPath == channelPath && Remove(childSystemTag);
        }

        public IDtm GetDtmForSystemTag(string systemTag)
        {
            Node node;
            return _nodes.TryGetValue(systemTag, out node) ? node.Dtm : null;
        }

        public void ReleaseDtmForSystemTag(string systemTag)
        {
        }

        public string GetDtmInfoList()
        {
            XNamespace fdt = "x-schema:FDTDataTypesSchema.xml", dtmInfo = "x-schema:DTMInformationSchema.xml";
            XNamespace list = InfoListNamespace;
            return new XElement(list + "FDT", new XAttribute(XNamespace.Xmlns + "fdt", fdt.NamespaceName),
                new XAttribute(XNamespace.Xmlns + "dtmInfo", dtmInfo.NamespaceName),
                new XElement(list + "DtmInfoList", _dtmInfos)).ToString();
        }

        /// <summary>The DTM info list entry of one device type, as the frame hands it to CreateChild.</summary>
        public string DeviceInfo(string deviceType)
        {
            var document = new XmlDocument();
            document.LoadXml(GetDtmInfoList());
            var deviceTypeElement = document.SelectNodes("//*[local-name()='VersionInformation']").Cast<XmlElement>()
                .First(e => e.GetAttribute("name") == deviceType).ParentNode;
            return "<FDT xmlns=\"" + InfoListNamespace + "\" xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\">" + deviceTypeElement.OuterXml + "</FDT>";
        }
        #endregion

        #region IDtmEvents, IFdtActiveX
        public void OnErrorMessage(string systemTag, string errorMessage)
        {
            Errors.Add(errorMessage);
        }

        public void OnProgress(string systemTag, string title, short percent, bool show)
        {
        }

        /// <summary>The frame tells the parent that a child's parameters changed.</summary>
        public void OnParameterChanged(string systemTag)
        {
            Node node;
            if (_nodes.TryGetValue(systemTag, out node) && node.Parent != null && node.ChannelPath != null)
                ((IFdtEvents)_nodes[node.Parent].Dtm).OnChildParameterChanged(systemTag);
        }

        public void OnFunctionChanged(string systemTag)
        {
        }

        public void OnDownloadFinished(string systemTag, string invokeId, bool success)
        {
            Downloads.Add(Tuple.Create(invokeId, success));
        }

        public void OnUploadFinished(string systemTag, string invokeId, bool success)
        {
        }

        public void OnInvokedFunctionFinished(string systemTag, string invokeId, bool success)
        {
        }

        public void OnStateChanged(string systemTag, int newState)
        {
        }

        public bool OpenActiveXRequest(string systemTag, int functionId, ref string result)
        {
            OpenedUserInterfaces.Add(Tuple.Create(systemTag, functionId));
            return true;
        }
        #endregion

        /// <summary>The UI thread's context: Send runs at once, Post waits for <see cref="Pump"/>.</summary>
        private sealed class QueueContext : SynchronizationContext
        {
            public static readonly QueueContext Instance = new QueueContext();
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
