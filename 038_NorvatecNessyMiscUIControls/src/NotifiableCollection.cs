/*
 * Extends ObservableCollection so that a property change on any contained item is re-raised as
 * ItemChanged with the item's index and property name. Each insert, replace, remove and clear
 * moves the subscription to PropertyChanged along with the item, so only items currently held are
 * listened to.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Norvatec.Nessy.Misc.UIControls
{
    public class NotifiableCollection<T> : ObservableCollection<T> where T : class, INotifyPropertyChanged
    {
        public event System.EventHandler<NotifyCollectionChangeEventArgs> ItemChanged;
       
        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            item.PropertyChanged += ItemPropertyChanged;
        }

        protected override void RemoveItem(int index)
        {
            Items[index].PropertyChanged -= ItemPropertyChanged;
            base.RemoveItem(index);
        }

        /// <summary>
        /// Unsubscribes the outgoing item before the replace and subscribes whatever now sits at
        /// the index.
        /// </summary>
        protected override void SetItem(int index, T item)
        {
            Items[index].PropertyChanged -= ItemPropertyChanged;
            base.SetItem(index, item);
            Items[index].PropertyChanged += ItemPropertyChanged;
        }

        /// <summary>
        /// Collection.ClearItems does not go through RemoveItem, so every item is unsubscribed here
        /// first.
        /// </summary>
        protected override void ClearItems()
        {
            foreach (var item in Items)
            {
                item.PropertyChanged -= ItemPropertyChanged;
            }

            base.ClearItems();
        }

        /// <summary>
        /// IndexOf returns the first match, so an item held twice reports the first index and,
        /// being subscribed twice, raises ItemChanged twice.
        /// </summary>
        private void ItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var item = sender as T;
            OnItemChanged(IndexOf(item), e.PropertyName);
        }

        private void OnItemChanged(int index, string propertyName)
        {
            if (ItemChanged != null)
            {
                ItemChanged(this, new NotifyCollectionChangeEventArgs(index, propertyName));
            }
        }
    }

    public class NotifyCollectionChangeEventArgs : PropertyChangedEventArgs
    {
        public int  Index { get; set; }

        public NotifyCollectionChangeEventArgs(int index, string propertyName): base(propertyName)
        {
            Index = index;
        }
    }
}
