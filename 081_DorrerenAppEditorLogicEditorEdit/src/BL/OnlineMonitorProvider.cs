/*
 * Drives the editor's live view of a connected device. A thread-pool timer periodically asks the
 * attached IOnlineMonitor for fresh data, pushes monitoring flags and values into function-block
 * points and process-image bits, and redraws the pages. No data arrives until
 * SetOnlineMonitorInterface has supplied a monitor, because the read step does nothing without
 * one. StartOnlineMonitoring registers this provider with each function block, caches the page
 * manager used for redraws and starts the timer. An AutoResetEvent is shared as a gate by the
 * timer callback and StopOnlineMonitoring, so stopping waits for a read in progress. Disposal of
 * the work item tears down the timer and drops the services it referenced.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Dorreren.AppEditor.LogicEditor.Common;
using Dorreren.AppEditor.LogicEditor.Common.ConnectionLine;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.FunctionElement;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.JumpAddress;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Dorreren.FE.Interfaces;
using Norvatec.Nessy.Misc.Utils;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;

namespace Dorreren.AppEditor.LogicEditor.EditorArea.BL
{
    internal class OnlineMonitorProvider : IOnlineMonitorProvider
    {
        private bool _isMonitoring;
        private IOnlineMonitor _onlineMonitor;
        private System.Threading.Timer _dataReadingTimer;
        /// <summary>
        /// Gate for the timer callback: signaled means no read is running; the callback takes it
        /// with a zero timeout and StopOnlineMonitoring blocks on it.
        /// </summary>
        private System.Threading.AutoResetEvent _dataReadingTimerResetEvent;
        private LogicEditorWorkItem _workItem;
        private IConfiguredFunctionBlockListProvider _configuredFbListProvider;
        private IProcessImageProvider _processImageProvider;
        private IConfiguredFloatingJumpAddressListProvider _jupmAddressProvider;
        private IPageManager _pageManager;
        private bool _isDeviceValidated;
        private bool _isDeviceLocked;
        private bool _lastReadDataValid;
        private bool _isOnlineEditingModus;

        public event OnlineStateChangedHandler OnlineStateChanged;
        public event OnlineDataReadInHandler OnlineDataReadIn;
        public event OnlineEditModusChangedHandler OnlineEditModusChanged;

        /// <summary>
        /// The timer is built with an infinite due time, so nothing is read until
        /// StartOnlineMonitoring calls Change on it.
        /// </summary>
        [InjectionConstructor]
        public OnlineMonitorProvider([ServiceDependency] LogicEditorWorkItem workItem
                                     , [ServiceDependency] IConfiguredFunctionBlockListProvider configuredFbListProvider
                                     , [ServiceDependency] IProcessImageProvider processImageProvider
                                     , [ServiceDependency] IConfiguredFloatingJumpAddressListProvider jupmAddressProvider)
        {
            _workItem = workItem;
            _workItem.Disposed += WorkItemDisposed;

            _configuredFbListProvider = configuredFbListProvider;
            _processImageProvider = processImageProvider;
            _jupmAddressProvider = jupmAddressProvider;

            // Starts signaled so the first tick can pass the gate.
            _dataReadingTimerResetEvent = new System.Threading.AutoResetEvent(true);
            _dataReadingTimer = new System.Threading.Timer(GetMonitorDataTimerCallback, _dataReadingTimerResetEvent,
                Timeout.Infinite, EditorAreaSettings.OnlineMonitorRefreshTimeInMs);
        }

        /// <summary>
        /// Runs when the owning work item is disposed and unsubscribes first so it cannot run a
        /// second time.
        /// </summary>
        private void WorkItemDisposed(object sender, EventArgs e)
        {
            _workItem.Disposed -= WorkItemDisposed;

            this._onlineMonitor = null;
            // Timer.Dispose(WaitHandle) signals the handle once all queued callbacks have
            // finished; waiting here ensures no callback still uses the reset event disposed
            // below.
            using (var timerDisposed = new System.Threading.ManualResetEvent(false))
            {
                if (this._dataReadingTimer.Dispose(timerDisposed))
                    timerDisposed.WaitOne();
            }
            this._dataReadingTimer = null;
            this._dataReadingTimerResetEvent.Dispose();
            this._dataReadingTimerResetEvent = null;
            this._configuredFbListProvider = null;
            this._processImageProvider = null;
            this._pageManager = null;
            this._workItem = null;
        }

        /// <summary>
        /// Runs on a thread-pool thread each refresh period. If the previous tick is still busy,
        /// the zero-timeout WaitOne fails and this tick is skipped instead of overlapping, so at
        /// most one read runs at a time. Exceptions are only traced, so a failed read leaves the
        /// timer running and the next tick tries again.
        /// </summary>
        private void GetMonitorDataTimerCallback(object state)
        {
            if (!_dataReadingTimerResetEvent.WaitOne(0))
                return;

            try
            {
                // Device data is read first, then function blocks are refreshed, then the
                // image-bit pass runs, which reads values from the function elements' Outputs, and
                // only then are the pages redrawn.
                GetMonitorDataCore();
                UpdatedFeMonitoringData(true);
                UpdateOnlyConnectedPiBits(true);

                if (_pageManager != null)
                    _pageManager.RedrawPages();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.Data);
            }
            finally
            {
                // Releases the gate, also when anything above throws.
                _dataReadingTimerResetEvent.Set();
            }
        }

        /// <summary>
        /// Handles only connection lines with process-image bits at both ends. For each, it marks
        /// both bits and their drawn connection points with isMonitoring, then decides the start
        /// bit's value. If no bit sharing the start bit's Id connects to anything other than
        /// another image bit, the value is taken from the function element output at the bit's
        /// Offset. Otherwise the bit's own MonitorValueHigh is kept and copied onto its drawn
        /// point. The end bit always mirrors the start bit.
        /// </summary>
        private void UpdateOnlyConnectedPiBits(bool isMonitoring)
        {
            var processImageDataProvider = _workItem.Services.Get<IConfiguredProcessImageBitListProvider>();

            var connectionLineListProvider = _workItem.Services.Get<IConnectionLineListProvider>();

            var feS = _workItem.Services.Get<IFunctionElementFactoryProvider>().CreateFunctionElementRi();

            foreach (var connectionLine in connectionLineListProvider.ConnectionLineList)
            {
                var startPiBit = connectionLine.GetStartPoint().GetParent() as IConfiguredImageBit;
                var endPiBit = connectionLine.GetEndPoint().GetParent() as IConfiguredImageBit;

                //ok it is a pibit
                if (startPiBit != null & endPiBit != null)
                {
                    var h = startPiBit.ImageBit.FunctionElement;

                    startPiBit.ImageBit.IsMonitoring = isMonitoring;
                    ((DrawCommon)startPiBit.GetConnectionPoint()).IsMonitoring = isMonitoring;
                    endPiBit.ImageBit.IsMonitoring = isMonitoring;
                    ((DrawCommon)endPiBit.GetConnectionPoint()).IsMonitoring = isMonitoring;

                    // All configured bits with the same Id count as one signal, so an external
                    // connection on any of them decides the case for this line.
                    var listOfPiBits = processImageDataProvider.ProcessImageBitList.Where(bit => bit.ImageBit.Id.Equals(startPiBit.ImageBit.Id));

                    // Stays true when no bit matches or a bit has no targets, since All on an
                    // empty sequence is true; the loop stops at the first bit with an external
                    // target.
                    bool pibitHasNoExternalConnection = true;

                    foreach (var pibit in listOfPiBits)
                    {
                        pibitHasNoExternalConnection = pibit.GetConnectionPoint().GetTargetConnectedPoint().All(point => point.GetParent() is IConfiguredImageBit);
                        if (!pibitHasNoExternalConnection)
                            break;
                    }

                    if (pibitHasNoExternalConnection)
                    {
                        // The function element writes the monitored value onto the start
                        // connection point, and that value is then copied back into the image bit.
                        feS.UpdateOnlineData(connectionLine.GetStartPoint(), h.Outputs[startPiBit.ImageBit.Offset]);
                        startPiBit.ImageBit.MonitorValueHigh = ((DrawCommon)startPiBit.GetConnectionPoint()).MonitorValueHigh;
                    }
                    else
                    {
                        ((DrawCommon)startPiBit.GetConnectionPoint()).MonitorValueHigh = startPiBit.ImageBit.MonitorValueHigh;
                    }
                    endPiBit.ImageBit.MonitorValueHigh = startPiBit.ImageBit.MonitorValueHigh;
                    ((DrawCommon)endPiBit.GetConnectionPoint()).MonitorValueHigh = startPiBit.ImageBit.MonitorValueHigh;
                }
            }
        }

        /// <summary>
        /// Sets IsMonitoring on every input and output point that is an IDrawCommon. For blocks
        /// whose Description is an IFunctionElementRI, that element then updates its online data
        /// from the block.
        /// </summary>
        private void UpdatedFeMonitoringData(bool isMonitoring)
        {
            foreach (IFunctionBlock functionBlock in _configuredFbListProvider.FunctionBlockList)
            {
                for (int i = 0; i < functionBlock.OutputListNumberCount; i++)
                {
                    var drawCommon = functionBlock.GetOutputPoint(i) as IDrawCommon;
                    if (drawCommon != null)
                        drawCommon.IsMonitoring = isMonitoring;
                }

                for (int i = 0; i < functionBlock.InputNumberCount; i++)
                {
                    var drawCommon = functionBlock.GetInputPoint(i) as IDrawCommon;
                    if (drawCommon != null)
                        drawCommon.IsMonitoring = isMonitoring;
                }

                var feRI = functionBlock.Description as IFunctionElementRI;
                if (feRI != null)
                    feRI.UpdateOnlineData(functionBlock);
            }
        }

        /// <summary>
        /// Reads nothing while no monitor is attached.
        /// </summary>
        private void GetMonitorDataCore()
        {
            if (_onlineMonitor != null)
                this._onlineMonitor.UpdateOnlineData();
        }

        /// <summary>
        /// Aligns every process-image bit's ForceMode with the current device state and returns its
        /// forced value to Default.
        /// </summary>
        private void ResetImageBitForceState()
        {
            foreach (var piBit in _processImageProvider.ProcessImageBitList)
            {
                piBit.ForceMode = DeviceOperationState;
                piBit.ForceState = ForceModeStates.ForceState.Default;
            }
        }

        private void ResetJumpAddressVisualState()
        {
            foreach (IFloatingJumpAddress jmpAddress in _jupmAddressProvider.FloatingJumpAddressList)
            {
                // Jump addresses are disabled while the device is in Simulation or Force and
                // enabled in every other state, including Error when no monitor is attached.
                if (DeviceOperationState == DeviceOnlineStates.OperationMode.Simulation || DeviceOperationState == DeviceOnlineStates.OperationMode.Force)
                {
                    jmpAddress.OnlineDisabled = true;
                }
                else
                {
                    jmpAddress.OnlineDisabled = false;
                }
            }
        }

        /// <summary>
        /// Only function-block groups are touched, and only the InOutDescription of their input
        /// list.
        /// </summary>
        private void ResetFunctionBlockGroupForceState()
        {
            foreach (var functionBlock in _configuredFbListProvider.FunctionBlockList)
            {
                var functionBlockGroup = functionBlock as IFunctionBlockGroup;
                if (functionBlockGroup != null)
                {
                    foreach (var functionBlockGroupInOut in functionBlockGroup.InOutManager.InputList)
                    {
                        functionBlockGroupInOut.InOutDescription.ForceMode = DeviceOperationState;
                        functionBlockGroupInOut.InOutDescription.ForceState =
                            ForceModeStates.ForceState.Default;
                    }
                }
            }
        }

        /// <summary>
        /// The three resets run inside a delegate handed to the UI synchronizer's Send, as they
        /// change drawn objects. Each reads DeviceOperationState at the moment it runs.
        /// </summary>
        [EventSubscription(GlobalEvents.ResetSimulationGui)]
        public void ResetSimulationGuiHandler(object sender, EventArgs e)
        {
            this._workItem.Services.Get<IUiSyncronizer>().Send(
                new MethodInvoker(() =>
                {
                    ResetJumpAddressVisualState();
                    ResetImageBitForceState();
                    ResetFunctionBlockGroupForceState();
                }));
        }

        /// <summary>
        /// Marks every drawable function block, process-image bit and floating jump address of the
        /// given work item, which need not be the one this provider was built with; items that are
        /// not IDrawable are skipped.
        /// </summary>
        public void SetOnlineEditingObjectMarkierung(LogicEditorWorkItem workItem)
        {
            var items = new System.Collections.Generic.List<object>(workItem.Services.Get<IConfiguredFunctionBlockListProvider>().FunctionBlockList);
            items.AddRange(workItem.Services.Get<IConfiguredProcessImageBitListProvider>().ProcessImageBitList);
            items.AddRange(workItem.Services.Get<IConfiguredFloatingJumpAddressListProvider>().FloatingJumpAddressList);
            foreach (var drawable in items.OfType<IDrawable>())
            {
                drawable.DrawMarkedItem = true;
            }
        }

        public bool IsOnlineEditingModus
        {
            get { return _isOnlineEditingModus; }
            // Raises OnlineEditModusChanged only when the value actually changes;
            // StopOnlineMonitoring clears the field directly, so no event fires there.
            set
            {
                var oldOnlineEditingModus = _isOnlineEditingModus;
                _isOnlineEditingModus = value;

                if (!oldOnlineEditingModus.Equals(_isOnlineEditingModus))
                {
                    EventHelper.UnsafeFire(OnlineEditModusChanged);
                }
            }
        }

        public bool IsMonitoring
        {
            get
            {
                // False whenever no monitor is attached, because DeviceOperationState then reports
                // Error.
                return (_isMonitoring && (DeviceOperationState == DeviceOnlineStates.OperationMode.Monitoring
                   || DeviceOperationState == DeviceOnlineStates.OperationMode.Force
                       || DeviceOperationState == DeviceOnlineStates.OperationMode.Simulation));
            }
        }

        #region IOnlineMonitorProvider Members

        public bool IsMonitoringAvailable => _onlineMonitor != null;

        public bool IsConfigValidated
        {
            // Both this and IsDeviceLocked report false while no monitor is attached, whatever the
            // backing fields hold.
            get { return _isDeviceValidated && IsMonitoringAvailable; }
        }

        public bool IsDeviceLocked
        {
            get { return _isDeviceLocked && IsMonitoringAvailable; }
        }

        public bool LastReadDataValid
        {
            get { return _lastReadDataValid; }
        }

        /// <summary>
        /// Error means no monitor is attached; otherwise the monitor's own state is passed through.
        /// </summary>
        public DeviceOnlineStates.OperationMode DeviceOperationState
        {
            get
            {
                if (_onlineMonitor != null)
                    return _onlineMonitor.DeviceOperationState;
                return DeviceOnlineStates.OperationMode.Error;
            }
        }

        /// <summary>
        /// Function blocks are registered only if their list service exists, and the page manager
        /// only if present. The timer then starts with zero due time, so the first read happens at
        /// once. Returns true or rethrows after tracing; OnlineStateChanged is raised on every
        /// successful call.
        /// </summary>
        public bool StartOnlineMonitoring()
        {
            try
            {
                if (this._workItem.Services.Contains<IConfiguredFunctionBlockListProvider>())
                {
                    foreach (IFunctionBlock functionBlock in this._workItem.Services.Get<IConfiguredFunctionBlockListProvider>().FunctionBlockList)
                    {
                        functionBlock.SetMonitorProvider(this);
                    }
                }

                this._pageManager = this._workItem.Services.Contains<IPageManager>() ? this._workItem.Services.Get<IPageManager>() : null;

                _dataReadingTimer.Change(0, EditorAreaSettings.OnlineMonitorRefreshTimeInMs);
                _isMonitoring = true;

                if (OnlineStateChanged != null)
                    OnlineStateChanged();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.Data);
                throw;
            }

            return true;
        }

        /// <summary>
        /// Parks the timer with an infinite due time and pushes false through the image-bit and
        /// function-block passes, so drawn points stop showing live values. OnlineDataReadIn and a
        /// redraw happen on every call, but OnlineStateChanged fires only if monitoring was on
        /// before. Any exception is traced and turns into false.
        /// </summary>
        public bool StopOnlineMonitoring()
        {
            try
            {
                bool oldIsMonitoringState = _isMonitoring;

                // Blocks until any running tick finishes; setting the gate again right away
                // reopens it for a later restart.
                _dataReadingTimerResetEvent.WaitOne();
                _dataReadingTimerResetEvent.Set();

                _dataReadingTimer.Change(Timeout.Infinite, EditorAreaSettings.OnlineMonitorRefreshTimeInMs);
                _isMonitoring = false;
                _isOnlineEditingModus = false;

                UpdateOnlyConnectedPiBits(false);
                UpdatedFeMonitoringData(false);

                if (OnlineDataReadIn != null)
                    OnlineDataReadIn();

                if (_pageManager != null)
                    _pageManager.RedrawPages();

                if (OnlineStateChanged != null & oldIsMonitoringState)
                    OnlineStateChanged();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.Data);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Passing null when no monitor is attached does nothing. Detaching a monitor stops
        /// monitoring; if monitoring was on, OnlineStateChanged is raised twice, once by
        /// StopOnlineMonitoring and once here.
        /// </summary>
        public void SetOnlineMonitorInterface(IOnlineMonitor onlineMonitor)
        {
            if (_onlineMonitor == null && onlineMonitor == null)
                return;

            this._onlineMonitor = onlineMonitor;
            if (_onlineMonitor == null)
                StopOnlineMonitoring();

            if (OnlineStateChanged != null)
                OnlineStateChanged();
        }

        /// <summary>
        /// A single read without the function-block and image-bit passes or a redraw.
        /// </summary>
        public void UpdateData()
        {
            GetMonitorDataCore();
        }

        #endregion IOnlineMonitorProvider Members
    }
}
