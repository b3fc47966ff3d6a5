/*
 * Serves as the view-model for an extender that shows a list of IComplexListItem entries with a
 * lock state, joining them to a commit delegate and lock callbacks that the owner supplies. The
 * lock state is not stored here: IsLocked reads it through GetLockCall and writes it through
 * SetLockCall. Reading Items has side effects: a ComplexListItem whose live value moved since its
 * snapshot may set the lock and then renews its snapshots. Command runs the commit, releases the
 * lock and refreshes the bindings. The constructor subscribes to the static
 * BaseFeConfigViewModel.HideSuggestionsEvent, and only Dispose unsubscribes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using lib.WpfExtensions.Core.Command;
using lib.WpfExtensions.Core.Tools;
using Dorreren.FE.Common.ViewModels;
using Norvatec.Nessy.Misc.ControlExtenderLib.Contracts;

namespace Dorreren.FE.Common.EasyApps
{
    public sealed class UiComplexExtenderData : IUiComplexExtenderData, INotifyPropertyChanged, IDisposable
    {
        private readonly Commit _commit;
        private ObservableCollection<IComplexListItem> _items;
        /// <summary>
        /// Static, so it is shared by every instance. When it is false, value changes found in the
        /// Items getter never set the lock, but the value snapshots are still renewed.
        /// </summary>
        public static bool EnableSetLockGettingValue = true;

        private bool _suppressPopup;
        private bool _showLockButton;
        private bool _showValueDiffersImg;
        /// <summary>
        /// Starts visible, unlike the other flags, which the constructor sets explicitly.
        /// </summary>
        private bool _showExtender = true;
        private ExtenderLevel _extenderMode;

        /// <summary>
        /// Optional; every use in this class checks it for null first.
        /// </summary>
        public UiComplexExtenderData.SetLockCallback SetLockCall { get; set; }
        public UiComplexExtenderData.GetLockCallback GetLockCall { get; set; }

        public UiComplexExtenderData(Commit commit)
        {
            _commit = commit;
            Items = new ObservableCollection<IComplexListItem>();
            Command = DelegateCommand.New(ApplyValue, CanExecute);
            SuppressPopup = false;
            ShowLockButton = true;
            ExtenderMode = ExtenderLevel.ApplicationParam;
            // The static event keeps this instance reachable and its handler active until Dispose
            // removes the handler.
            BaseFeConfigViewModel.HideSuggestionsEvent += OnHideSuggestionsEvent;
        }

        private void OnHideSuggestionsEvent(bool showSuggestions)
        {
            // The event argument is copied straight into SuppressPopup, which always raises a
            // notification.
            SuppressPopup = showSuggestions;
        }

        private bool CanExecute()
        {
            return true;
        }

        /// <summary>
        /// The order matters: commit first, then release the lock, then UpdateData, so the bindings
        /// re-read the lock and the items after the commit has taken effect.
        /// </summary>
        private void ApplyValue()
        {
            _commit();
            if (SetLockCall != null)
                SetLockCall(this, false);
            UpdateData();
        }

        public void UpdateData()
        {
            NotifyPropertyChanged("ShowExtender");
            NotifyPropertyChanged("IsLocked");
            NotifyPropertyChanged("Items");
            // OfType skips other IComplexListItem implementations, and they receive no item
            // notifications.
            foreach (ComplexListItem item in _items.OfType<ComplexListItem>())
            {
                item.UpdateData();
            }
        }

        /// <summary>
        /// Refills the existing collection instead of replacing it, so the bound instance stays the
        /// same; each Add also raises CollectionChanged.
        /// </summary>
        public void AddItems(IEnumerable<IComplexListItem> items)
        {
            Items.Clear();
            foreach (var item in items) Items.Add(item);
            NotifyPropertyChanged("Items");
        }

        public ObservableCollection<IComplexListItem> Items
        {
            get
            {
                // Example: an item's value goes from "5" to "7" while it is unlocked, with both
                // callbacks set and the flag enabled. The getter locks, snapshots the buffered
                // value and then takes "7" as the old value, so the next read does not lock again.
                foreach (IComplexListItem item in _items)
                {
                    ComplexListItem uiItem = item as ComplexListItem;
                    if (uiItem != null && uiItem.ValueDifferentToOldValue())
                    {
                        // If the extender is already locked, or a callback is missing, only the
                        // value snapshot is renewed, and OldBufferedValue keeps its earlier value.
                        if (SetLockCall != null && GetLockCall != null &&
                            !GetLockCall(this) && EnableSetLockGettingValue)
                        {
                            SetLockCall(this, true);
                            uiItem.CleanUpOldBufferedValue();
                        }
                        uiItem.CleanUpOldValue();
                    }
                }
                return _items;
            }
            set
            {
                // This is reference equality: assigning the same collection raises no
                // notification.
                if (_items == value)
                    return;

                _items = value;
                NotifyPropertyChanged("Items");
            }
        }

        public bool ShowExtender
        {
            get
            {
                return _showExtender;
            }
            set
            {
                if (_showExtender == value)
                    return;

                _showExtender = value;
                NotifyPropertyChanged("ShowExtender");
            }
        }

        public bool IsLocked
        {
            get
            {
                // Without GetLockCall the extender reports itself as unlocked.
                return GetLockCall != null && GetLockCall(this);
            }
            set
            {
                if (SetLockCall != null)
                    SetLockCall(this, value);

                // Locking renews every ComplexListItem's buffered snapshot; unlocking leaves the
                // snapshots alone.
                if (value)
                {
                    foreach (ComplexListItem item in _items.OfType<ComplexListItem>())
                    {
                        item.CleanUpOldBufferedValue();
                    }
                }

                // Runs even when SetLockCall is null, so the views re-read a lock state that may
                // not have changed.
                UpdateData();
            }
        }

        public ICommand Command { get; set; }

        public bool SuppressPopup
        {
            get
            {
                return _suppressPopup;
            }
            set
            {
                // Unlike ShowExtender, this setter and the ones below notify even when the value
                // is unchanged.
                _suppressPopup = value;
                NotifyPropertyChanged("SuppressPopup");
            }
        }

        public bool ShowLockButton
        {
            get
            {
                return _showLockButton;
            }
            set
            {
                _showLockButton = value;
                NotifyPropertyChanged("ShowLockButton");
            }
        }

        public bool ShowValueDiffersImg
        {
            get
            {
                return _showValueDiffersImg;
            }
            set
            {
                _showValueDiffersImg = value;
                NotifyPropertyChanged("ShowValueDiffersImg");
            }
        }

        public ExtenderLevel ExtenderMode
        {
            get
            {
                return _extenderMode;
            }
            set
            {
                _extenderMode = value;
                NotifyPropertyChanged("ExtenderMode");
            }
        }

        public bool IsImplicitParam { get; set; }

        public delegate void Commit();

        public delegate void SetLockCallback(UiComplexExtenderData source, bool lockValue);
        public delegate bool GetLockCallback(UiComplexExtenderData source);

        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        /// <summary>
        /// Removes only the static event handler; the items, callbacks and commit delegate are left
        /// as they are.
        /// </summary>
        public void Dispose()
        {
            BaseFeConfigViewModel.HideSuggestionsEvent -= OnHideSuggestionsEvent;
        }
    }
}
