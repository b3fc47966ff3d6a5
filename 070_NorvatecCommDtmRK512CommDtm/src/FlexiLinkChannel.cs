/*
 * Manages one communication channel whose child stations are each identified by a FlexiLinkLetter,
 * and keeps their shared settings consistent. Stations arrive through the FDT sub-topology
 * callbacks and RegisterStation. After that, four delegating process images are pointed at the
 * registered stations' images, and any change in those images, in the station set or in a letter
 * recomputes the two FlexiLink ids from the packed process-image bits and pushes them to every
 * station. Mode and Baudrate are likewise copied from the channel to each station and read back
 * from them. Adding, deleting, identifying, connecting and scanning run between
 * RK512CommServer.Lock and Unlock, and the scans hold that lock until their OnFunctionCallFinished
 * handler releases it.
 */
using FSInterfaces.V1.PI;
using FSInterfaces.V1.Station.UI;
using FSInterfaces.V1.Misc;

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using Norvatec.CommDtm.RK512CommServer;
using Norvatec.CommDtm.RK512CommServer.Common;
using Norvatec.CommDtm.RK512CommServer.FlexiLink;
using Norvatec.RK512CommServer.Common;

using Norvatec.Nessy.Misc.Utils;

using CWBaseDefinitions;

using FSInterfaces.V1.Station.Fdt;
using FSInterfaces.V1.Station.Fdt.Online;
using FSInterfaces.V1.Station.FlexiLink;
using FSInterfaces.V1.Station.Online;
using FSInterfaces.V1.Station.Status;
using Dorreren.Interfaces.V1.Implementations.Station.FlexiLink;
using Dorreren.Interfaces.V1.Implementations.Hardware;
using Dorreren.Interfaces.V1.Implementations.Misc;
using FSInterfaces.V1.Dtm;
using FSInterfaces.V1.Station.Fdt.FdtParameters;
using Dorreren.Interfaces.V1.Implementations.Element;
using FSInterfaces.V1_4_0.Element;
using FSInterfaces.V1_3_2.GPPro;
using FSInterfaces.V1_4_0.Station.FlexiLink;
using FSInterfaces.V1_4_1.Station.FlexiLink;
using FSInterfaces.V1_4_1.Station.Status;
using FSInterfaces.V1_5_0.Station.FlexiLink;
using FSInterfaces.V1_6_1.Station.FlexiLink;

