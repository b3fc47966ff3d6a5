/*
 * Drives a native simulation library through two exported calls that read and write numbered
 * objects with byte-array commands, and feeds its results back into the editor. Configuration runs
 * as a fixed chain: init, load the config stream, set the cycle time, configure and, for a live
 * run, start. Each step's reply holds a status byte and an error byte. The sequence monitor's
 * reset event rebuilds that configuration. Its single-step event runs cycles that interleave
 * stimulus dispatch, run commands, diagnosis refreshes, pattern steps and scheduled external
 * functions. Process data changes from the simulation provider are forwarded to the library.
 */
using System;
using System.IO;
using System.Linq;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.Utility;
using Dorreren.AppEditor.LogicEditor.Common;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.DorrerenConfig;
using Dorreren.AppEditor.LogicEditor.Common.Simulation;
using Dorreren.AppEditor.LogicEditor.Common.TestPattern;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Dorreren.AppEditor.LogicEditor.TestPattern.Provider;
using Dorreren.FE.Data;

namespace Dorreren.AppEditor.LogicEditorHost
{
  internal class NYLogicEngineProvider : IDisposable
  {
    #region ctor

    /// <summary>
    /// This is the full constructor used for stepping. It sets the monitor's cycle time from the
    /// editor settings and subscribes to reset and single-step. The process-data handler is
    /// attached only when a simulation provider is registered, and Dispose removes these
    /// subscriptions.
    /// </summary>
    public NYLogicEngineProvider(WorkItem workItem, ISequenceMonitor sequenceMonitor)
    {
      _workItem = workItem;
      _sequenceMonitor = sequenceMonitor;

      _sequenceMonitor.ExecutionTime = (uint)EditorAreaSettings.ProcessorCyclusInMs;

      _sequenceMonitor.Reset += SequenceMonitorReset;
      _sequenceMonitor.SingleStepPerformed += SequenceMonitorSingleStepPerformed;

      _simulationProvider = _workItem.Services.Get<ISimulationProvider>();
      if (_simulationProvider != null)
        _simulationProvider.ProcessDataChanged += SimulationProviderProcessDataChanged;

      _testPatternProvider = _workItem.Services.Get<ITestPatternProvider>();
      _patternDispatcher = _workItem.Services.Get<ITestPatternDispatcher>();

      _relativeTimeStamp = 0;
    }

    /// <summary>
    /// This is the reduced constructor: the monitor and providers stay null, so no events are
    /// subscribed and Dispose has nothing to detach.
    /// </summary>
    public NYLogicEngineProvider(WorkItem workItem)
    {
      _workItem = workItem;
    }


    /// <summary>
    /// Runs the configuration chain without starting the device and records the outcome in the
    /// given object. It then reloads that object's error entries from the library, even after a
    /// failure. If no config stream provider is registered, the error flag and code are left
    /// untouched.
    /// </summary>
    public void GetErrorListAfterConfigureDevice(ErrorSpaceResultObject spaceResultObject)
    {
      try
      {
        if (_workItem.Services.Get<IDorrerenConfigStreamProvider>() != null)
        {
          int errorCode;
          // The || chain short-circuits, so it stops at the first failing step and errorCode keeps
          // that step's code. When all four steps succeed, errorCode holds ConfigureDevice's code.
          spaceResultObject.IsConfigError = !this.InitDevice(out errorCode)
                                            || !this.SetConfig(out errorCode)
                                            || !this.SetExecutionTime(spaceResultObject.ExecutionTime, out errorCode)
                                            || !this.ConfigureDevice(out errorCode);
          spaceResultObject.ConfigErrorCode = errorCode;
        }
      }
      catch
      {
        spaceResultObject.IsConfigError = true;
        // Any exception marks a config error with code 99999, the same value SetConfig reports on
        // failure.
        spaceResultObject.ConfigErrorCode = 99999;
      }

      FillErrorSpaceEntryList(spaceResultObject);
    }

    #endregion

    #region members

    private readonly WorkItem _workItem;
    private readonly ISequenceMonitor _sequenceMonitor;

    private readonly ISimulationProvider _simulationProvider;
    private readonly ITestPatternDispatcher _patternDispatcher;
    private readonly ITestPatternProvider _testPatternProvider;

