/*
 * Holds the display and state data for one entry of the navigation tree and raises PropertyChanged
 * for each setter that stores a new value; writing an equal value raises nothing. Children makes
 * the tree: a non-null NotifiableCollection of further items turns an item into a group.
 * StatusIcon and LockStatusIcon depend on IsExpanded, so IsExpanded raises notifications for both,
 * and IsVisible is exposed to bindings through the derived ItemVisibility. IsActive notifications
 * travel through the owning NotifiableCollection to NavigationController.
 */
using System.ComponentModel;
using System.Windows;
using Norvatec.Nessy.Misc.Utils;

namespace Norvatec.Nessy.Misc.UIControls
{
    public class NavigationItem : INotifyPropertyChanged
    {
        private string _itemName;
        private string _itemIcon;
        private string _statusIcon;
        private string _lockStatusIcon;
        private UIElement _itemViewReference;
        private NotifiableCollection<NavigationItem> _childItems;
        private bool _isActive;
        private bool _isExpanded;

        private bool _isVisible = true;
        private string _toolTipStatusIcon;
        private string _toolTipLockStatusIcon;

        public string ItemName
        {
            get
            {
                return _itemName;
            }
            set
            {
                if (_itemName != value)
                {
                    _itemName = value;
                    OnPropertyChanged("ItemName");
                }
            }
        }

        public string ItemIcon
        {
            get
            {
                return _itemIcon;
            }
            set
            {
                if (_itemIcon != value)
                {
                    _itemIcon = value;
                    OnPropertyChanged("ItemIcon");
                }
            }
        }

        /// <summary>
        /// An expanded item with a Children collection hides its status icon by returning null,
        /// even when one is stored; the stored value comes back once IsExpanded turns false.
        /// </summary>
        public string StatusIcon
        {
            get
            {
                if (this.IsExpanded && this.Children != null)
                {
                    return null;
                }
                return _statusIcon;
            }
            set
            {
                if (_statusIcon != value)
                {
                    _statusIcon = value;
                    OnPropertyChanged("StatusIcon");
                }
            }
        }

        public string ToolTipStatusIcon
        {
            get
            {
                return _toolTipStatusIcon;
            }
            set
            {
                if (_toolTipStatusIcon != value)
                {
                    _toolTipStatusIcon = value;
                    OnPropertyChanged("ToolTipStatusIcon");
                }
            }
        }

        /// <summary>
        /// Same rule as StatusIcon: null while expanded with children, otherwise the stored icon.
        /// </summary>
        public string LockStatusIcon
        {
            get 
            {
                if (this.IsExpanded && this.Children != null)
                {
                    return null;
                }
                return _lockStatusIcon;
            }
            set
            {
                if (_lockStatusIcon != value)
                {
                    _lockStatusIcon = value;
                    OnPropertyChanged("LockStatusIcon");
                }
            }
        }

        public string ToolTipLockStatusIcon
        {
            get 
            {
                return _toolTipLockStatusIcon; 
            }
            set 
            {
                if (_toolTipLockStatusIcon != value)
                {
                    _toolTipLockStatusIcon = value;
                    OnPropertyChanged("ToolTipLockStatusIcon");
                }
            }
        }

        public bool IsVisible
        {
            get
            {
                return _isVisible;
            }
            // The notification names ItemVisibility rather than IsVisible, so bindings on the
            // derived Visibility value re-read it.
            set
            {
                if (_isVisible != value)
                {
                    _isVisible = value;
                    OnPropertyChanged("ItemVisibility");
                }
            }
        }

        public Visibility ItemVisibility
        {
            get
            {
                // Hidden keeps the item's layout space in WPF; a false value leaves a gap rather
                // than collapsing the row.
                return IsVisible ? Visibility.Visible : Visibility.Hidden;
            }
        }

        public UIElement ItemViewReference
        {
            get
            {
                return _itemViewReference;
            }
            set
            {
                if (_itemViewReference != value)
                {
                    _itemViewReference = value;
                    OnPropertyChanged("ItemViewReference");
                }
            }
        }

        public NotifiableCollection<NavigationItem> Children
        {
            get
            {
                return _childItems;
            }
            // A new collection assigned here is not subscribed by a NavigationController that was
            // built earlier.
            set
            {
                if (_childItems != value)
                {
                    _childItems = value;
                    OnPropertyChanged("Children");
                }
            }
        }

        public bool IsActive
        {
            get
            {
                return _isActive;
            }
            // A change here is what NavigationController reacts to, via the parent collection's
            // ItemChanged event.
            set
            {
                if (_isActive != value)
                {
                    _isActive = value;
                    OnPropertyChanged("IsActive");
                }
            }
        }

        public bool IsExpanded
        {
            get
            {
                return _isExpanded;
            }
            // Also raises StatusIcon and LockStatusIcon because their getters read IsExpanded and
            // would otherwise stay stale in bindings.
            set
            {
                if (_isExpanded != value)
                {
                    _isExpanded = value;
                    OnPropertyChanged("IsExpanded");
                    OnPropertyChanged("StatusIcon");
                    OnPropertyChanged("LockStatusIcon");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            EventHelper.Fire(PropertyChanged, this, propertyName);
        }
    }
}