namespace Norvatec.CommDtm.RK512CommDtm
{
  [ComVisible(false)]
  internal sealed class FlexiLinkChannel : RK512CommDtmChannel, IFlexiLinkOperations5, IFlexiLinkOperations4, IFlexiLinkOperations3,
    IFlexiLinkOperations2, IFlexiLinkOperations, ITransactionalNotifyPropertiesChanged, Jigfdt.Fdt100.IFdtChannelSubTopology
  {
        //
        // Constants
        //
        const string FlexiLinkDeviceSpecificDataParameter = "FlexiLinkDeviceSpecificData";
        /// <summary>
        /// Function id passed to the owner's ActiveX request in OpenConfigurationUI to open a
        /// station's configuration UI.
        /// </summary>
        const int ConfigurationFunctionId = 100;
        /// <summary>
        /// The only function code CanExecuteFunction and ExecuteFunction accept, compared by
        /// casting FunctionCode to int; every other code yields false.
        /// </summary>
        const int ScanNetworkFunctionCode = 200;
        /// <summary>
        /// Opened by OpenFlexiLinkOverview only when its function entry exists with DISPLAY_COMMAND
        /// status.
        /// </summary>
        const int NTScanVisualizationDialogFunctionId = 300;

        //
        // Type members
        //
        #region Fields

        int _flexiLinkIdEfi1;
        /// <summary>
        /// Both id fields are written only through the private property setters called from
        /// CalculateFlexiLinkIds, which raise a notification only when the value differs.
        /// </summary>
        int _flexiLinkIdEfi2;

        /// <summary>
        /// Cached mode: GetMode overwrites it from the station statuses on each read of Mode, and
        /// keeps its previous value when no station has a status.
        /// </summary>
        FlexiLinkMode _mode = FlexiLinkMode.EfiModeNotDefined;
        /// <summary>
        /// Channel-wide EFI baudrate, copied onto stations by the Baudrate setter and InitStation,
        /// and taken from a station by UpdateProjectEfiBaudrate.
        /// </summary>
        EfiBaudrate _baudrate;

        /// <summary>
        /// Stations added by RegisterStation, in registration order; GetStationFdtInterface
        /// searches this list, so a letter resolves only after its station registers, and the first
        /// match wins.
        /// </summary>
        readonly List<IStation> _registeredStations = new List<IStation>();

        /// <summary>
        /// _channelState and _currentStationForScan change together: StartIdentifySingleStation
        /// sets ScanInProcess and the letter only when the scan request is accepted, and
        /// CurrentStationScanFinished resets both.
        /// </summary>
        FlexiLinkChannelState _channelState;
        FlexiLinkLetter _currentStationForScan;
        /// <summary>
        /// Invoke id of the frame call that started a network scan, reported back through
        /// OnInvokedFunctionFinished after the last queued station finishes.
        /// </summary>
        string _scanNetworkInvokeId;

        /// <summary>
        /// Queue of letters still to scan during a network scan; the head is the current or next
        /// station, and HandleNetworkScanFinished removes the finished letter before reading the
        /// head again.
        /// </summary>
        readonly List<FlexiLinkLetter> _stationsForScan = new List<FlexiLinkLetter>();
        /// <summary>
        /// One delegating process image per letter A to D; their Changed events trigger
        /// CalculateFlexiLinkIds until OnRelease detaches them and empties the list.
        /// </summary>
        readonly List<DelegatingFlexiLinkProcessImage> _flexiLinkPIs = new List<DelegatingFlexiLinkProcessImage>();
    
        /// <summary>
        /// Stored and returned by ShowWarningIfPIBitChanges; nothing else in this class reads it.
        /// </summary>
        bool _showWarningIfPIBitChanges;
        /// <summary>
        /// Single shared transaction that collects changed property names; every
        /// BeginChangeTransaction call enters this same object, including nested using blocks.
        /// </summary>
        readonly NotifyPropertiesChangedTransaction _changeTransaction;
        /// <summary>
        /// Makes OnRelease detach handlers only once, even if release runs again.
        /// </summary>
        bool _released;

        readonly ITemporaryElementsProvider _temporaryElementsProvider = new TemporaryElementsProvider();
        /// <summary>
        /// Letter chosen by a running AddStation; LetterForStation prefers it over the first empty
        /// letter, and AddStation resets it to None in its finally block.
        /// </summary>
        FlexiLinkLetter _addingStationLetter;
        /// <summary>
        /// True only while ValidateAddChild initializes a head DTM; RegisterStation checks it to
        /// skip adopting a station's baudrate for the whole channel.
        /// </summary>
        bool _isManuallyAddingAStation;
        #endregion


        //
        // Ctor
        //
        #region Construction

        public FlexiLinkChannel(string channelName, CWGenericBase.CWBaseDTM dtmModule, CWGenericBase.CWBaseComm commModule,
            CWGenericBase.CWBaseBusinessObject businessObjectModule, params string[] commCategories)
          : base(channelName, RK512CommServerChannel.FlexiLink, dtmModule, commModule, businessObjectModule, commCategories)
    {
      // Must exist before CalculateFlexiLinkIds runs, because that method opens a change
      // transaction on this field.
      _changeTransaction = new NotifyPropertiesChangedTransaction( this );

      // Runs before CreateFlexiLinkPIs and with no stations registered, so GetPIBytes finds no
      // process image and both ids come from an empty byte array.
      CalculateFlexiLinkIds();

      CreateFlexiLinkPIs();
      // Every FDT state change raises OperationStatus and StationStatus; OnRelease removes this
      // handler again.
      base.DTMModule.Delegates.DelegateStateChanged += OnStateChanged;      
    }

    #endregion

    //
    // Methods
    //
    #region Private methods

    private void CreateFlexiLinkPIs()
    {
      // Lookups search the list by letter and take the first hit, so each letter is created
      // exactly once here.
      CreateFlexiLinkPI( FlexiLinkLetter.A );
      CreateFlexiLinkPI( FlexiLinkLetter.B );
      CreateFlexiLinkPI( FlexiLinkLetter.C );
      CreateFlexiLinkPI( FlexiLinkLetter.D );
    }

    private void CreateFlexiLinkPI(FlexiLinkLetter letter)
    {
      var flexiLinkProcessImage = new DelegatingFlexiLinkProcessImage( letter );
      // All images report into one handler, so a bit change on any letter recomputes both ids
      // across all letters.
      flexiLinkProcessImage.Changed += FlexiLinkProcessImage_Changed;

      _flexiLinkPIs.Add( flexiLinkProcessImage );
    }

    /// <summary>
    /// The cleanup is guarded by _released, but base.OnRelease is forwarded on every call.
    /// </summary>
    protected override void OnRelease()
    {
      if( !_released )
      {
        _released = true;

        foreach( var flexiLinkPI in _flexiLinkPIs )
          flexiLinkPI.Changed -= FlexiLinkProcessImage_Changed;
        // After clearing, GetStationProcessImage returns null for every letter and GetPIBytes
        // yields an empty array.
        _flexiLinkPIs.Clear();

        base.DTMModule.Delegates.DelegateStateChanged -= OnStateChanged;
      }

      base.OnRelease();
    }

    /// <summary>
    /// Base validation runs first; if it refuses the child, nothing is traced or initialized.
    /// </summary>
    protected override bool HandleIFdtChannelSubTopology_OnAddChild(string childsystemTag)
    {
      if( !base.HandleIFdtChannelSubTopology_OnAddChild( childsystemTag ) )
        return false;

      Tracer.TraceIn();

      // During a scan the new child takes the scanned letter. Under the standard frame the child
      // must already report its own letter, or the add fails. In any other case the method returns
      // true without calling InitStation, because AddStation calls it on its own path.
      if( _channelState == FlexiLinkChannelState.ScanInProcess )
        InitStation( childsystemTag, _currentStationForScan );
      else if( OwnerDtmModule.IsRunningUnderStandardFrame )
      {
        FlexiLinkLetter letter = GetStationLetter( childsystemTag );
        if( letter == FlexiLinkLetter.None )
          return false;

        using( BeginChangeTransaction() )
        {
          // The unlock is in finally, so an exception from InitStation cannot leave the server
          // locked; the two status notifications are raised while the lock is held.
          OwnerDtmModule.RK512CommServer.Lock();
          try
          {
            InitStation( childsystemTag, letter );

            OnPropertyChanged( "OperationStatus" );
            OnPropertyChanged( "StationStatus" );
          }
          finally
          {
            OwnerDtmModule.RK512CommServer.Unlock();
          }
        }
      }

      Tracer.TraceOut();
      return true;
    }

    /// <summary>
    /// Removal always reports success; it only recomputes the ids and raises the two status
    /// properties inside one transaction.
    /// </summary>
    protected override bool HandleIFdtChannelSubTopology_OnRemoveChild(string childsystemTag)
    {
      Tracer.TraceIn();

      // DTM was deleted from topology, cache already has been updated, so don't check here...
      using( BeginChangeTransaction() )
      {
        CalculateFlexiLinkIds();

        OnPropertyChanged( "OperationStatus" );
        OnPropertyChanged( "StationStatus" );
      }

      var success = true;
      Tracer.TraceOut();
      return success;
    }


    /// <summary>
    /// Under the standard frame it refuses once the registered count reaches
    /// SbusInfo.ValidLetterCount. Otherwise it resolves the child to a head DTM, calls its
    /// InitStation with LetterForStation and this channel, and then defers to the base validation.
    /// The DTM reference is released in finally, even if InitStation throws.
    /// </summary>
    bool Jigfdt.Fdt100.IFdtChannelSubTopology.ValidateAddChild(string childsystemTag)
    {
      // only 4 stations can be added
      if( OwnerDtmModule.IsRunningUnderStandardFrame && _registeredStations.Count >= SbusInfo.ValidLetterCount )
        return false;

      var dtmAdded = OwnerDtmModule.Topology.GetDtmForSystemTag( childsystemTag ) as IHeadDtm;
      // set the letter for validation in case we add a station manually
      try
      {
        if( dtmAdded != null )
        {
          // Set around InitStation so that, if the station registers during that call,
          // RegisterStation leaves the channel baudrate alone; the flag is cleared in finally.
          _isManuallyAddingAStation = true;
          dtmAdded.InitStation( OwnerDtmModule.ScanXmlParameter, LetterForStation, this );
        }
      }
      finally
      {
        _isManuallyAddingAStation = false;
        OwnerDtmModule.Topology.ReleaseDtmForSystemTag( childsystemTag );
      }

      return base.ValidateAddChild( childsystemTag );
    }

    /// <summary>
    /// Picks the letter for a station being added: the scanned letter during a scan, else the
    /// letter of a running AddStation, else the first letter without a child in the topology, or
    /// None when every letter is taken.
    /// </summary>
    private FlexiLinkLetter LetterForStation
    {
      get
      {
        if( _channelState == FlexiLinkChannelState.ScanInProcess )
          return _currentStationForScan;

        if( _addingStationLetter != FlexiLinkLetter.None )
          return _addingStationLetter;

        return GetFirstEmptyLetter();
      }
    }

    /// <summary>
    /// Removal is never refused.
    /// </summary>
    protected override bool HandleIFdtChannelSubTopology_ValidateRemoveChild(string childsystemTag)
    {
      Tracer.TraceIn();

      var success = true;

      Tracer.TraceOut();
      return success;
    }

    /// <summary>
    /// Walks SbusInfo.ValidLetters in order and returns the first letter with no child tag. For
    /// example, with children on A and B it returns C. It checks the topology, not
    /// _registeredStations.
    /// </summary>
    private FlexiLinkLetter GetFirstEmptyLetter()
    {
      foreach( var letter in SbusInfo.ValidLetters )
      {
        if( string.IsNullOrEmpty( GetFlexiLinkStationSystemTag( letter ) ) )
        {
          return letter;
        }
      }
      return FlexiLinkLetter.None;
    }

    /// <summary>
    /// Resolves each child node of this channel to its station and returns the first tag whose
    /// station reports the letter. Children without a station or status map to None and never
    /// match, and a missing child list gives null.
    /// </summary>
    internal string GetFlexiLinkStationSystemTag(FlexiLinkLetter letter)
    {
      var childSystemTags = OwnerDtmModule.GetChildNodes( base.ChannelName );
      if( childSystemTags == null )
        return null;

      foreach( var systemTag in childSystemTags )
      {
        var stationLetter = GetStationLetter( systemTag );

        if( letter == stationLetter && stationLetter != FlexiLinkLetter.None )
        {
          return systemTag;
        }
      }
      return null;
    }

    /// <summary>
    /// A missing station or a station without IStationStatus gives None.
    /// </summary>
    private FlexiLinkLetter GetStationLetter(string systemTag)
    {
      var station = GetStationBySystemTag( systemTag );
      if( station == null )
        return FlexiLinkLetter.None;

      var stationStatus = station.QueryFdtInterface<IStationStatus>();
      if( stationStatus == null )
        return FlexiLinkLetter.None;

      return stationStatus.Letter;
    }

    /// <summary>
    /// Each lookup is paired with ReleaseDtmForSystemTag in finally, also when the DTM is not an
    /// IHeadDtm; a null or empty tag skips the topology and returns null.
    /// </summary>
    private IStation GetStationBySystemTag(string systemTag)
    {
      if( !string.IsNullOrEmpty( systemTag ) )
      {
        try
        {
          var dtm = OwnerDtmModule.Topology.GetDtmForSystemTag( systemTag ) as IHeadDtm;
          if( dtm != null )
            return dtm.Station;
        }
        finally
        {
          OwnerDtmModule.Topology.ReleaseDtmForSystemTag( systemTag );
        }
      }
      return null;
    }

    /// <summary>
    /// Compares each child's station with the given one by reference, resolving every child through
    /// GetStationBySystemTag; a null station or no match gives null.
    /// </summary>
    private string GetStationSystemTag(IStation station)
    {
      if (station == null)
        return null;

      var childSystemTags = OwnerDtmModule.GetChildNodes(base.ChannelName);
      if (childSystemTags == null)
        return null;

      foreach (var systemTag in childSystemTags)
      {
        if (station == GetStationBySystemTag(systemTag))
          return systemTag;
      }

      return null;
    }

    /// <summary>
    /// A station registered with this letter but lacking IFlexiLinkStation counts as unregistered.
    /// </summary>
    private bool IsStationRegistered( FlexiLinkLetter letter )
    {
      return GetStationFdtInterface<IFlexiLinkStation>( letter ) != null;
    }

    /// <summary>
    /// Searches _registeredStations by the letter in each station's IStationStatus. The first
    /// station with that letter is used, and default(T), which is null for interfaces, is returned
    /// when none matches or that station lacks T.
    /// </summary>
    public T GetStationFdtInterface<T>( FlexiLinkLetter letter )
    {
      foreach( var station in _registeredStations )
      {
        if( station.QueryFdtInterface<IStationStatus>().Letter == letter )
        {
          return station.QueryFdtInterface<T>();
        }
      }

      return default(T);
    }

    /// <summary>
    /// Removes the child node from this channel in the owner DTM; an empty tag is ignored.
    /// </summary>
    private void DeleteStation(string systemTag)
    {
      if (!string.IsNullOrEmpty(systemTag))
      {
        OwnerDtmModule.DeleteChild(systemTag, ChannelName);
      }
    }

    /// <summary>
    /// Throws when the tag does not resolve to a station. Inside both transactions it recomputes
    /// the ids and writes the mode of the other stations, excluding this letter, plus the channel
    /// baudrate, to the station registered under the letter. For example, if only B is registered
    /// and runs EfiMode1, initializing C with C registered writes EfiMode1 to C.
    /// </summary>
    private void InitStation(string childSystemTag, FlexiLinkLetter letter)
    {
      var station = GetStationBySystemTag(childSystemTag);
      if (station == null)
        throw new InvalidOperationException("No station found for the passed system tag.");
      
        var stationStatus = station.QueryFdtInterface<IStationStatus>();

        using (BeginChangeTransaction())
        using (stationStatus.BeginChangeTransaction())
        {
            CalculateFlexiLinkIds();

            var mode = GetMode(letter);
            UpdateStationFlexiLinkMode(letter, mode);
            UpdateStationEfiBaudrate( letter, Baudrate );

            OnPropertyChanged("OperationStatus");
        }
    }

    /// <summary>
    /// The tag and ConfigurationFunctionId go to the owner's ActiveX request; the result string is
    /// discarded.
    /// </summary>
    private void OpenConfigurationUI(string stationSystemTag)
    {
      var result = string.Empty;
      // Note: This works only, when called on UI thread
      OwnerDtmModule.ActiveX.OpenActiveXRequest( stationSystemTag, ConfigurationFunctionId, ref result );
    }

    /// <summary>
    /// No-op when no registered station has the letter.
    /// </summary>
    private void UpdateStationFlexiLinkMode(FlexiLinkLetter letter, FlexiLinkMode mode)
        {
            var status = GetStationStatus(letter);
            if (status != null)
                status.FlexiLinkMode = mode;
        }

    /// <summary>
    /// Reads each other station's mode in letter order, keeps the last one found and caches it in
    /// _mode, mapping NoFlexiLink to EfiModeNotDefined. For example, A in EfiMode1 and C in
    /// NoFlexiLink give EfiModeNotDefined. With no statuses, the previous _mode is returned
    /// unchanged.
    /// </summary>
    private FlexiLinkMode GetMode( FlexiLinkLetter letterToExclude )
    {
      foreach( var letter in SbusInfo.ValidLetters )
      {
        if( letter != letterToExclude )
        {
          var slaveStatus = GetStationStatus( letter );
          if( slaveStatus != null )
            _mode = slaveStatus.FlexiLinkMode;
        }
      }

      if( _mode == FlexiLinkMode.NoFlexiLink )
        _mode = FlexiLinkMode.EfiModeNotDefined;

      return _mode;
    }

    /// <summary>
    /// These On helpers fire their events through EventHelper.Fire, with this channel as sender.
    /// </summary>
    private void OnAddingNewStation(AddingNewStationEventArgs args)
    {
      EventHelper.Fire( AddingNewStation, this, args );
    }

    private void OnConnectingStation( FlexiLinkStationEventArgs args )
    {
      EventHelper.Fire( ConnectingStation, this, args );
    }

    private void OnDisconnectingStation( FlexiLinkStationEventArgs args )
    {
      EventHelper.Fire( DisconnectingStation, this, args );
    }

    private void OnScanningStation( FlexiLinkStationEventArgs args )
    {
      EventHelper.Fire( ScanningStation, this, args );
    }

    /// <summary>
    /// Packs the process-image bits selected by the current Mode into bytes and derives both ids
    /// from the same bytes. It then writes the ids into every station that has both a status and
    /// IProcessImageEvents.
    /// </summary>
    private void CalculateFlexiLinkIds()
    {
      using( BeginChangeTransaction() )
      {
        // Reading Mode calls GetMode, which also refreshes _mode from the stations.
        var pi = GetPIBytes( Mode );
        FlexiLinkIdEfi1 = FlexiLinkMode.EfiMode1.CalculateFlexiLinkId( pi );
        FlexiLinkIdEfi2 = FlexiLinkMode.EfiMode2.CalculateFlexiLinkId( pi );


        foreach( var letter in SbusInfo.ValidLetters )
        {
          var stationStatus = GetStationStatus( letter );
          if( stationStatus != null )
          {
            var stationPIChanges = GetStationFdtInterface<IProcessImageEvents>( letter );
            if( stationPIChanges != null )
            {
              using( stationPIChanges.BeginChangeTransaction() ) // Ensure both changes are sent at the same time
              using( stationStatus.BeginChangeTransaction() )
              {
                stationStatus.FlexiLinkIdEfi1 = FlexiLinkIdEfi1;
                stationStatus.FlexiLinkIdEfi2 = FlexiLinkIdEfi2;
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// For each letter with a process image, appends one block of PIByteCount / 2 bytes holding the
    /// set bits that the image selects for the mode, so the length is the image count times the
    /// half size. Byte offsets are folded modulo the half size: a set bit at offset h + 1, bit 3,
    /// where h is the half size, lands in block byte 1 as 0x08.
    /// </summary>
    private byte[] GetPIBytes( FlexiLinkMode mode )
    {
      var piAsByteList = new List<byte>();

      foreach( var letter in SbusInfo.ValidLetters )
      {
        var stationPI = GetStationProcessImage( letter );
        if( stationPI != null )
        {
          // Note: Half station PI is handled as group of 8. Flexi Loader definition...
          var piAsBytes = new byte[ FlexiLinkPI.PIByteCount / 2 ];
          foreach( var bit in stationPI.GetBits( mode ) )
          {
            if( stationPI.GetBitState( bit ) )
            {
              var index = bit.ByteOffset % (FlexiLinkPI.PIByteCount / 2);
              var value = piAsBytes[ index ];
              value |= ( byte )( 1 << bit.BitOffset);
              piAsBytes[ index ] = value;
            }
          }

          piAsByteList.AddRange( piAsBytes );
        }
      }

      return piAsByteList.ToArray();
    }

    /// <summary>
    /// Points each delegating image at the process image of the IFlexiLinkStation registered under
    /// its letter, or at null when there is none; called whenever the station set or a station's
    /// letter changes.
    /// </summary>
    private void UpdateWrappedProcessImages()
    {
      using( BeginChangeTransaction() )
      using( var notifiers = new DisposableCollection<IDisposable>() )
      {
        //add all pi notifiers for bunching up events
        foreach( var station in _registeredStations )
        {
          var piEvents = station.QueryFdtInterface<IProcessImageEvents>();
          if (null != piEvents)
            notifiers.Add( piEvents.BeginChangeTransaction() );
        }

        foreach( var flexiLinkPI in _flexiLinkPIs )
        {
          var station = GetStationFdtInterface<IFlexiLinkStation>( flexiLinkPI.Letter );
          if( station == null )
            flexiLinkPI.WrappedProcessImage = null;
          else
            flexiLinkPI.WrappedProcessImage = station.ProcessImage;
        }
      }
    }

    /// <summary>
    /// After this, newly added children no longer take _currentStationForScan.
    /// </summary>
    private void CurrentStationScanFinished()
    {
      _currentStationForScan = FlexiLinkLetter.None;
      _channelState = FlexiLinkChannelState.None;
    }

    /// <summary>
    /// Requests a scan of the letter's default EFI address. The scan state is entered only if the
    /// server accepts the request, and the result arrives later through OnFunctionCallFinished.
    /// </summary>
    private void StartIdentifySingleStation(FlexiLinkLetter letter)
    {
      var defaultEfiAddress = SbusInfo.GetDefaultEfiAddress( letter );
      if (OwnerDtmModule.RK512CommServer.ScanRequest( this.ChannelType, base.ChannelName, defaultEfiAddress, FunctionCode.Unknown, String.Empty ))
      {
        _currentStationForScan = letter;
        _channelState = FlexiLinkChannelState.ScanInProcess;
      }
    }

    /// <summary>
    /// Runs a network scan as a chain of single-station scans. If the network refuses, the invoked
    /// function is finished at once, and under the standard frame the overview dialog opens.
    /// Otherwise it locks the server, queues the letters of all network devices, hooks
    /// HandleNetworkScanFinished and starts the first scan. After a normal return the lock stays
    /// held until HandleNetworkScanFinished empties the queue.
    /// </summary>
    private void ScanFlexiLinkNetwork(string invokeId)
    {
      if (!OwnerDtmModule.FlexiLinkNetwork.CheckCanPerform(FlexiLinkOnlineOperation.Scan))
      {
        // Network scan failed. Finish invoked function, so frame won't stay in "busy" state.
        OwnerDtmModule.Events.OnInvokedFunctionFinished(invokeId, true);

        if (OwnerDtmModule.IsRunningUnderStandardFrame)
        {
          OpenFlexiLinkOverview();
        }
        
        return;
      }

      OwnerDtmModule.RK512CommServer.Lock();
      try
      {
        // Stored so the finishing handler can report the frame's function call as finished.
        _scanNetworkInvokeId = invokeId;

        var letters = new List<FlexiLinkLetter>();
        foreach (var slave in OwnerDtmModule.FlexiLinkNetwork.Devices)
        {
          letters.Add(slave.AssignedLetter);
        }
        RegisterForScan(letters);

        OwnerDtmModule.RK512CommServer.OnFunctionCallFinished += HandleNetworkScanFinished;

        StartIdentifySingleStation(GetNextStationForScan());
      }
      catch
      {
        // Scan failed or has partly been done, do the cleanup...
        OwnerDtmModule.RK512CommServer.OnFunctionCallFinished -= HandleNetworkScanFinished;
        OwnerDtmModule.RK512CommServer.Unlock();

        throw;
      }
    }

    /// <summary>
    /// The result string of the ActiveX request is discarded.
    /// </summary>
    private void OpenFlexiLinkOverview()
    {
      string result = String.Empty;

      var ntScanVisualizationDialogEntry = OwnerDtmModule.Functions.GetFunctionEntry( NTScanVisualizationDialogFunctionId );
      if( (ntScanVisualizationDialogEntry != null) && (ntScanVisualizationDialogEntry.Status == STATUS.DISPLAY_COMMAND) )
        OwnerDtmModule.ActiveX.OpenActiveXRequest( NTScanVisualizationDialogFunctionId, ref result );
    }

    /// <summary>
    /// Returns the queue head without removing it, or None for an empty queue; removal happens in
    /// UnregisterForScan.
    /// </summary>
    FlexiLinkLetter GetNextStationForScan()
    {
      if( _stationsForScan.Count > 0 )
        return _stationsForScan[0];
      
      return FlexiLinkLetter.None;
    }

    /// <summary>
    /// Appends without removing duplicates; UnregisterForScan removes only the first occurrence of
    /// a letter.
    /// </summary>
    void RegisterForScan(IEnumerable<FlexiLinkLetter> flexiLinkStations)
    {
      _stationsForScan.AddRange(flexiLinkStations);
    }

    void UnregisterForScan(FlexiLinkLetter flexiLinkStation)
    {
      _stationsForScan.Remove(flexiLinkStation);
    }

    /// <summary>
    /// Linear lookup by letter; null after OnRelease or for a letter without an image.
    /// </summary>
    private DelegatingFlexiLinkProcessImage GetStationProcessImageCore(FlexiLinkLetter letter)
    {
      foreach( var flexiLinkPI in _flexiLinkPIs )
      {
        if( flexiLinkPI.Letter == letter )
                return flexiLinkPI;
        }

      return null;
    }

    /// <summary>
    /// Network scan is allowed only when a network object exists and permits a scan.
    /// </summary>
    public override bool CanExecuteFunction( FunctionCode function )
    {
      if( (int)function == ScanNetworkFunctionCode )
        return OwnerDtmModule.FlexiLinkNetwork != null && OwnerDtmModule.FlexiLinkNetwork.CheckEnabled( FlexiLinkOnlineOperation.Scan );

      return false;
    }

    /// <summary>
    /// Returns true as soon as the scan starts; completion is reported later through the stored
    /// invoke id.
    /// </summary>
    public override bool ExecuteFunction( FunctionCode function, string invokeId )
    {
      if( (int)function == ScanNetworkFunctionCode )
      {
        ScanFlexiLinkNetwork( invokeId );
        return true;
      }

      return false;
    }
    #endregion

    #region Event handler

    /// <summary>
    /// A bit change on any letter alters the packed bytes of the whole channel, so both ids are
    /// recomputed.
    /// </summary>
    private void FlexiLinkProcessImage_Changed(object sender, EventArgs e)
    {
      CalculateFlexiLinkIds();
    }

    /// <summary>
    /// A letter change rewires the delegating images. A baudrate change makes the channel adopt the
    /// baudrate of the first station in letter order that has IStationStatus4, and the Baudrate
    /// setter then copies it to the rest. StationStatus is raised for every change.
    /// </summary>
    void StationStatus_Changed(object sender, NotifyPropertiesChanged e)
    {
      if (e.IsPropertyChanged( "Letter" ))
      {
        UpdateWrappedProcessImages();
      }
      if( e.IsPropertyChanged( "Baudrate" ) )
      {
        UpdateProjectEfiBaudrate();
      }
      OnPropertyChanged( "StationStatus" );
    }

    /// <summary>
    /// GetOperationStatus depends on the DTM state through CanIdentifyStation, so each state change
    /// raises both status properties in one transaction.
    /// </summary>
    private void OnStateChanged(CWBaseDefinitions.FDT_STATE oldState, CWBaseDefinitions.FDT_STATE newState)
    {
      using( BeginChangeTransaction() )
      {
        OnPropertyChanged( "OperationStatus" );
        OnPropertyChanged( "StationStatus" );
      }
    }

    /// <summary>
    /// Holds the server lock for the span of a station's online operation, locking on
    /// OperationStarting and unlocking on OperationEnded. After a download ends without failure,
    /// the network is scanned again.
    /// </summary>
    void OnlineOperationsInterceptor_OnlineOperationInterception( object sender, OnlineOperationInterceptorEventArgs e )
    {
      if( e.Kind == OnlineOperationInterceptionKind.OperationStarting )
        OwnerDtmModule.RK512CommServer.Lock();
      else if( e.Kind == OnlineOperationInterceptionKind.OperationEnded )
        OwnerDtmModule.RK512CommServer.Unlock();

      if( e.OnlineOperation == OnlineOperationType.Download
        && e.Kind == OnlineOperationInterceptionKind.OperationEnded
        && !e.Failed )
      {
        OwnerDtmModule.FlexiLinkNetwork.Scan();
      }
    }

    /// <summary>
    /// On success, fires ScanningStation with the scanned letter and the child tag now found for
    /// it, which is null when no child has that letter.
    /// </summary>
    private void HandleSingleStationScanFinished( FunctionCode functionid, string invokeid, bool success )
    {
      try
      {
        // This is a one-shot handler, so it unsubscribes first. The finally block ends the scan
        // state and releases the lock taken in IdentifyStation, whether or not the scan succeeded.
        OwnerDtmModule.RK512CommServer.OnFunctionCallFinished -= HandleSingleStationScanFinished;
        if( success )
        {
          var stationSystemTag = GetFlexiLinkStationSystemTag( _currentStationForScan );
          OnScanningStation( new FlexiLinkStationEventArgs( stationSystemTag, _currentStationForScan ) );
        }
      }
      finally
      {
        CurrentStationScanFinished();
        OwnerDtmModule.RK512CommServer.Unlock();
      }
    }

    /// <summary>
    /// Runs once per station scan in a network scan. It dequeues the finished letter and, while
    /// letters remain, starts the next scan with the lock still held. After the last one it unhooks
    /// itself, finishes the frame call, copies the network's EFI connection type into Mode and
    /// releases the lock. A failed station scan advances the queue like a successful one.
    /// </summary>
    private void HandleNetworkScanFinished(FunctionCode functionid, string invokeid, bool success)
    {
      UnregisterForScan(_currentStationForScan);
      
      CurrentStationScanFinished();

      FlexiLinkLetter station = GetNextStationForScan();
      if (station != FlexiLinkLetter.None)
      {
        StartIdentifySingleStation( station );
        return;
      }

      try
      {
        OwnerDtmModule.RK512CommServer.OnFunctionCallFinished -= HandleNetworkScanFinished;
        OwnerDtmModule.Events.OnInvokedFunctionFinished( _scanNetworkInvokeId, true );

        // Setting Mode throws for EfiMode2; the unlock in finally still runs.
        Mode = OwnerDtmModule.FlexiLinkNetwork.NetworkEfiConnectionType;
      }
      finally
      {
        OwnerDtmModule.RK512CommServer.Unlock();
      }
    }
    #endregion

    #region IFlexiLinkOperations Members

    /// <summary>
    /// The getter recomputes from the station statuses rather than returning the last set value, so
    /// after the setter it reports what the stations hold. The setter rejects EfiMode2 and writes
    /// the mode to every registered station.
    /// </summary>
    public FlexiLinkMode Mode
    {
      get
      {
        return GetMode( FlexiLinkLetter.None );
      }
      set
      {
        if (value == FlexiLinkMode.EfiMode2)
          throw new ArgumentException("EFI 2 is not allowed.", "value");

        using( BeginChangeTransaction() )
        {
          _mode = value;
          foreach( var letter in SbusInfo.ValidLetters )
          {
            UpdateStationFlexiLinkMode( letter, value );
          }

          OnPropertyChanged( "Mode" );
        }
      }
    }

    /// <summary>
    /// Changes only through CalculateFlexiLinkIds; an equal value raises no notification.
    /// </summary>
    public int FlexiLinkIdEfi1
    {
      get { return _flexiLinkIdEfi1; }
      private set
      {
               if( _flexiLinkIdEfi1 != value )
                {
          _flexiLinkIdEfi1 = value;
                    OnPropertyChanged("FlexiLinkIdEfi1");
        }
      }
    }

    /// <summary>
    /// Set only by CalculateFlexiLinkIds, from the same packed bytes as FlexiLinkIdEfi1 but
    /// calculated for EfiMode2.
    /// </summary>
    public int FlexiLinkIdEfi2
    {
      get { return _flexiLinkIdEfi2; }
      private set
      {
        if( _flexiLinkIdEfi2 != value )
        {
          _flexiLinkIdEfi2 = value;
                    OnPropertyChanged("FlexiLinkIdEfi2");
        }
      }
    }

    public bool ShowWarningIfPIBitChanges
    {
      get { return _showWarningIfPIBitChanges; }
      set { _showWarningIfPIBitChanges = value; }
    }

    /// <summary>
    /// Delegates to the owner's FlexiLinkNetwork on each read.
    /// </summary>
    public bool IsNetworkAvailable
    {
      get { return OwnerDtmModule.FlexiLinkNetwork.IsAvailable; }
    }

    /// <summary>
    /// Null when no registered station has the letter.
    /// </summary>
    public IStationStatus GetStationStatus(FlexiLinkLetter letter)
    {
      return GetStationFdtInterface<IStationStatus>( letter );
    }

    /// <summary>
    /// Forwards the view change to every registered IFlexiLinkStation in letter order.
    /// </summary>
    public void OnFlexiLinkUIVisibleChanged(StationView flexiLinkView)
    {
      foreach (var letter in SbusInfo.ValidLetters)
      {
        var station = GetStationFdtInterface<IFlexiLinkStation>(letter);
        if (station != null)
          station.OnFlexiLinkUIVisibleChanged(flexiLinkView);
      }
    }

    /// <summary>
    /// Null when no registered station has the letter, so callers can tell a missing station from
    /// an address.
    /// </summary>
    public int? GetEfiAddress( FlexiLinkLetter letter )
    {
      var stationStatus = GetStationStatus( letter );
      if( stationStatus != null )
        return stationStatus.EfiAddress;
      

      return null;
    }

    /// <summary>
    /// Null throws, and an already listed station is ignored, so handlers are never attached twice.
    /// The method hooks status changes and online-operation interception first. Then, inside the
    /// channel and station transactions, it adds the station, rewires the images, recomputes the
    /// ids and, except during ValidateAddChild, takes the channel baudrate from the stations.
    /// </summary>
    public void RegisterStation( IStation station )
    {
      if (station == null)
        throw new ArgumentNullException("station");

      if (_registeredStations.Contains(station))
        return;

      var stationStatus = station.QueryFdtInterface<IStationStatus>();
      stationStatus.Changed += StationStatus_Changed;
      station.QueryFdtInterface<IOnlineOperationInterceptor>().OnlineOperationInterception += OnlineOperationsInterceptor_OnlineOperationInterception;

      using (BeginChangeTransaction())
      using (stationStatus.BeginChangeTransaction())
      {
        _registeredStations.Add(station);
        UpdateWrappedProcessImages();

        CalculateFlexiLinkIds();
        if( !_isManuallyAddingAStation )
          UpdateProjectEfiBaudrate();
      }
    }

    /// <summary>
    /// Detaches both handlers and rewires the images, but neither recomputes the ids nor opens a
    /// transaction; unknown stations are ignored.
    /// </summary>
    public void UnregisterStation( IStation station )
    {
      if (station == null)
        throw new ArgumentNullException("station");

      if (!_registeredStations.Contains(station))
        return;

      var stationStatus = station.QueryFdtInterface<IStationStatus>();
      stationStatus.Changed -= StationStatus_Changed;
      station.QueryFdtInterface<IOnlineOperationInterceptor>().OnlineOperationInterception -= OnlineOperationsInterceptor_OnlineOperationInterception;

      _registeredStations.Remove( station );
      UpdateWrappedProcessImages();
    }

    public void AddStation(FlexiLinkLetter letter)
    {
      /*  Don't add stations in this mode!
       *  Would lead to unnecessary intermediate Offline/Online dialogs, because SmartController
       *  will download its relevant settings automatically.
       */
      if( OwnerDtmModule.IsRunningUnderStandardFrame )
        return;

      // Though it's not a scan, use same locking sequence to avoid execution of blocking method calls
      using( BeginChangeTransaction() )
      {
        OwnerDtmModule.RK512CommServer.Lock();
        try
        {
          // Makes LetterForStation return this letter while ValidateAddChild runs for the new
          // child.
          _addingStationLetter = letter;

          // InitStation reads args.StationSystemTag after the handlers return and throws if it
          // does not resolve to a station; the finally still clears the letter and unlocks.
          AddingNewStationEventArgs args = new AddingNewStationEventArgs( OwnerDtmModule.SystemTag, letter, ChannelPath );
          OnAddingNewStation( args );

          // init childsystemTag to avoid checking in sub methods as a little hack...
          InitStation( args.StationSystemTag, letter );

          // to open UI cannot be locked here!
          OpenConfigurationUI( args.StationSystemTag );

          // Reached only when InitStation did not throw.
          OnAddedNewStation( letter );
        }
        finally
        {
          _addingStationLetter = FlexiLinkLetter.None;
          OwnerDtmModule.RK512CommServer.Unlock();
        }
      }
                }

    /// <summary>
    /// When no child carries the letter it only locks and unlocks. Otherwise it removes the child,
    /// recomputes the ids, fires DeletedStation and raises OperationStatus.
    /// </summary>
    public void DeleteStation( FlexiLinkLetter letter )
    {
      using( BeginChangeTransaction() )
      {
        OwnerDtmModule.RK512CommServer.Lock();
        try
        {
          string systemTag = GetFlexiLinkStationSystemTag( letter );
          if( !string.IsNullOrEmpty( systemTag ) )
          {
            DeleteStation( systemTag );
            CalculateFlexiLinkIds();
            OnDeletedStation( letter );
            OnPropertyChanged( "OperationStatus" );
          }
        }
        finally
      {
        OwnerDtmModule.RK512CommServer.Unlock();
      }
      }
    }

    /// <summary>
    /// With no child for the letter it falls back to AddStation, which returns at once under the
    /// standard frame.
    /// </summary>
    public void EditStation( FlexiLinkLetter letter, bool showPIView )
    {
      string systemTag = GetFlexiLinkStationSystemTag( letter );
      if (!string.IsNullOrEmpty(systemTag))
        {
        OpenConfigurationUI( systemTag );

        if( showPIView )
        {
          var station = GetStationFdtInterface<IFlexiLinkStation>( letter );
          station.ShowProcessImageView();
        }
      }
      else
      {
              AddStation(letter);
          }
      }

    /// <summary>
    /// Deletes any child at the letter, then starts a scan of that letter's default address. On a
    /// normal return the server lock and the one-shot handler stay active until
    /// HandleSingleStationScanFinished runs; only an exception undoes both here.
    /// </summary>
    public void IdentifyStation( FlexiLinkLetter letter )
    {
      using (BeginChangeTransaction())
      {
        OwnerDtmModule.RK512CommServer.Lock();
        try
        {
          DeleteStation( letter );

        OwnerDtmModule.RK512CommServer.OnFunctionCallFinished += HandleSingleStationScanFinished;

          StartIdentifySingleStation( letter );
        }
        catch
        {
          // Re-add or scan to identify the station, failed. So do cleanup...
          OwnerDtmModule.RK512CommServer.OnFunctionCallFinished -= HandleSingleStationScanFinished;
          OwnerDtmModule.RK512CommServer.Unlock();

          throw;
          }
      }
    }

    /// <summary>
    /// Fires ConnectingStation under the server lock, and only when a child carries the letter.
    /// </summary>
    public void ConnectStation( FlexiLinkLetter letter )
    {
      OwnerDtmModule.RK512CommServer.Lock();
      try
      {        
        var stationSystemTag = GetFlexiLinkStationSystemTag( letter );
        if( !string.IsNullOrEmpty( stationSystemTag ) )
        {
          var args = new FlexiLinkStationEventArgs( stationSystemTag, letter );
          OnConnectingStation( args );
        }
      }
      finally
      {
        OwnerDtmModule.RK512CommServer.Unlock();
      }
    }

    /// <summary>
    /// True only when the network allows connecting and a connected device is assigned this letter.
    /// </summary>
    public bool CanConnectStation( FlexiLinkLetter letter )
    {
      if( !OwnerDtmModule.FlexiLinkNetwork.CheckCanPerform( FlexiLinkOnlineOperation.Connect ) )
        return false;

      foreach( IFlexiLinkDeviceInfo device in OwnerDtmModule.FlexiLinkNetwork.ConnectedFlexiLinkDevices )
      {
        if( device.AssignedLetter == letter )
          return true;
      }

      return false;
    }

    /// <summary>
    /// Same pattern as ConnectStation, firing DisconnectingStation.
    /// </summary>
    public void DisconnectStation( FlexiLinkLetter letter )
    {
      OwnerDtmModule.RK512CommServer.Lock();
      try
      {
        var stationSystemTag = GetFlexiLinkStationSystemTag( letter );
        if( !string.IsNullOrEmpty( stationSystemTag ) )
        {
          var args = new FlexiLinkStationEventArgs( stationSystemTag, letter );
          OnDisconnectingStation( args );
        }
      }
      finally
      {
        OwnerDtmModule.RK512CommServer.Unlock();
      }
    }

    /// <summary>
    /// Same test as IsStationRegistered.
    /// </summary>
    public bool IsStationInstalled( FlexiLinkLetter letter )
    {
      return GetStationFdtInterface<IFlexiLinkStation>( letter ) != null;
    }

    /// <summary>
    /// None throws. Otherwise it returns the station's device-specific data parameter read at the
    /// empty DTM address, or an empty string when no child, station or parameter interface exists.
    /// </summary>
    public string GetEfiAlignmentData( FlexiLinkLetter letter )
    {
      if( letter == FlexiLinkLetter.None )
        throw new ArgumentException( "Invalid id.", "letter" );

      var systemTag = GetFlexiLinkStationSystemTag( letter );
      var station = GetStationBySystemTag( systemTag );
      if( station != null )
      {
        var stationFdtParameters = station.QueryFdtInterface<IStationFdtParameters>();
        if( stationFdtParameters != null )
          return stationFdtParameters.GetParameter( DtmAddress.Empty, FlexiLinkDeviceSpecificDataParameter );
      }

      return string.Empty;
    }

    public IFlexiLinkProcessImage GetStationProcessImage(FlexiLinkLetter letter)
    {
      return GetStationProcessImageCore( letter );
    }

    /// <summary>
    /// Combines registration, the station's online state and edit permission, the frame type and
    /// the DTM state into per-letter flags; a missing status counts as offline and editable.
    /// Outside the standard frame, an unregistered letter gets CanAddStation true and
    /// CanIdentifyStation true only while the DTM is OFFLINE. A registered, editable one gets
    /// CanDeleteStation and CanEditStation true.
    /// </summary>
    public FlexiLinkOperationStatus GetOperationStatus(FlexiLinkLetter letter)
    {
      var status = new FlexiLinkOperationStatus();

      var isRegistered = IsStationRegistered(letter);
      var stationStatus = GetStationStatus(letter);
      var onlineState = stationStatus != null ? stationStatus.OnlineState : OnlineState.Offline;
      var canUpdateStationConfiguration = stationStatus == null || stationStatus.CanEditConfiguration;

      status.CanAddStation = (!OwnerDtmModule.IsRunningUnderStandardFrame && !isRegistered) && canUpdateStationConfiguration;
      status.CanDeleteStation = isRegistered && canUpdateStationConfiguration;
      status.CanIdentifyStation = !isRegistered && base.DTMModule.CurrentState == FDT_STATE.OFFLINE;
      status.CanEditStation = !OwnerDtmModule.IsRunningUnderStandardFrame && isRegistered;
      status.CanConnectStation = !OwnerDtmModule.IsRunningUnderStandardFrame && onlineState.IsOffline && isRegistered;
      status.CanDisconnectStation = !OwnerDtmModule.IsRunningUnderStandardFrame && onlineState.IsHeadOrSystemOnline && isRegistered;
      status.Letter = letter;

      return status;
    }

    public event EventHandler<AddingNewStationEventArgs> AddingNewStation;
    public event EventHandler<FlexiLinkStationEventArgs> ConnectingStation;
    public event EventHandler<FlexiLinkStationEventArgs> DisconnectingStation;
    public event EventHandler<FlexiLinkStationEventArgs> ScanningStation;
    public event EventHandler NetworkSettingsDownloaded;

    public event EventHandler<NotifyPropertiesChanged> Changed;

    #endregion

    #region IFlexiLinkOperations4 Members

    /// <summary>
    /// Null when no registered station at the letter exposes IGPProItemProvider.
    /// </summary>
    public IGPProItemProvider GetStationGPProItemProvider( FlexiLinkLetter letter )
    {
      return GetStationFdtInterface<IGPProItemProvider>( letter );
    }

    public ITemporaryElementsProvider TemporaryElementsProvider
    {
      get { return _temporaryElementsProvider; }
    }
    #endregion

    #region FlexiLink Channel specific event forwarding to FDT Host

    /// <summary>
    /// Raises NetworkSettingsDownloaded with this channel as sender.
    /// </summary>
    internal void OnNetworkSettingsDownloaded( EventArgs args )
    {
      EventHelper.Fire( NetworkSettingsDownloaded, this, args );
    }
    #endregion

    #region IFlexiLinkOperations3 Members

    public event EventHandler<FlexiLinkLetterEventArgs> AddedNewStation;

    private void OnAddedNewStation( FlexiLinkLetter letter )
    {
      EventHelper.Fire( AddedNewStation, this, new FlexiLinkLetterEventArgs( letter ) );
    }

    public event EventHandler<FlexiLinkLetterEventArgs> DeletedStation;

    private void OnDeletedStation( FlexiLinkLetter letter )
    {
      EventHelper.Fire( DeletedStation, this, new FlexiLinkLetterEventArgs( letter ) );
    }

    /// <summary>
    /// The setter ignores an unchanged value; otherwise, within one transaction, it stores the
    /// value and writes it to every registered station exposing IStationStatus4.
    /// </summary>
    public EfiBaudrate Baudrate 
    {
      get { return _baudrate; }
      set
      {
        if( _baudrate != value )
        {
          using( BeginChangeTransaction() )
      {
            _baudrate = value;
            foreach( FlexiLinkLetter letter in SbusInfo.ValidLetters )
            {
              UpdateStationEfiBaudrate( letter, value );
            }
            OnPropertyChanged( "Baudrate" );
          }
          
        }
      }
    }

    /// <summary>
    /// Adopts the baudrate of the first station in letter order that exposes IStationStatus4, and
    /// the Baudrate setter then copies it to all stations; with none, Baudrate stays unchanged.
    /// </summary>
    void UpdateProjectEfiBaudrate()
    {
      foreach( FlexiLinkLetter letter in SbusInfo.ValidLetters )
      {
        var stationStatus = GetStationStatus( letter ) as IStationStatus4;
        if( stationStatus != null )
        {
          Baudrate = stationStatus.Baudrate;
          break;
        }
      }
    }

    /// <summary>
    /// Detaches StationStatus_Changed while writing, so the channel's own write does not come back
    /// through that handler. The handler is reattached in finally even if the write throws.
    /// </summary>
    void UpdateStationEfiBaudrate( FlexiLinkLetter letter, EfiBaudrate baudrate )
    {
      var stationStatus = GetStationStatus( letter ) as IStationStatus4;
      if( stationStatus != null )
      {
        stationStatus.Changed -= StationStatus_Changed;
        try
        {
          stationStatus.Baudrate = baudrate;
        }
        finally
        {
          stationStatus.Changed += StationStatus_Changed;
        }
      }
    }
    #endregion

    #region INotifyPropertiesChangedCore members
    /// <summary>
    /// Reads the network host address on each access.
    /// </summary>
    public int HostDeviceAddress
    {
      get { return OwnerDtmModule.FlexiLinkNetwork.HostAddress; }
    }
    /// <summary>
    /// Raises Changed with the given arguments and this channel as sender.
    /// </summary>
    public void OnChanged( NotifyPropertiesChanged args )
    {
      EventHelper.Fire( Changed, this, args );
    }
    #endregion

    #region NotifyPropertiesChangedTransaction members
    /// <summary>
    /// Names go to the shared transaction instead of firing Changed directly.
    /// </summary>
    void OnPropertyChanged(string property)
    {
      _changeTransaction.OnPropertyChanged( property );
    }

    /// <summary>
    /// Each call enters the shared transaction and returns that same object for the caller's using
    /// block to dispose.
    /// </summary>
    IDisposable BeginChangeTransaction()
    {
      _changeTransaction.BeginTransaction();
      return _changeTransaction;
    }
    #endregion
  }
}
