// Missing from the first commit; written from its caller TagNameManagerUI (SetPresenter, OnSetActiveSegment, Export,
// Import, Dispose) and the internal setters of the UI that only a presenter calls.
using System;
using System.Collections.Generic;
using System.Linq;

using BelteVex.FSTagNameManager.BL;
using BelteVex.FSTagNameManager.ImportExport.Core;
using BelteVex.FSTagNameManager.ImportExport.Csv;
using BelteVex.FSTagNameManager.Interfaces;
using BelteVex.FSTagNameManager.Properties;
using BelteVex.FSTagNameManager.UI;
using Dorreren.Interfaces.V1.Implementations.Station.Cab;
using FSInterfaces.V1.Misc;
using FSInterfaces.V1.PI;
using FSInterfaces.V1.Station.Status;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using Norvatec.Nessy.Misc.ProgressWindow;
using ItemState = Norvatec.Nessy.Misc.ProgressWindow.ItemState;

namespace BelteVex.FSTagNameManager.Presenter
{
    /// <summary>
    /// Joins the tag name manager in a station's work item: builds the tree provider (the station's
    /// process image and FlexiLoop strings) and the control (View) the station shows. The tree is
    /// rebuilt whenever the process image or the FlexiLoop strings change; the station status
    /// decides read-only. The control owns the presenter and disposes it with itself.
    /// </summary>
    public sealed class TagNameManagerPresenter : IDisposable
    {
        /// <summary>
        /// The segments the donut shows; TnmProvider files every bit under one of them.
        /// </summary>
        private static readonly string[] SegmentIds = { "LocalIO", "Gateway1", "Gateway2", "EfiA", "EfiB", "Marker", "RS232" };

        private readonly TnmFlexiLoopProvider _flexiLoopProvider;
        private readonly TnmProvider _tnmProvider;
        private readonly IProcessImageEvents _piEvents;
        private readonly IStationStatus _stationStatus;
        private readonly TagNameManagerUI _view;
        private bool _isDisposed;

        /// <summary>
        /// The work item must hold the station's IProcessImage, IProcessImageEvents and IStationCml;
        /// IStationStatus is optional (without it the tag names stay editable).
        /// </summary>
        [InjectionConstructor]
        public TagNameManagerPresenter([ServiceDependency] WorkItem workItem)
        {
            _flexiLoopProvider = workItem.CreateNew<TnmFlexiLoopProvider>();
            _tnmProvider = new TnmProvider { TnmFlexiLoopProvider = _flexiLoopProvider };
            _tnmProvider.Initialize(workItem);
            _piEvents = _tnmProvider.ProcessImageEvents;
            _stationStatus = workItem.Services.Get<IStationStatus>();

            _view = new TagNameManagerUI();
            _view.SetPresenter(this);

            _piEvents.Changed += PIEvents_Changed;
            _flexiLoopProvider.FlexiLoopNeedsUpdate += Update;
            _flexiLoopProvider.VisibilityChanged += FlexiLoopProvider_VisibilityChanged;
            if (_stationStatus != null)
            {
                _stationStatus.Changed += StationStatus_Changed;
            }

            Update();
            UpdateReadOnly();
        }

        /// <summary>
        /// The control to show in the station.
        /// </summary>
        public TagNameManagerUI View
        {
            get { return _view; }
        }

        /// <summary>
        /// A click on a segment without bits changes nothing.
        /// </summary>
        internal void OnSetActiveSegment(string segmentId)
        {
            ITnmSegmentItem segment = _tnmProvider.GetSegmentItem(segmentId);
            if (segment == null)
            {
                return;
            }

            _view.SetActiveSegment(segmentId);
            _view.ShowSegment(segment);
        }

        internal void Export(string fileName)
        {
            ImportExportHandler.Export(new CsvFile(fileName), _tnmProvider.SegmentItems);
        }

        internal void Import(string fileName)
        {
            List<ITnmItem> segments = _tnmProvider.SegmentItems.Cast<ITnmItem>().ToList();
            using (IProgressWindow progress = ProgressFactory.ThreadSafeCreateInstance())
            {
                progress.ClearItems();
                progress.ClearMessages();
                progress.AddItem(ResourceHelper.ResourceIds.cl0ImportingTagNames, ResourceHelper.cl0ImportingTagNames, ItemState.Active, 1);
                progress.Show();
                ImportExportHandler.Import(new CsvFile(fileName), segments, _piEvents, progress);
                progress.SetItemState(ResourceHelper.ResourceIds.cl0ImportingTagNames, ItemState.ResultOkay);
            }
        }

        public void Dispose()
        {
            if (_isDisposed)
            {
                return;
            }

            _isDisposed = true;
            _piEvents.Changed -= PIEvents_Changed;
            _flexiLoopProvider.FlexiLoopNeedsUpdate -= Update;
            _flexiLoopProvider.VisibilityChanged -= FlexiLoopProvider_VisibilityChanged;
            _flexiLoopProvider.OnTearingDown();
            if (_stationStatus != null)
            {
                _stationStatus.Changed -= StationStatus_Changed;
            }

            _tnmProvider.Dispose();
        }

        private void Update()
        {
            _tnmProvider.Update();
            foreach (string segmentId in SegmentIds)
            {
                _view.SetSegmentAvailable(segmentId, _tnmProvider.GetSegmentItem(segmentId) != null);
            }
        }

        private void UpdateReadOnly()
        {
            _view.SetReadOnly(_stationStatus != null && !_stationStatus.CanEditConfiguration);
        }

        private void PIEvents_Changed(object sender, PIChangedEventArgs e)
        {
            Update();
        }

        private void FlexiLoopProvider_VisibilityChanged(IEnumerable<object> changedObjects)
        {
            Update();
        }

        private void StationStatus_Changed(object sender, NotifyPropertiesChanged e)
        {
            UpdateReadOnly();
        }
    }
}
