/*
 * Holds the root collection of navigation items for binding and raises PropertyChanged when that
 * collection is replaced.
 */
using System.ComponentModel;
using Norvatec.Nessy.Misc.Utils;

namespace Norvatec.Nessy.Misc.UIControls
{
    public class NavigationViewModel : INotifyPropertyChanged
    {
        private NotifiableCollection<NavigationItem> _navigationItemList;

        /// <summary>
        /// Starts with an empty collection, so NavigationItemList is non-null until a caller sets
        /// it.
        /// </summary>
        public NavigationViewModel()
        {
            _navigationItemList = new NotifiableCollection<NavigationItem>();
        }

        public NotifiableCollection<NavigationItem> NavigationItemList
        {
            get
            {
                return _navigationItemList;
            }
            // A NavigationController built earlier keeps the old collection and its subscriptions.
            set
            {
                if (_navigationItemList != value)
                {
                    _navigationItemList = value;
                    OnPropertyChanged("NavigationItemList");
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
