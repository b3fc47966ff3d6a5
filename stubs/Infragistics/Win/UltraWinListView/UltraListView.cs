// Small stand-in for the Infragistics WinForms list view (Infragistics.Win.UltraWinListView), written from the
// repository's callers: the icon selector's list of image items (value, tag, image) with active/selected items and a
// double-click event, built on the plain WinForms ListView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public enum UltraListViewStyle
    {
        Tile
    }

    public enum SelectionType
    {
        Single
    }

    public class UltraListViewItemSettings
    {
        private readonly UltraListView _owner;
        private DefaultableBoolean _allowEdit;
        private SelectionType _selectionType;

        internal UltraListViewItemSettings(UltraListView owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// Both appearances are only stored in this stub and are never used for drawing, unlike
        /// Infragistics, which paints the active and the selected item with them.
        /// </summary>
        public Appearance ActiveAppearance { get; set; }

        public Appearance SelectedAppearance { get; set; }

        /// <summary>False: item texts cannot be edited.</summary>
        public DefaultableBoolean AllowEdit
        {
            get => _allowEdit;
            set { _allowEdit = value; _owner.LabelEdit = value == DefaultableBoolean.True; }
        }

        /// <summary>Whether the selection stays visible while the list has no focus.</summary>
        public bool HideSelection
        {
            get => _owner.HideSelection;
            set => _owner.HideSelection = value;
        }

        /// <summary>Single: only one item can be selected.</summary>
        public SelectionType SelectionType
        {
            get => _selectionType;
            set { _selectionType = value; _owner.MultiSelect = false; }
        }
    }

    public class UltraListViewDetailsSettings
    {
        /// <summary>
        /// These three flags are only stored in this stub and change nothing in the list, unlike
        /// Infragistics, where they let the user move, size and sort columns.
        /// </summary>
        public bool AllowColumnMoving { get; set; }

        public bool AllowColumnSizing { get; set; }

        public bool AllowColumnSorting { get; set; }
    }

    public class UltraListViewIconsSettings
    {
        private readonly UltraListView _owner;

        internal UltraListViewIconsSettings(UltraListView owner)
        {
            _owner = owner;
        }

        /// <summary>Size of the item images.</summary>
        public Size ImageSize
        {
            get => _owner.Images.ImageSize;
            set => _owner.SetImageSize(value);
        }

        /// <summary>
        /// ItemSize and Spacing are only stored in this stub and do not change the item layout,
        /// unlike Infragistics, which sizes and spaces the icons with them.
        /// </summary>
        public Size ItemSize { get; set; }

        public Size Spacing { get; set; }
    }

    public class UltraListViewThumbnailsSettings
    {
        public Size ImageSize { get; set; }
    }

    /// <summary>An item was double-clicked (the list's selected items tell which).</summary>
    public class ItemDoubleClickEventArgs : EventArgs
    {
    }

    public delegate void ItemDoubleClickEventHandler(object sender, ItemDoubleClickEventArgs e);

    /// <summary>An entry of the list: its text is <see cref="Value"/>, its image is Appearance.Image.</summary>
    public class UltraListViewItem
    {
        private object _value;

        public UltraListViewItem()
        {
            ListViewItem = new ListViewItem { Tag = this };
            Appearance = new Appearance();
            Appearance.Changed += (s, e) => Owner?.ApplyImage(this);
        }

        internal ListViewItem ListViewItem { get; }

        internal UltraListView Owner { get; set; }

        public object Tag { get; set; }

        public object Value
        {
            get => _value;
            set
            {
                _value = value;
                ListViewItem.Text = value?.ToString() ?? string.Empty;
            }
        }

        public Appearance Appearance { get; }
    }

    public class UltraListViewItemsCollection : IEnumerable<UltraListViewItem>
    {
        private readonly UltraListView _owner;

        internal UltraListViewItemsCollection(UltraListView owner)
        {
            _owner = owner;
        }

        public UltraListViewItem Add(UltraListViewItem item)
        {
            item.Owner = _owner;
            _owner.ApplyImage(item);
            _owner.BaseItems.Add(item.ListViewItem);
            return item;
        }

        public IEnumerator<UltraListViewItem> GetEnumerator() =>
            _owner.BaseItems.Cast<ListViewItem>().Select(i => (UltraListViewItem)i.Tag).ToList().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class UltraListViewSelectedItemsCollection
    {
        private readonly List<UltraListViewItem> _items;

        internal UltraListViewSelectedItemsCollection(IEnumerable<UltraListViewItem> items)
        {
            _items = items.ToList();
        }

        public int Count => _items.Count;

        public UltraListViewItem this[int index] => _items[index];
    }

    public class UltraListView : ListView, ISupportInitialize
    {
        private UltraListViewStyle _view;

        public UltraListView()
        {
            Images = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(32, 32) };
            LargeImageList = Images;
            base.View = System.Windows.Forms.View.LargeIcon;
            MultiSelect = false;
            Items = new UltraListViewItemsCollection(this);
            ItemSettings = new UltraListViewItemSettings(this);
            ViewSettingsIcons = new UltraListViewIconsSettings(this);
        }

        internal ImageList Images { get; }

        internal ListViewItemCollection BaseItems => base.Items;

        public new UltraListViewItemsCollection Items { get; }

        public UltraListViewItemSettings ItemSettings { get; }

        public UltraListViewDetailsSettings ViewSettingsDetails { get; } = new UltraListViewDetailsSettings();

        public UltraListViewIconsSettings ViewSettingsIcons { get; }

        public UltraListViewThumbnailsSettings ViewSettingsThumbnails { get; } = new UltraListViewThumbnailsSettings();

        /// <summary>Tile: each item is shown as its image with the text below.</summary>
        public new UltraListViewStyle View
        {
            get => _view;
            // Whatever style is set, the underlying view stays LargeIcon in this stub, so the tile
            // layout that Infragistics draws for Tile is never shown.
            set
            {
                _view = value;
                base.View = System.Windows.Forms.View.LargeIcon;
            }
        }

        /// <summary>The item that has the focus; setting it also selects it and scrolls it into view.</summary>
        public UltraListViewItem ActiveItem
        {
            get => FocusedItem?.Tag as UltraListViewItem;
            set
            {
                if (value?.Owner != this)
                    return;
                foreach (ListViewItem item in base.SelectedItems)
                    item.Selected = false;
                value.ListViewItem.Selected = true;
                value.ListViewItem.Focused = true;
                value.ListViewItem.EnsureVisible();
            }
        }

        public new UltraListViewSelectedItemsCollection SelectedItems =>
            new UltraListViewSelectedItemsCollection(base.SelectedItems.Cast<ListViewItem>().Select(i => (UltraListViewItem)i.Tag));

        public event ItemDoubleClickEventHandler ItemDoubleClick;

        void ISupportInitialize.BeginInit() => BeginUpdate();

        void ISupportInitialize.EndInit() => EndUpdate();

        internal void SetImageSize(Size size)
        {
            if (Images.ImageSize == size)
                return;
            Images.Images.Clear();
            Images.ImageSize = size;
            foreach (var item in Items)
                ApplyImage(item);
        }

        internal void ApplyImage(UltraListViewItem item)
        {
            if (!(item.Appearance.Image is Image image))
            {
                item.ListViewItem.ImageIndex = -1;
                return;
            }
            Images.Images.Add(image);
            item.ListViewItem.ImageIndex = Images.Images.Count - 1;
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (GetItemAt(e.X, e.Y)?.Tag is UltraListViewItem)
                ItemDoubleClick?.Invoke(this, new ItemDoubleClickEventArgs());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Images.Dispose();
            base.Dispose(disposing);
        }
    }
}