    // time in ms
    private ulong _relativeTimeStamp;

    #endregion

    #region NessySimuDll definitions

    /// <summary>
    /// These are status codes compared with byte 0 of a write reply; only Ok (0) counts as success.
    /// </summary>
    private enum ReadResultEnum
    {
      Ok = 0,
      ObjectDoesNotExist,
      InvalidObjectNumber,
      ReadNotSupported,
      WriteNotSupported,
      InvalidCommand,
      InvalidParamLength
    }



    /// <summary>
    /// These are the object numbers passed as the first argument of nessy_saRead and nessy_saWrite.
    /// </summary>
    private enum ControlObjects
    {
      Info = 1,
      Control = 2,
      ConfidData = 3,
      ProcessData = 4,
      DiagspaceData = 5,
      ErrorSpace = 6
    }

    /// <summary>
    /// This is the command byte placed first in the three-byte Control writes. The next two bytes
    /// carry a parameter, low byte first, and are zero when unused. Values count from 0, so Run is
    /// 6 and SetExecutionTime is 7.
    /// </summary>
    private enum WriteParameter
    {
      InvalidCmd = 0,
      Init,
      Configure,
      ChangeToIdle,
      ChangeToExec,
      Reset,
      Run,
      SetExecutionTime,
    }

    /// <summary>
    /// Both imports pass and return byte arrays marshaled as SAFEARRAYs using the cdecl calling
    /// convention.
    /// </summary>
    [DllImport("nessySimulation.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto)]
    [return: MarshalAs(UnmanagedType.SafeArray)]
    private static extern byte[] nessy_saRead(byte u8ObjectNo, [MarshalAs(UnmanagedType.SafeArray)] byte[] saData);

    [DllImport("nessySimulation.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto)]
    [return: MarshalAs(UnmanagedType.SafeArray)]
    private static extern byte[] nessy_saWrite(byte u8ObjectNo, [MarshalAs(UnmanagedType.SafeArray)] byte[] saData);
    #endregion

    /// <summary>
    /// Clears the result object and refills it from the library's error space. Byte 0 of the reply
    /// is skipped, then a 32-bit runtime error number is read, followed by entries one after
    /// another.
    /// </summary>
    private void FillErrorSpaceEntryList(ErrorSpaceResultObject spaceResultObject)
    {
      spaceResultObject.ClearAllEntries();

      var bytes = nessy_saRead((byte)ControlObjects.ErrorSpace, new byte[4]);
      var readStream = new MemoryStream(bytes) { Position = 1 };

      var streamReader = new NessyStreamReader(FE.Data.Alignment.NessyCompacted, readStream);
      int runtimeErrorNumber = 0;
      try
      {
        runtimeErrorNumber = streamReader.ReadInt32();

        // parse entry by entry
        while (true)
        {
          // There is no entry count: parsing ends at the first exception from the reader. The
          // empty catch swallows it and keeps every entry added before it.
          var entry = new ErrorSpaceEntry();
          entry.ReadFromStream(streamReader);
          spaceResultObject.AddEntry(entry);
        }
      }
      catch
      {
      }

      // Sorting receives the runtime error number minus one. If the header read failed,
      // runtimeErrorNumber stays 0 and -1 is passed.
      spaceResultObject.SortEntryList(runtimeErrorNumber - 1);
    }

    /// <summary>
    /// Reads process and diagnosis data from the library and hands both, minus their first byte, to
    /// the config stream provider as NessyCompacted streams. For example, a 10-byte reply becomes a
    /// 9-byte stream.
    /// </summary>
    private void UpdateDiagnoseStream()
    {
      var processBytesArray = nessy_saRead((byte)ControlObjects.ProcessData, new byte[4]);
      var diagBytesArray = nessy_saRead((byte)ControlObjects.DiagspaceData, new byte[4]);

      Stream processStream = new MemoryStream();
      Stream diagStream = new MemoryStream();

      processStream.Write(processBytesArray, 1, processBytesArray.Length - 1);
      diagStream.Write(diagBytesArray, 1, diagBytesArray.Length - 1);

      // Both streams are rewound so the provider reads them from the start.
      processStream.Position = 0;
      diagStream.Position = 0;

      var configStreamProvider = _workItem.Services.Get<IDorrerenConfigStreamProvider>();
      // Without a provider the library is still read, but both streams are dropped.
      if (configStreamProvider == null)
        return;

      configStreamProvider.SetDorrerenOutputDiagnosisStream(FE.Data.Alignment.NessyCompacted, processStream);
      configStreamProvider.SetDorrerenDiagnosisStream(FE.Data.Alignment.NessyCompacted, diagStream);
    }

    #region IDisposable Members

    /// <summary>
    /// The null checks allow disposing an instance made with the reduced constructor.
    /// </summary>
    public void Dispose()
    {
      if (_sequenceMonitor != null)
      {
        _sequenceMonitor.Reset -= SequenceMonitorReset;
        _sequenceMonitor.SingleStepPerformed -= SequenceMonitorSingleStepPerformed;
      }
      if (_simulationProvider != null)
      {
        _simulationProvider.ProcessDataChanged -= SimulationProviderProcessDataChanged;
      }
    }

    #endregion


    /// <summary>
    /// Runs the full chain, including StartDevice, and reports the first failure as a message box
    /// when showMessageError is set. Exceptions are shown regardless of that flag. The diagnosis
    /// stream is refreshed in every case, and errorCode is the last attempted step's code narrowed
    /// to short.
    /// </summary>
    public bool SetConfigToSimulationDll(out short errorCode, bool showMessageError = true)
    {
      int configurationErrorCode = 0;
      string userErrMessages = string.Empty;
      bool configurationSucceeded = true;
      try
      {
        // Without a config stream provider no step runs, and the method returns true with code 0.
        if (_workItem.Services.Get<IDorrerenConfigStreamProvider>() != null)
        {
          if (!InitDevice(out configurationErrorCode))
          {
            configurationSucceeded = false;
            userErrMessages = String.Format(NYLogicEditorHostRessource.CouldNotInitSimuDll, configurationErrorCode);
          }
          else if (!this.SetConfig(out configurationErrorCode))
          {
            configurationSucceeded = false;
            userErrMessages = String.Format(NYLogicEditorHostRessource.SettingConfigToDllFail, configurationErrorCode);
          }
          else if (!this.SetExecutionTime((short)EditorAreaSettings.ProcessorCyclusInMs, out configurationErrorCode))
          {
            configurationSucceeded = false;
            userErrMessages = String.Format(NYLogicEditorHostRessource.CouldNotSetExeTime, configurationErrorCode);
          }
          else if (!this.ConfigureDevice(out configurationErrorCode))
          {
            configurationSucceeded = false;
            userErrMessages = String.Format(NYLogicEditorHostRessource.CouldNotConfigureDevice, configurationErrorCode);
          }
          else if (!this.StartDevice(out configurationErrorCode))
          {
            configurationSucceeded = false;
            userErrMessages = String.Format(NYLogicEditorHostRessource.CouldNotStartDevice, configurationErrorCode);
          }
          if (showMessageError && !string.IsNullOrEmpty(userErrMessages))
            Norvatec.Nessy.Misc.UIControls.MBox.Error(Norvatec.Nessy.Misc.UIControls.UIContext.MainWindow, userErrMessages);
        }

      }
      catch (Exception ex)
      {
        configurationSucceeded = false;
        Norvatec.Nessy.Misc.UIControls.MBox.Error(Norvatec.Nessy.Misc.UIControls.UIContext.MainWindow, ex.Message);
      }

      UpdateDiagnoseStream();
      errorCode = (short)configurationErrorCode;

      return configurationSucceeded;
    }

    #region Event handler methods

    /// <summary>
    /// On reset the library is reconfigured and started, the stimuli pattern is rewound and the
    /// relative time restarts at 0.
    /// </summary>
    private void SequenceMonitorReset(object sender, EventArgs e)
    {
      short errorCode;
      this.SetConfigToSimulationDll(out errorCode, true);

      UpdateDiagnoseStream();
      _testPatternProvider.ResetTestPattern(TestPatternFileTypes.Stimuli);

      _relativeTimeStamp = 0;
    }

    private void SequenceMonitorSingleStepPerformed(object sender, SingleStepPerformedEventArgs e)
    {
      try
      {
        var externalFunctionTypesForSequenceStep = _testPatternProvider.GetExternalFunctionTypesFromActualReference();

        // A mismatch aborts the whole step before any cycle runs; the catch below shows its
        // message.
        if(! _testPatternProvider.FirstColumnOfReferenceAndSimuliFilesMatch)
        {
          throw new ArgumentException("First column of reference and stimuli file are not equal!");
        }

        // When requested, the diagnosis stream is refreshed and the initial pattern step is
        // inserted before any run command is sent.
        if (_testPatternProvider.ShouldInsertInitialTestpatternStep)
        {
          UpdateDiagnoseStream();
          _testPatternProvider.InsertInitalTestPatternStep();
        }

        // The same Run command {6, 0, 0} is reused for every cycle.
        var runCommand = new byte[] { (byte)WriteParameter.Run, 0, 0 };
        for (uint i = 0; i < e.Iteration; i++)
        {
          // this is sequenced by the ui thread and therefore we do a blocking call
          if (_patternDispatcher != null && _patternDispatcher.DispatchSimulationValue((i + 1)) != SimulationDispatchResult.NotDispatched)
            _simulationProvider.UpdateProcessData();


          // Write([Run command], [Cmd Write Process Values])
          nessy_saWrite((byte)ControlObjects.Control, runCommand);
          #region [Diag] print diag stream to Simu input
          // In each pass, the stimulus for cycle i+1 is dispatched and process data is pushed only
          // if something was dispatched. Run then executes one library cycle. This refresh
          // publishes the outputs and diagnosis before the pattern step is inserted.
          UpdateDiagnoseStream();
          #endregion
          
          _testPatternProvider.InsertTestPatternStep();

          #region PerformSimulationStep esc & Simu
          // The functions scheduled for this pass are those whose PerformAtCycle equals i+1; for
          // example, PerformAtCycle 3 runs in the third pass.
          var aExternalFunctionTypesInTheCurrentLine = externalFunctionTypesForSequenceStep.Where((Dorreren.AppEditor.LogicEditor.TestPattern.TestPattern.ExternalFunction externalFunction) => externalFunction.PerformAtCycle == i + 1);
          foreach (var externalFunctionType in aExternalFunctionTypesInTheCurrentLine)
          {
            if (externalFunctionType is Dorreren.AppEditor.LogicEditor.TestPattern.TestPattern.CheckErrorSpace)
            {
              var castedExternalFunctionType = externalFunctionType as Dorreren.AppEditor.LogicEditor.TestPattern.TestPattern.CheckErrorSpace;
              // A CheckErrorSpace receives a fresh result object filled from the library's current
              // error space before PerformExternalFunction runs.
              var errorSpaceResultObject = new ErrorSpaceResultObject(0);
              FillErrorSpaceEntryList(errorSpaceResultObject);

              castedExternalFunctionType.ErrorSpaceResultObject = errorSpaceResultObject;
            }
            else if (externalFunctionType is Dorreren.AppEditor.LogicEditor.TestPattern.TestPattern.ExternalFunctionDelay)
            {
              var externalFunctionDelay = externalFunctionType as Dorreren.AppEditor.LogicEditor.TestPattern.TestPattern.ExternalFunctionDelay;
              // A delay sends CycleDelay extra Run commands and advances i for each, so they count
              // against e.Iteration. With 10 iterations and a 3-cycle delay at cycle 2, the loop
              // resumes at cycle 6. Delay cycles get no stimulus and no pattern step.
              for (int delayCycle = 0; delayCycle < externalFunctionDelay.CycleDelay; delayCycle++)
              {
                // Write([Run command], [Cmd Write Process Values])
                nessy_saWrite((byte)ControlObjects.Control, runCommand);
                i++;
              }
              #region [Diag] print diag stream to Simu input
              UpdateDiagnoseStream();
              #endregion
            }
            
            // Every scheduled function, whatever its type, is passed to the pattern provider after
            // its type-specific handling.
            _testPatternProvider.PerformExternalFunction(externalFunctionType);
          }
          // Relative time grows by one processor cycle per pass, so delay cycles are not added.
          // For example, it grows by 10 ms per pass for a 10 ms cycle.
          _relativeTimeStamp += (uint)EditorAreaSettings.ProcessorCyclusInMs;
          #endregion
        }
        #region [Diag] print diag stream to Simu input
        // This final refresh runs after the loop, and is also reached when e.Iteration is 0.
        UpdateDiagnoseStream();
        #endregion
      }
      catch(Exception ex)
      {
        // Any exception ends the remaining cycles; its message is shown and traced, and it is not
        // rethrown.
        MessageBox.Show(ex.Message);
        Trace.WriteLine(ex.Message);
      }
    }

    /// <summary>
    /// Writes new process data to the library, prefixed by a four-byte header whose last two bytes
    /// hold the length, low byte first. For example, 5 data bytes give {0, 0, 5, 0} plus the data,
    /// 9 bytes in all. Null data is ignored.
    /// </summary>
    private static void SimulationProviderProcessDataChanged(byte[] processData)
    {
      if (processData == null)
        return;

      int dataCount = processData.Length;

      var stream = new MemoryStream();

      // write cmd into stream
      byte[] cmd = new byte[4] { 0, 0, (byte)dataCount, (byte)(dataCount >> 8) };
      stream.Write(cmd, 0, cmd.Length);

      // write process data into stream
      stream.Write(processData, 0, dataCount);

      // The stream is rewound and copied into an array because the import takes a byte array.
      stream.Position = 0;

      var writeCmd = new byte[stream.Length];
      stream.Read(writeCmd, 0, writeCmd.Length);

      nessy_saWrite((byte)ControlObjects.ProcessData, writeCmd);
    }

    #region Device json

    /// <summary>
    /// In Control replies, byte 0 is the status checked against Ok and byte 1 is the error code
    /// handed back.
    /// </summary>
    private bool InitDevice(out int errorCode)
    {
      var writeResult = nessy_saWrite((byte)ControlObjects.Control, new byte[] { (byte)WriteParameter.Init, 0, 0 });
      errorCode = writeResult[1];
      return (byte)ReadResultEnum.Ok == writeResult[0];
    }

    /// <summary>
    /// Sends the provider's sequence byte array as the configuration object. Any nonzero status is
    /// reported as 99999, as is a missing provider.
    /// </summary>
    private bool SetConfig(out int errorCode)
    {
      var nessyconfigStreamProvider = _workItem.Services.Get<IDorrerenConfigStreamProvider>();
      errorCode = 99999;
      if (nessyconfigStreamProvider == null)
        return false;

      var configBytes = nessyconfigStreamProvider.DorrerenSequenceByteArray;

      var configResult = nessy_saWrite((byte)ControlObjects.ConfidData, configBytes);
      errorCode = configResult[0] == 0 ? 0 : 99999;

      return (byte)ReadResultEnum.Ok == configResult[0];
    }

    /// <summary>
    /// Splits the cycle time into low and high bytes after the command byte. For example, 300 ms
    /// gives {7, 44, 1}.
    /// </summary>
    private bool SetExecutionTime(short executionTime, out int errorCode)
    {
      var msbValue = (byte)(executionTime >> 8);
      var lsbValue = (byte)executionTime;

      var commandDataBytes = new byte[] { (byte)WriteParameter.SetExecutionTime, lsbValue, msbValue };

      var setExecTimeResult = nessy_saWrite((byte)ControlObjects.Control, commandDataBytes);
      errorCode = setExecTimeResult[1];

      return ((byte)ReadResultEnum.Ok == setExecTimeResult[0]);
    }

    private bool ConfigureDevice(out int errorCode)
    {
      var configureResult = nessy_saWrite((byte)ControlObjects.Control, new byte[] { (byte)WriteParameter.Configure, 0, 0 });
      errorCode = configureResult[1];
      return (byte)ReadResultEnum.Ok == configureResult[0];
    }

    /// <summary>
    /// Sends ChangeToExec. Only SetConfigToSimulationDll calls this, so
    /// GetErrorListAfterConfigureDevice leaves the device unstarted.
    /// </summary>
    private bool StartDevice(out int errorCode)
    {
      var removeInterlockResult = nessy_saWrite((byte)ControlObjects.Control, new byte[] { (byte)WriteParameter.ChangeToExec, 0, 0 });
      errorCode = removeInterlockResult[1];
      return (byte)ReadResultEnum.Ok == removeInterlockResult[0];
    }

    #endregion

    #endregion
  }
}
