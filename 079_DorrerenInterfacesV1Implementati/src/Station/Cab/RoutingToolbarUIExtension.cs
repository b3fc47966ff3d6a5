/*
 * Attaches drop-down entries from registered strategies to the station's routing view toolbar
 * extension site, and lets each strategy supply and dispose the routing UI shown for its entry.
 * Strategies are queued with their owners. Each queued entry is installed once that site exists,
 * whether it already exists at construction or is registered later. Global extension-site events
 * drive install and uninstall. The drop-down item's CreateUI and IsUIVisibleChanged events are
 * routed back to the strategy that created the item. Disposing unsubscribes from the site events,
 * uninstalls every installed entry and forgets all strategies.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using log4net;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.UIElements;
using Norvatec.Nessy.Misc.UIControls;
using Norvatec.Nessy.Misc.Utils;
using FSInterfaces.V1.Station.Cab;
using FSInterfaces.V1.Station.UI;
using FSInterfaces.V1_5_0.Station.UI;

namespace Dorreren.Interfaces.V1.Implementations.Station.Cab
{
    public class RoutingToolbarUIExtension : IDisposable
    {
        #region ExtensionInfo

        /// <summary>
        /// Per-strategy bookkeeping that links a strategy and owner to the drop-down item it
        /// produced and to the control it built.
        /// </summary>
        private sealed class ExtensionInfo
        {
            /// <summary>
            /// True once an install attempt reached the extension site. It is reset only by a
            /// successful uninstall, so it keeps an entry from being added twice.
            /// </summary>
            public bool ExtensionAdded;
            /// <summary>
            /// Item returned by the extension site. Event handlers look up their entry by comparing
            /// senders against this reference.
            /// </summary>
            public IRoutingViewToolbarDropDownItem RoutingItem;
            public IRoutingToolbarUIExtensionStrategy Strategy;
            /// <summary>
            /// Cached control from the strategy's CreateUI. It is cleared on uninstall so that a
            /// reinstall builds a fresh one.
            /// </summary>
            public Control UI;
            public object Owner;
        }

        #endregion

        private readonly WorkItem _workItem;
        private bool _disposed;
        private readonly List<ExtensionInfo> _extensionInfos = new List<ExtensionInfo>();
        private readonly ILog _log = LogManager.GetLogger(typeof(RoutingToolbarUIExtension));

        public RoutingToolbarUIExtension(WorkItem workItem)
        {
            if (workItem == null)
            {
                throw new ArgumentNullException("workItem");
            }

            _workItem = workItem;
            // Subscriptions are bound by method name, so these strings must match the public
            // handler names below. ThreadOption.Publisher runs the handlers on the thread that
            // fires the topic.
            _workItem.EventTopics["GlobalCabEvents.RegisteredUIExtensionSite"].AddSubscription(this, "RegisteredUIExtensionSiteHandler", _workItem, ThreadOption.Publisher);
            _workItem.EventTopics["GlobalCabEvents.UnregisteringUIExtensionSite"].AddSubscription(this, "UnregisteringUIExtensionSiteHandler", _workItem, ThreadOption.Publisher);

            // Covers the case where the routing toolbar site is already registered before
            // construction.
            InstallUIExtensions();
        }

        /// <summary>
        /// No null or duplicate check is made. Adding the same strategy twice gives two entries and
        /// two toolbar items. The entry is installed immediately if the site exists; otherwise it
        /// waits for the site-registration event.
        /// </summary>
        public void AddUIExtension(IRoutingToolbarUIExtensionStrategy strategy, object owner)
        {
            ExtensionInfo extensionInfo = new ExtensionInfo();
            extensionInfo.Strategy = strategy;
            extensionInfo.Owner = owner;
            _extensionInfos.Add(extensionInfo);
            InstallUIExtensions();
        }

        /// <summary>
        /// Matches by reference against each entry's RoutingItem. It throws ArgumentException when
        /// no entry produced the sender.
        /// </summary>
        private ExtensionInfo GetExtensionInfo(IRoutingViewToolbarDropDownItem item)
        {
            foreach (ExtensionInfo ei in _extensionInfos)
            {
                if (ei.RoutingItem == item)
                {
                    return ei;
                }
            }
            throw new ArgumentException("Item not found.", "item");
        }

        private void InstallUIExtensions()
        {
            _extensionInfos.ForEach(InstallUIExtension);
        }

        /// <summary>
        /// Lets derived classes install a subset of entries. Each candidate still goes through
        /// CanInstallUIExtension and the already-added check.
        /// </summary>
        protected void InstallUIExtensions(Predicate<IRoutingToolbarUIExtensionStrategy> predicate)
        {
            foreach (ExtensionInfo extensionInfo in _extensionInfos)
            {
                if (predicate(extensionInfo.Strategy))
                {
                    InstallUIExtension(extensionInfo);
                }
            }
        }

        private void InstallUIExtension(ExtensionInfo extensionInfo)
        {
            if (extensionInfo.ExtensionAdded)
            {
                return;
            }
            if (!CanInstallUIExtension(extensionInfo.Strategy))
            {
                return;
            }

            // Returning before the flag is set leaves the entry pending, so a later site
            // registration retries it.
            if (!_workItem.UIExtensionSites.Contains("StationUIExtensionSites.RoutingViewToolbarDropDown"))
            {
                return;
            }

            ToolStripItem item = extensionInfo.Strategy.CreateToolStripItem();
            UIExtensionSite uiExtensionSite = _workItem.UIExtensionSites["StationUIExtensionSites.RoutingViewToolbarDropDown"];
            // If the site returns something that is not a routing drop-down item, no handlers are
            // attached and the failure is only logged.
            extensionInfo.RoutingItem = uiExtensionSite.Add<object>(item) as IRoutingViewToolbarDropDownItem;
            if (extensionInfo.RoutingItem != null)
            {
                extensionInfo.RoutingItem.CreateUI += RoutingItem_CreateUI;
                extensionInfo.RoutingItem.IsUIVisibleChanged += RoutingItem_IsUIVisibleChanged;

                IRoutingViewToolbarDropDownItem2 item2 = extensionInfo.RoutingItem as IRoutingViewToolbarDropDownItem2;
                if (item2 != null)
                {
                    item2.Owner = extensionInfo.Owner;
                }
            }
            else
            {
                string s = StringHelper.Format("Failed to add a UI extension to the UI extension site {0}.", "StationUIExtensionSites.RoutingViewToolbarDropDown");
                _log.Error(s);
            }

            // Set even when the add failed. Such an entry is then neither retried nor uninstalled,
            // because uninstall skips a null RoutingItem.
            extensionInfo.ExtensionAdded = true;
        }

        /// <summary>
        /// Override to gate installation per strategy. The base class accepts every strategy.
        /// </summary>
        protected virtual bool CanInstallUIExtension(IRoutingToolbarUIExtensionStrategy strategy)
        {
            return true;
        }

        private void UninstallUIExtensions()
        {
            _extensionInfos.ForEach(UninstallUIExtension);
        }

        protected void UninstallUIExtensions(Predicate<IRoutingToolbarUIExtensionStrategy> predicate)
        {
            foreach (ExtensionInfo extensionInfo in _extensionInfos)
            {
                if (predicate(extensionInfo.Strategy))
                {
                    UninstallUIExtension(extensionInfo);
                }
            }
        }

        private void UninstallUIExtension(ExtensionInfo extensionInfo)
        {
            if (!extensionInfo.ExtensionAdded)
            {
                return;
            }

            // When the site is already gone or no item was obtained, the entry stays flagged as
            // added.
            if (!_workItem.UIExtensionSites.Contains("StationUIExtensionSites.RoutingViewToolbarDropDown") || extensionInfo.RoutingItem == null)
            {
                return;
            }

            extensionInfo.RoutingItem.CreateUI -= RoutingItem_CreateUI;
            extensionInfo.RoutingItem.IsUIVisibleChanged -= RoutingItem_IsUIVisibleChanged;
            _workItem.UIExtensionSites["StationUIExtensionSites.RoutingViewToolbarDropDown"].Remove(extensionInfo.RoutingItem);
            // The strategy releases its UI after the item leaves the site.
            extensionInfo.Strategy.DisposeUI();
            extensionInfo.UI = null;
            extensionInfo.ExtensionAdded = false;
        }

        public void RegisteredUIExtensionSiteHandler(object sender, RegisterUIExtensionSiteEventArgs args)
        {
            // Runs for any registered site. InstallUIExtension itself checks that the routing
            // toolbar site now exists.
            UIContext.Send(InstallUIExtensions);
        }

        public void UnregisteringUIExtensionSiteHandler(object sender, RegisterUIExtensionSiteEventArgs args)
        {
            UIContext.Send(() =>
            {
                // Only the routing toolbar site matters here; other sites being unregistered leave
                // the entries installed.
                if (args.UIExtensionSite == "StationUIExtensionSites.RoutingViewToolbarDropDown")
                {
                    UninstallUIExtensions();
                }
            });
        }

        /// <summary>
        /// Builds the strategy's UI lazily on first request and reuses it afterwards.
        /// </summary>
        private void RoutingItem_CreateUI(object sender, CreateUIEventArgs e)
        {
            ExtensionInfo ei = GetExtensionInfo((IRoutingViewToolbarDropDownItem)sender);
            if (ei.UI == null)
            {
                try
                {
                    ei.UI = ei.Strategy.CreateUI();
                }
                catch (Exception ex)
                {
                    _log.Error(ex.Message, ex);
                    // On failure e.RoutingUI stays unset and ei.UI stays null, so the next
                    // CreateUI request tries again.
                    return;
                }
            }
            e.RoutingUI = ei.UI;
        }

        private void RoutingItem_IsUIVisibleChanged(object sender, EventArgs e)
        {
            ExtensionInfo ei = GetExtensionInfo((IRoutingViewToolbarDropDownItem)sender);
            // Forwards the item's current visibility to the strategy that owns it.
            ei.Strategy.OnUIVisibilityChanged(ei.RoutingItem.IsUIVisible);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only the disposing path does work, and only once. Calling it with false does nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (!_disposed)
                {
                    _workItem.EventTopics["GlobalCabEvents.RegisteredUIExtensionSite"].RemoveSubscription(this, "RegisteredUIExtensionSiteHandler");
                    _workItem.EventTopics["GlobalCabEvents.UnregisteringUIExtensionSite"].RemoveSubscription(this, "UnregisteringUIExtensionSiteHandler");
                    // Uninstalls before clearing the list so that installed items are removed from
                    // the site and their strategies dispose their UI.
                    UninstallUIExtensions();
                    _extensionInfos.Clear();
                    _disposed = true;
                }
            }
        }
    }
}
