using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Dorreren.Interfaces.V1.Implementations.Hardware;
using FSInterfaces.PrivateInterfaces.Fdt;
using FSInterfaces.V1.Station.Fdt;
using FSInterfaces.V1.Station.Fdt.ModuleList;
using FSInterfaces.V1_6_1.Station.Configuration;

namespace BelteVex.FSStation.Station.Fdt.ModuleList
{
    /// <summary>
    /// The station's modules: the head and, per FDT channel of the head, the modules in address order, each with
    /// its tag name. The head DTM reports here what the frame adds and removes, and asks before it lets the frame
    /// do so.
    /// </summary>
    public sealed class StationModuleList : IStationModuleList, ITagNameExchange
    {
        internal sealed class Module
        {
            public string FdtName;
            public string TagName;
        }

        private readonly FdtStation _station;
        private readonly Dictionary<string, List<Module>> _channels = new Dictionary<string, List<Module>>();

        internal StationModuleList(FdtStation station)
        {
            _station = station;
            HeadTagName = string.Empty;
        }

        /// <summary>The device type of the head module; null before the station instance is created or loaded.</summary>
        public string HeadFdtName { get; internal set; }
        internal string HeadTagName { get; set; }

        /// <summary>The device types of the modules on a channel, in address order.</summary>
        public IList<string> GetModules(string fdtChannel)
        {
            return Channel(fdtChannel).Select(m => m.FdtName).ToList().AsReadOnly();
        }

        internal IEnumerable<KeyValuePair<string, List<Module>>> Channels
        {
            get { return _channels; }
        }

        internal void Clear(string headFdtName)
        {
            HeadFdtName = headFdtName;
            HeadTagName = string.Empty;
            _channels.Clear();
        }

        internal void Add(string fdtChannel, string fdtName, string tagName)
        {
            Channel(fdtChannel).Add(new Module { FdtName = fdtName, TagName = tagName ?? string.Empty });
        }

        private List<Module> Channel(string fdtChannel)
        {
            List<Module> modules;
            if (!_channels.TryGetValue(fdtChannel ?? string.Empty, out modules))
                _channels[fdtChannel ?? string.Empty] = modules = new List<Module>();
            return modules;
        }

        #region IStationModuleList
        /// <summary>An address behind the last module becomes the first free one.</summary>
        public InsertDtmInfo AdjustInsertInfo(InsertDtmInfo insertInfo)
        {
            var address = insertInfo.InsertAddress;
            int count = Channel(address.FdtChannel).Count;
            int adjusted = Math.Max(0, Math.Min(address.ChannelAddress, count));
            return new InsertDtmInfo(new DtmAddress(address.FdtChannel, adjusted), insertInfo.FdtName, insertInfo.XmlParameters);
        }

        /// <summary>A module needs a device type, an address up to the first free one, a created station and room
        /// (at most SbusInfo.MaxNumberOfXTModules on a channel).</summary>
        public bool CanInsertDtm(InsertDtmInfo insertInfo)
        {
            var modules = Channel(insertInfo.InsertAddress.FdtChannel);
            return HeadFdtName != null && !string.IsNullOrEmpty(insertInfo.FdtName)
                   && insertInfo.InsertAddress.ChannelAddress >= 0 && insertInfo.InsertAddress.ChannelAddress <= modules.Count
                   && modules.Count < SbusInfo.MaxNumberOfXTModules;
        }

        /// <summary>Inserts the module; the modules from that address on move one address up.</summary>
        public void InsertDtm(InsertDtmInfo insertInfo)
        {
            if (!CanInsertDtm(insertInfo))
                throw new ModuleListException(string.Format("The module '{0}' can't be inserted at '{1}'.", insertInfo.FdtName, insertInfo.InsertAddress));
            Channel(insertInfo.InsertAddress.FdtChannel).Insert(insertInfo.InsertAddress.ChannelAddress,
                new Module { FdtName = insertInfo.FdtName, TagName = string.Empty });
            _station.Project.OnProjectRelevantChange(new ProjectChange(this, "Module list", "Module inserted at " + insertInfo.InsertAddress, ProjectChangeType.ScidRelevant));
        }

        public bool CanRemoveDtm(DtmAddress dtmAddress)
        {
            return dtmAddress.ChannelAddress >= 0 && dtmAddress.ChannelAddress < Channel(dtmAddress.FdtChannel).Count;
        }

        /// <summary>Removes the module; the modules behind it move one address down.</summary>
        public void RemoveDtm(DtmAddress dtmAddress)
        {
            if (!CanRemoveDtm(dtmAddress))
                throw new ModuleListException(string.Format("There is no module at '{0}'.", dtmAddress));
            Channel(dtmAddress.FdtChannel).RemoveAt(dtmAddress.ChannelAddress);
            _station.Project.OnProjectRelevantChange(new ProjectChange(this, "Module list", "Module removed at " + dtmAddress, ProjectChangeType.ScidRelevant));
        }
        #endregion

        #region ITagNameExchange
        public string GetTagName(DtmAddress dtmAddress)
        {
            if (dtmAddress == DtmAddresses.CpuAddress)
                return HeadTagName;
            return CanRemoveDtm(dtmAddress) ? Channel(dtmAddress.FdtChannel)[dtmAddress.ChannelAddress].TagName : string.Empty;
        }

        public void SetTagName(DtmAddress dtmAddress, string tagName)
        {
            tagName = tagName ?? string.Empty;
            if (dtmAddress == DtmAddresses.CpuAddress)
            {
                if (HeadTagName == tagName)
                    return;
                HeadTagName = tagName;
            }
            else
            {
                if (!CanRemoveDtm(dtmAddress))
                    throw new ArgumentException(string.Format("There is no module at '{0}'.", dtmAddress), "dtmAddress");
                var module = Channel(dtmAddress.FdtChannel)[dtmAddress.ChannelAddress];
                if (module.TagName == tagName)
                    return;
                module.TagName = tagName;
            }
            _station.Project.OnProjectRelevantChange(new ProjectChange(this, "Tag names", "Tag name of " + dtmAddress, ProjectChangeType.UIData));
        }

        /// <summary>Raised when the station itself renames modules (not for names the head DTM sets).</summary>
        public event TagNamesChangedCallback TagNamesChanged;
        #endregion

        internal string ToXml()
        {
            var text = new StringBuilder("<Station head=\"").Append(FdtStation.Escape(HeadFdtName)).Append("\">");
            foreach (var channel in _channels)
                for (int i = 0; i < channel.Value.Count; i++)
                    text.Append("<Module channel=\"").Append(FdtStation.Escape(channel.Key)).Append("\" address=\"").Append(i)
                        .Append("\" fdtName=\"").Append(FdtStation.Escape(channel.Value[i].FdtName)).Append("\"/>");
            return text.Append("</Station>").ToString();
        }
    }
}
