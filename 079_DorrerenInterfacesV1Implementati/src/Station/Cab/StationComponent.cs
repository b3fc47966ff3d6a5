/*
 * Base class for station components that are bound to a single CAB WorkItem. It exposes that work
 * item's station services as properties. Each property resolves its service from the work item's
 * service collection on every access. Missing services throw, except the one optional service,
 * which returns null. Initialize binds the work item once and then calls the InitializeCore hook.
 * Dispose runs at most once, calls the Dispose(bool) hook, raises Disposed and then drops the work
 * item. The class also offers helpers that fire and unsubscribe CAB event topics for this
 * component.
 */
using System;
using System.ComponentModel;
using System.Threading;
using FSInterfaces.V1.Report;
using FSInterfaces.V1.Station.Cab;
using FSInterfaces.V1.Station.Cml;
using FSInterfaces.V1.Station.Configuration;
using FSInterfaces.V1.Station.Element;
using FSInterfaces.V1.Station.Fdt;
using FSInterfaces.V1.Station.Fdt.FdtFunctions;
using FSInterfaces.V1.Station.Fdt.FdtParameters;
using FSInterfaces.V1.Station.Fdt.ModuleList;
using FSInterfaces.V1.Station.Fdt.Persistence;
using FSInterfaces.V1.Station.Fdt.Sdl;
using FSInterfaces.V1.Station.Fdt.UI;
using FSInterfaces.V1.Station.FlexiLink;
using FSInterfaces.V1.Station.Module;
using FSInterfaces.V1.Station.Online;
using FSInterfaces.V1.Station.PI;
using FSInterfaces.V1.Station.Status;
using FSInterfaces.V1.Station.UI;
using FSInterfaces.V1.Station.Visualization;
using FSInterfaces.V1.Hint;
using FSInterfaces.V1.PI;
using log4net;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Services;
using Microsoft.Practices.ObjectBuilder;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.Interfaces.V1.Implementations.Station.Cab
{
    /// <summary>
    /// Derived classes customize behavior through InitializeCore, PreProcessWorkItem, Dispose(bool)
    /// and OnDisposed.
    /// </summary>
    public class StationComponent : IDisposable
    {
        private ILog _log;
        private WorkItem _workItem;
        /// <summary>
        /// 0 means not disposed and 1 means disposed. It is updated with Interlocked so that
        /// Dispose runs its body once even if called concurrently.
        /// </summary>
        private long _disposeCounter;

        #region Properties

        [Browsable(false)]
        public ICabStation<WorkItem> CabStation
        {
            // Service properties are not cached. Each get queries WI.Services again, so they need
            // an initialized, undisposed component and throw ServiceMissingException when the
            // service is absent.
            get { return GetService<ICabStation<WorkItem>>(); }
        }

        [Browsable(false)]
        public IConnectInfoProvider ConnectInfoProvider
        {
            get { return GetService<IConnectInfoProvider>(); }
        }

        [Browsable(false)]
        public IDocumentationProvider DocumentationProvider
        {
            get { return GetService<IDocumentationProvider>(); }
        }

        [Browsable(false)]
        public IDtmFdtFunctions DtmFdtFunctions
        {
            get { return GetService<IDtmFdtFunctions>(); }
        }

        [Browsable(false)]
        public IDtmFdtParameters DtmFdtParameters
        {
            get { return GetService<IDtmFdtParameters>(); }
        }

        [Browsable(false)]
        public IDtmModuleList DtmModuleList
        {
            get { return GetService<IDtmModuleList>(); }
        }

        [Browsable(false)]
        public IStationConfiguration StationConfiguration
        {
            get { return GetService<IStationConfiguration>(); }
        }

        [Browsable(false)]
        public IDtmSdlChainInfo DtmSdlChainInfo
        {
            get { return GetService<IDtmSdlChainInfo>(); }
        }

        [Browsable(false)]
        public IElementFactory ElementFactory
        {
            get { return GetService<IElementFactory>(); }
        }

        [Browsable(false)]
        public FSInterfaces.V1_5_0.Station.Element.IElementOperations3 ElementOperations
        {
            get { return GetService<FSInterfaces.V1_5_0.Station.Element.IElementOperations3>(); }
        }

        [Browsable(false)]
        public IElementProvider ElementProvider
        {
            get { return GetService<IElementProvider>(); }
        }

        [Browsable(false)]
        public IHintStateMachine HintStateMachine
        {
            get { return GetService<IHintStateMachine>(); }
        }

        [Browsable(false)]
        public IFlexiLinkOperations FlexiLinkOperations
        {
            get { return GetService<IFlexiLinkOperations>(); }
        }

        [Browsable(false)]
        public IFlexiLinkStation FlexiLinkStation
        {
            get { return GetService<IFlexiLinkStation>(); }
        }

        [Browsable(false)]
        public IProcessImage PI
        {
            get { return GetService<IProcessImage>(); }
        }

        protected ILog Log
        {
            get
            {
                // Created lazily from GetType(), so messages are logged under the concrete derived
                // type. Dispose resets it to null.
                if (_log == null)
                {
                    _log = LogManager.GetLogger(GetType());
                }
                return _log;
            }
        }

        [Browsable(false)]
        public IModuleTypeProvider ModuleTypeProvider
        {
            get { return GetService<IModuleTypeProvider>(); }
        }

        [Browsable(false)]
        public IOnlineOperationInterceptor OnlineOperationInterceptor
        {
            get { return GetService<IOnlineOperationInterceptor>(); }
        }

        [Browsable(false)]
        public IOnlineStation OnlineStation
        {
            get { return GetService<IOnlineStation>(); }
        }

        [Browsable(false)]
        public IPrepareDownload PrepareDownload
        {
            get { return GetService<IPrepareDownload>(); }
        }

        [Browsable(false)]
        public IPresentationObjectAccess PresentationObjectAccess
        {
            get { return GetService<IPresentationObjectAccess>(); }
        }

        [Browsable(false)]
        public IProcessImageEvents ProcessImageEvents
        {
            get { return GetService<IProcessImageEvents>(); }
        }

        [Browsable(false)]
        public IProcessImageExtensions ProcessImageExtensions
        {
            get { return GetService<IProcessImageExtensions>(); }
        }

        [Browsable(false)]
        public IStationCml StationCml
        {
            get { return GetService<IStationCml>(); }
        }

        [Browsable(false)]
        public FSInterfaces.V1_5_0.Station.Cml.IStationCml2 StationCml2
        {
            // The only property that uses the optional lookup. It yields null when the work item
            // has no such service, so callers must check for null.
            get { return GetOptionalService<FSInterfaces.V1_5_0.Station.Cml.IStationCml2>(); }
        }

        [Browsable(false)]
        public IStationMisc StationMisc
        {
            get { return GetService<IStationMisc>(); }
        }

        [Browsable(false)]
        public IStationStatus StationStatus
        {
            get { return GetService<IStationStatus>(); }
        }

        [Browsable(false)]
        public IStationStorage StationStorage
        {
            get { return GetService<IStationStorage>(); }
        }

        [Browsable(false)]
        public IStationUI StationUI
        {
            get { return GetService<IStationUI>(); }
        }

        [Browsable(false)]
        public IStationVisualization StationVisualization
        {
            get { return GetService<IStationVisualization>(); }
        }

        [Browsable(false)]
        public IBitValueProvider BitValueProvider
        {
            get { return GetService<IBitValueProvider>(); }
        }

        [Browsable(false)]
        public WorkItem WI
        {
            // Null before Initialize and again after Dispose.
            get { return _workItem; }
        }

        #endregion

        #region Service Helpers

        /// <summary>
        /// Calls Services.Get with false, so a missing service comes back as null. That null is
        /// turned into a ServiceMissingException naming the requested type.
        /// </summary>
        protected T GetService<T>() where T : class
        {
            T service = WI.Services.Get<T>(false);
            if (service != null)
            {
                return service;
            }

            string s = StringHelper.Format("Service {0} doesn't exist in the work item.", typeof(T).Name);
            throw new ServiceMissingException(typeof(T));
        }

        protected T GetOptionalService<T>() where T : class
        {
            return WI.Services.Get<T>(false);
        }

        #endregion

        #region CAB Event Helpers

        /// <summary>
        /// The instance overloads fire with this component as sender and WI as work item, and
        /// default to PublicationScope.Global.
        /// </summary>
        protected void FireCabEvent(string eventId, EventArgs args)
        {
            FireCabEvent(eventId, args, PublicationScope.Global);
        }

        protected void FireCabEvent(string eventId, EventArgs args, PublicationScope scope)
        {
            FireCabEvent(WI, this, eventId, args, scope);
        }

        public static void FireCabEvent(WorkItem workItem, object sender, string eventId, EventArgs args)
        {
            FireCabEvent(workItem, sender, eventId, args, PublicationScope.Global);
        }

        /// <summary>
        /// Any exception from firing is logged under the sender's type and then rethrown unchanged.
        /// A null sender skips the logging but still rethrows.
        /// </summary>
        public static void FireCabEvent(WorkItem workItem, object sender, string eventId, EventArgs args, PublicationScope scope)
        {
            try
            {
                workItem.EventTopics[eventId].Fire(sender, args, workItem, scope);
            }
            catch (Exception ex)
            {
                string s = StringHelper.Format("Exception thrown while raising CAB-event '{0}'", eventId);
                if (sender != null)
                {
                    LogManager.GetLogger(sender.GetType()).Error(ex.Message, ex);
                }
                throw;
            }
        }

        protected void RemoveCabEventSubscription(string eventId, string eventHandler)
        {
            // Does nothing before Initialize and after Dispose, because WI is null then.
            if (IsInitialized)
            {
                WI.EventTopics[eventId].RemoveSubscription(this, eventHandler);
            }
        }

        #endregion

        /// <summary>
        /// Protected so that only derived types can be constructed. The work item arrives later
        /// through the injected Initialize.
        /// </summary>
        protected StationComponent()
        {
        }

        /// <summary>
        /// Calls only the Dispose(false) hook, which is empty in this class. The finalizer is
        /// suppressed once Dispose() has run.
        /// </summary>
        ~StationComponent()
        {
            Dispose(false);
        }

        #region IInitializable Members

        /// <summary>
        /// Gets a value indicating whether the component has been initialized.
        /// </summary>
        /// <value><c>true</c> if this instance is initalized; otherwise, <c>false</c>.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsInitialized
        {
            // Initialization is judged only by the stored work item. Dispose clears it, so this
            // becomes false again once disposed.
            get { return _workItem != null; }
        }

        [InjectionMethod]
        public void Initialize(WorkItem workItem)
        {
            // Repeated injection of the same work item is ignored, which makes Initialize
            // idempotent for that case.
            if (IsInitialized && workItem == _workItem)
            {
                return;
            }

            // The hook runs before the null check, so an override may substitute a work item or
            // reject one by returning null.
            workItem = PreProcessWorkItem(workItem);
            if (workItem == null)
            {
                throw new ArgumentNullException("workItem");
            }

            // A second, different work item is refused, because services and subscriptions are
            // bound to the first one.
            if (IsInitialized && workItem != _workItem)
            {
                throw new NotSupportedException(
                    "You must not call Initialize() twice - the work item must not change!");
            }

            // Stored before InitializeCore runs, so overrides can use WI and the service
            // properties. If InitializeCore throws, the component still counts as initialized.
            _workItem = workItem;

            try
            {
                Log.DebugFormat("Initializing {0}", GetType());
                InitializeCore();
                Log.DebugFormat("Finished initializing {0}", GetType());
            }
            catch (Exception ex)
            {
                string s = StringHelper.Format("Error during station component initialization ({0}): '{1}'", GetType().Name, ex.Message);
                Log.Error(s, ex);
                // The failure is logged with the component's type name and then rethrown to the
                // caller.
                throw;
            }
        }

        protected virtual void InitializeCore()
        {
        }

        protected virtual WorkItem PreProcessWorkItem(WorkItem workItem)
        {
            return workItem;
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Gets a value indicating whether the component instance has been initialized and disposed.
        /// </summary>
        /// <value><c>true</c> if disposed; otherwise, <c>false</c>.</value>
        public bool IsDisposed
        {
            get { return Interlocked.Read(ref _disposeCounter) != 0; }
        }

        public void Dispose()
        {
            // CompareExchange returns the old value. The first call sees 0, sets 1 and runs the
            // body. Later calls see 1 and skip it.
            if (Interlocked.CompareExchange(ref _disposeCounter, 1, 0) == 0L)
            {
                Log.DebugFormat("Disposing {0}", GetType());
                Dispose(true);
                OnDisposed(EventArgs.Empty);
                Log.DebugFormat("Finished disposing {0}", GetType());
                // Cleared only after Dispose(true) and the Disposed event, so overrides and
                // subscribers can still reach WI and the services.
                _workItem = null;
                _log = null;
                GC.SuppressFinalize(this);
            }
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        public event EventHandler Disposed;

        protected virtual void OnDisposed(EventArgs args)
        {
            // Raises Disposed with this component as sender.
            EventHelper.Fire(Disposed, this, args);
        }
        #endregion
    }
}
