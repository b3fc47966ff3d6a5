// Stand-in for the Composite UI Application Block's WinForms parts (Microsoft.Practices.CompositeUI.WinForms), a
// small replacement written from the callers in this repository, not the maker's code: the deck workspace.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace Microsoft.Practices.CompositeUI.WinForms
{
    /// <summary>
    /// A control that shows one smart part (a control) at a time, filling it: Show puts the smart part on top of the
    /// deck (adding it the first time) and hides the others; Close takes it out and shows the one below it.
    /// </summary>
    public class DeckWorkspace : Control, IWorkspace
    {
        private readonly List<Control> _deck = new List<Control>();

        public void Show(object smartPart)
        {
            Control control = AsControl(smartPart);
            if (!Controls.Contains(control))
            {
                control.Dock = DockStyle.Fill;
                Controls.Add(control);
            }
            _deck.Remove(control);
            _deck.Add(control);
            foreach (Control other in _deck)
            {
                other.Visible = other == control;
            }
            control.BringToFront();
        }

        public void Close(object smartPart)
        {
            Control control = AsControl(smartPart);
            _deck.Remove(control);
            Controls.Remove(control);
            if (_deck.Count > 0)
            {
                Show(_deck[_deck.Count - 1]);
            }
        }

        private static Control AsControl(object smartPart)
        {
            Control control = smartPart as Control;
            if (control == null)
            {
                throw new ArgumentException("A deck workspace shows controls only.", "smartPart");
            }
            return control;
        }
    }
}

namespace Microsoft.Practices.CompositeUI.WinForms.UIElements
{
    using Microsoft.Practices.CompositeUI.UIElements;

    /// <summary>
    /// Adapters for tool strip items used as UI extension sites: an added item goes into the item's tool strip right
    /// after it (so items added one after another end up in reverse order behind the site's item).
    /// </summary>
    public class ToolStripUIAdapterFactory : IUIElementAdapterFactory
    {
        public bool Supports(object uiElement)
        {
            return uiElement is ToolStripItem;
        }

        public IUIElementAdapter GetAdapter(object uiElement)
        {
            if (!Supports(uiElement))
            {
                throw new ArgumentException("Only tool strip items are supported.", "uiElement");
            }
            return new ToolStripItemAdapter((ToolStripItem)uiElement);
        }

        private sealed class ToolStripItemAdapter : IUIElementAdapter
        {
            private readonly ToolStripItem _siteItem;

            public ToolStripItemAdapter(ToolStripItem siteItem)
            {
                _siteItem = siteItem;
            }

            public object Add(object uiElement)
            {
                ToolStripItem item = (ToolStripItem)uiElement;
                ToolStrip owner = _siteItem.Owner;
                if (owner == null)
                {
                    throw new InvalidOperationException(string.Format("The site item '{0}' is on no tool strip.", _siteItem.Name));
                }
                owner.Items.Insert(owner.Items.IndexOf(_siteItem) + 1, item);
                return item;
            }

            public void Remove(object uiElement)
            {
                ToolStripItem item = (ToolStripItem)uiElement;
                if (item.Owner != null)
                {
                    item.Owner.Items.Remove(item);
                }
            }
        }
    }
}
