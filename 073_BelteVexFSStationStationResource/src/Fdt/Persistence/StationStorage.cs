/*
 * Turns a station's head, modules, letter and scanned device blocks into a Base64 string of a
 * gzip-compressed BinaryFormatter graph, and rebuilds the station from such a string.
 * CreateInstance hands non-empty data to LoadInstance; with no data it clears the module list down
 * to the named head. The scan overload starts from that empty station and then copies in the
 * device blocks. ScannedBlocks is shared state: empty creation clears it, loading replaces it and
 * saving copies it. Creating, loading and saving all end by resetting the project's dirty flag.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using FSInterfaces.PrivateInterfaces.Fdt;
using FSInterfaces.PrivateInterfaces.Fdt.Persistence;
using FSInterfaces.V1.Module.Atab;
using FSInterfaces.V1.Station.FlexiLink;

namespace BelteVex.FSStation.Station.Fdt.Persistence
{
    /// <summary>
    /// Creates a new station instance for a head device type, or loads and saves one as a string
    /// (Base64 of the zipped, binary-serialized <see cref="StationStorageData"/>).
    /// </summary>
    internal sealed class StationStorage : IStationStorage2, IProjectImport
    {
        /// <summary>
        /// Every read and write goes through this station's ModuleList, Status and Project.
        /// </summary>
        private readonly FdtStation _station;

        public StationStorage(FdtStation station)
        {
            _station = station;
            // Starts as an empty dictionary so that ScannedBlocks is not null before any load.
            ScannedBlocks = new Dictionary<int, byte[]>();
        }

        public IDictionary<int, byte[]> ScannedBlocks { get; private set; }
        public bool AreChildrenLoaded { get; private set; }

        public void CreateInstance(string fdtName, string data)
        {
            // A null or empty head type throws before anything on the station is cleared.
            if (string.IsNullOrEmpty(fdtName))
                throw new ArgumentException("A station needs the device type of its head.", "fdtName");
            // With saved data the fdtName argument plays no part: the head type comes from the
            // stored HeadFdtName.
            if (!string.IsNullOrEmpty(data))
            {
                LoadInstance(data);
                return;
            }
            _station.ModuleList.Clear(fdtName);
            ScannedBlocks.Clear();
            _station.Project.ResetDirty();
        }

        /// <summary>A new instance for the scanned head, keeping the blocks read from the device.</summary>
        public void CreateInstance(ScanInstanceArgs args)
        {
            // Passing null forces the empty-station path. Blocks are copied after the clear, and a
            // repeated key overwrites the earlier value.
            CreateInstance(args.FdtName, null);
            foreach (var block in args.BlockContents)
                ScannedBlocks[block.Key] = block.Value;
        }

        public void LoadInstance(string data)
        {
            StationStorageData stored;
            try
            {
                // Decoding reverses the save order: Base64 first, then gunzip, then deserialize.
                using (var zipped = new MemoryStream(Convert.FromBase64String(data)))
                using (var unzipped = new GZipStream(zipped, CompressionMode.Decompress))
                    stored = (StationStorageData)new BinaryFormatter().Deserialize(unzipped);
            }
            catch (Exception e) when (e is FormatException || e is InvalidDataException || e is InvalidCastException)
            {
                // Bad Base64, data that is not gzip, and a root object of the wrong type all
                // surface as a SerializationException. Other exceptions pass through unwrapped.
                throw new SerializationException("The station data can't be read.", e);
            }

            // The station is cleared only after deserialization succeeds, so a failed load leaves
            // it as it was.
            _station.ModuleList.Clear(stored.HeadFdtName);
            _station.ModuleList.HeadTagName = stored.HeadTagName ?? string.Empty;
            // The three arrays run in parallel. With ChannelNames ["A","B"] and ModuleFdtNames
            // [["x"],["y","z"]], x is added to A, then y and z to B, each paired with the tag at
            // the same position.
            for (int channel = 0; channel < stored.ChannelNames.Length; channel++)
                for (int i = 0; i < stored.ModuleFdtNames[channel].Length; i++)
                    _station.ModuleList.Add(stored.ChannelNames[channel], stored.ModuleFdtNames[channel][i], stored.ModuleTagNames[channel][i]);
            // A letter already on the status wins over the saved one. The saved letter fills in
            // only when the status has none.
            if (_station.Status.Letter == FlexiLinkLetter.None)
                _station.Status.Letter = stored.Letter;
            // Data saved without blocks loads as an empty dictionary, never as null.
            ScannedBlocks = stored.ScannedBlocks ?? new Dictionary<int, byte[]>();
            _station.Project.ResetDirty();
        }

        /// <summary>Imported projects are loaded like saved ones.</summary>
        public void LoadInstance(string data, VersionValue targetBrandlabel)
        {
            LoadInstance(data);
        }

        public string SaveInstance()
        {
            // The channels are listed once so that all three projections see the same order, which
            // keeps the arrays parallel.
            var channels = _station.ModuleList.Channels.ToList();
            var stored = new StationStorageData
            {
                HeadFdtName = _station.ModuleList.HeadFdtName,
                HeadTagName = _station.ModuleList.HeadTagName,
                Letter = _station.Status.Letter,
                ChannelNames = channels.Select(c => c.Key).ToArray(),
                ModuleFdtNames = channels.Select(c => c.Value.Select(m => m.FdtName).ToArray()).ToArray(),
                ModuleTagNames = channels.Select(c => c.Value.Select(m => m.TagName).ToArray()).ToArray(),
                ScannedBlocks = new Dictionary<int, byte[]>(ScannedBlocks),
            };
            using (var zipped = new MemoryStream())
            {
                // leaveOpen keeps the MemoryStream usable after the GZipStream is disposed.
                // Disposing it writes the last compressed bytes, so ToArray must come after this
                // using block.
                using (var zip = new GZipStream(zipped, CompressionMode.Compress, true))
                    new BinaryFormatter().Serialize(zip, stored);
                _station.Project.ResetDirty();
                return Convert.ToBase64String(zipped.ToArray());
            }
        }

        public void AfterChildrenLoaded()
        {
            // Only records the flag; nothing else is loaded here.
            AreChildrenLoaded = true;
        }
    }
}
