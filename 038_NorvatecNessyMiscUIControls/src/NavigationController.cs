/*
 * Watches a tree of navigation items for IsActive changes, re-raises them as ActiveItemChanged,
 * and lets callers read or move the active selection. The constructor hooks one handler onto the
 * model's top-level collection and, recursively, onto each Children collection present at that
 * moment; collections added or replaced later are not watched. Every IsActive change, to true or
 * false, reaches the handler through NotifiableCollection.ItemChanged, so one ActiveItem
 * assignment can raise the event several times: once per item cleared, then once for the new item.
 */
using System.Collections.ObjectModel;
using System.Linq;

namespace Norvatec.Nessy.Misc.UIControls
{
    public class NavigationController
    {
        private readonly NavigationViewModel _model;
        private readonly ObservableCollection<NavigationItem> _navigationItemList;

        public delegate void ActiveEventChangedEventHandler(object sender, NavigationItem navigationItem);

        public event ActiveEventChangedEventHandler ActiveItemChanged;

        public NavigationController(NavigationViewModel model)
        {
            _model = model;
            _model.NavigationItemList.ItemChanged += NavigationItemListOnItemChanged;
            RecursiveAddEventHandlers(_model.NavigationItemList);
            _navigationItemList = model.NavigationItemList;
        }

        /// <summary>
        /// Walks the tree depth-first, subscribing each non-null Children collection at every
        /// level, while the ActiveItem setter only looks two levels deep.
        /// </summary>
        private void RecursiveAddEventHandlers(NotifiableCollection<NavigationItem> navigationItemList)
        {
            foreach (var navigationItem in navigationItemList)
            {
                if (navigationItem.Children != null)
                {
                    navigationItem.Children.ItemChanged += NavigationItemListOnItemChanged;
                    RecursiveAddEventHandlers(navigationItem.Children);
                }
            }
        }

        /// <summary>
        /// Matches the property name case-insensitively; the sender is the collection that owns the
        /// changed item, so the reported Index is looked up in that collection to get the item.
        /// </summary>
        private void NavigationItemListOnItemChanged(object sender, NotifyCollectionChangeEventArgs notifyCollectionChangeEventArgs)
        {
            if (notifyCollectionChangeEventArgs.PropertyName.ToLowerInvariant() == "isactive")
            {
                var navigationList = sender as NotifiableCollection<NavigationItem>;
                if (navigationList != null)
                {
                    NavigationItem item = navigationList[notifyCollectionChangeEventArgs.Index];
                    if (ActiveItemChanged != null)
                    {
                        ActiveItemChanged(this, item);
                    }
                }
            }
        }

        public ObservableCollection<NavigationItem> NavigationItemList
        {
            get { return _navigationItemList; }
        }

        /// <summary>
        /// Reports the top-level entry, not the child: if only a child of item A is active, A is
        /// returned; with nothing active at the first two levels, First throws
        /// InvalidOperationException.
        /// </summary>
        public NavigationItem ActiveItem
        {
            get
            {
                return _navigationItemList.First(x => x.IsActive || (x.Children != null && x.Children.Any(y => y.IsActive)));
            }
            set
            {
                // Top-level items and their direct children are deactivated; deeper descendants keep
                // their state. A null value throws after the others are cleared.
                int count = _navigationItemList.Count(x => x.IsActive);

                if (count > 0)
                {
                    var activeItems = from navigationItem in _navigationItemList
                                      where navigationItem.IsActive
                                         select navigationItem;

                    foreach (var item in activeItems)
                    {
                        item.IsActive = false;
                    }
                }

                // ToList snapshots the active children before any IsActive is changed, so the
                // handlers that run on each change see a fixed list.
                foreach (var child in _navigationItemList.Where(x => x.Children != null).SelectMany(x => x.Children).Where(x => x.IsActive).ToList())
                {
                    child.IsActive = false;
                }

                value.IsActive = true;
            }
        }
    }
}
