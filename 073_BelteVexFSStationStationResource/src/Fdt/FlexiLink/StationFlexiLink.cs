/*
 * Keeps the station's bit states and the tag names per bit and per byte offset for its FlexiLink
 * process image, while the list of bits and whether a bit is enabled come from FlexiLinkPI.
 * Letter, availability and the head's tag name are read from the owning station's status and
 * module list. Every setter passes its changed bits or byte offsets to Report, which queues them.
 * Flush then raises Changed and the process image Changed with the same deduplicated lists. An
 * open change transaction holds the queue until the last open transaction is disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorreren.Interfaces.V1.Implementations.Hardware;
using FSInterfaces.PrivateInterfaces.Fdt;
using FSInterfaces.V1.PI;
using FSInterfaces.V1.Station.FlexiLink;
using FSInterfaces.V1.Station.UI;
using FSInterfaces.V1_3_2.GPPro;

namespace BelteVex.FSStation.Station.Fdt.FlexiLink
{
    /// <summary>
    /// The station's FlexiLink process image: the station-based bits of the FlexiLink layout (FlexiLinkPI) with the
    /// states and tag names the station gives them. Changes are reported to the FlexiLink channel (Changed) and to
    /// the process image listeners (IProcessImageEvents), bunched while a change transaction is open.
    /// </summary>
    internal sealed class StationFlexiLink : IFlexiLinkStation, IFlexiLinkProcessImage, IProcessImageEvents, IGPProItemProvider
    {
        private readonly FdtStation _station;
        /// <summary>
        /// Only bits that were set are stored; a missing bit reads as false.
        /// </summary>
        private readonly Dictionary<Bit, bool> _states = new Dictionary<Bit, bool>();
        private readonly Dictionary<Bit, string> _bitTagNames = new Dictionary<Bit, string>();
        private readonly Dictionary<int, string> _byteTagNames = new Dictionary<int, string>();
        /// <summary>
        /// Pending changes may hold duplicates; Flush removes them.
        /// </summary>
        private readonly List<Bit> _changedBits = new List<Bit>();
        private readonly List<int> _changedBytes = new List<int>();
        /// <summary>
        /// Number of open change transactions; queued changes are flushed only when it is zero.
        /// </summary>
        private int _transactions;

        public StationFlexiLink(FdtStation station)
        {
            _station = station;
        }

        public event EventHandler<FlexiLinkPIChangedEventArgs> Changed;
        /// <summary>
        /// Backed by its own delegate field, so this event and the public Changed keep separate
        /// subscriber lists; Flush raises both.
        /// </summary>
        event EventHandler<PIChangedEventArgs> IProcessImageEvents.Changed
        {
            add { _piChanged += value; }
            remove { _piChanged -= value; }
        }
        private EventHandler<PIChangedEventArgs> _piChanged;

        /// <summary>The view the FlexiLink overview shows; the station has no view of its own to adjust.</summary>
        public StationView FlexiLinkView { get; private set; }

        #region IFlexiLinkStation
        public IFlexiLinkProcessImage ProcessImage
        {
            get { return this; }
        }

        /// <summary>The process image view is a user interface of the station, which is not part of it here.</summary>
        public void ShowProcessImageView()
        {
        }

        public void OnFlexiLinkUIVisibleChanged(StationView flexiLinkView)
        {
            FlexiLinkView = flexiLinkView;
        }
        #endregion

        #region IFlexiLinkProcessImage
        public FlexiLinkLetter Letter
        {
            get { return _station.Status.Letter; }
        }

        public bool IsAvailable
        {
            // True once the module list has a head device type, which is null until the station
            // instance is created or loaded.
            get { return _station.ModuleList.HeadFdtName != null; }
        }

        public string ModuleTagName
        {
            get { return _station.ModuleList.GetTagName(DtmAddresses.CpuAddress); }
        }

        public IList<Bit> Bits
        {
            get { return FlexiLinkPI.StationBasedBits.ToList(); }
        }

        public IList<Bit> GetBits(FlexiLinkMode mode)
        {
            return FlexiLinkPI.GetStationBasedBits(mode).ToList();
        }

        public string GetBitTagName(Bit bit)
        {
            string tagName;
            // A bit never named and a bit named null both read as the empty string.
            return _bitTagNames.TryGetValue(bit, out tagName) ? tagName : string.Empty;
        }

        public void SetBitTagName(Bit bit, string tagName)
        {
            _bitTagNames[bit] = tagName ?? string.Empty;
            // Reported even when the name does not change.
            Report(new[] { bit }, new int[0]);
        }

        public string GetByteTagName(int byteOffset)
        {
            string tagName;
            return _byteTagNames.TryGetValue(byteOffset, out tagName) ? tagName : string.Empty;
        }

        public void SetByteTagName(int byteOffset, string tagName)
        {
            _byteTagNames[byteOffset] = tagName ?? string.Empty;
            Report(new Bit[0], new[] { byteOffset });
        }

        public bool GetBitEnabled(Bit bit)
        {
            return FlexiLinkPI.IsBitEnabled(bit);
        }

        public bool GetBitState(Bit bit)
        {
            bool state;
            return _states.TryGetValue(bit, out state) && state;
        }

        /// <summary>Only bits whose state really changes are reported.</summary>
        public void SetBitStates(IDictionary<Bit, bool> bitStates)
        {
            // The changed bits are collected before _states is written, so each comparison sees
            // the old state. Example: with A stored false and B absent, {A:true, B:false} changes
            // only A.
            var changed = bitStates.Where(s => GetBitState(s.Key) != s.Value).Select(s => s.Key).ToList();
            foreach (var bit in changed)
                _states[bit] = bitStates[bit];
            if (changed.Count > 0)
                Report(changed, new int[0]);
        }
        #endregion

        #region IProcessImageEvents
        public IDisposable BeginChangeTransaction()
        {
            // Two nested transactions raise the count to 2; disposing one leaves 1 and flushes
            // nothing, and disposing the other flushes once.
            _transactions++;
            return new Transaction(this);
        }

        private void Report(IEnumerable<Bit> bits, IEnumerable<int> bytes)
        {
            _changedBits.AddRange(bits);
            _changedBytes.AddRange(bytes);
            if (_transactions == 0)
                Flush();
        }

        private void Flush()
        {
            if (_changedBits.Count == 0 && _changedBytes.Count == 0)
                return;
            // The lists are emptied before any handler runs, so a change reported from inside a
            // handler starts a fresh queue and is flushed as its own event.
            var args = FlexiLinkPIChangedEventArgs.ForBitsAndBytes(_changedBits.Distinct().ToList(), _changedBytes.Distinct().ToList());
            _changedBits.Clear();
            _changedBytes.Clear();
            var handler = Changed;
            if (handler != null)
                handler(this, args);
            var piHandler = _piChanged;
            if (piHandler != null)
                piHandler(this, new PIChangedEventArgs(args));
        }

        private sealed class Transaction : IDisposable
        {
            private StationFlexiLink _owner;

            public Transaction(StationFlexiLink owner)
            {
                _owner = owner;
            }

            public void Dispose()
            {
                var owner = _owner;
                // Dropping the owner makes a second Dispose of the same handle do nothing, so the
                // count drops only once per transaction.
                _owner = null;
                if (owner != null && --owner._transactions == 0)
                    owner.Flush();
            }
        }
        #endregion
    }
}
