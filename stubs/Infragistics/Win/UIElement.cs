// Small stand-in for the Infragistics WinForms controls (Infragistics.Win), written from the repository's callers:
// the element tree that callers hit-test (ElementFromPoint, GetContext, Parent) and the draw-filter contract.
using System;
using System.Drawing;

namespace Infragistics.Win
{
    /// <summary>
    /// A visible part of a control (the control itself, a tree node, a node's expansion indicator, ...).
    /// Elements are made on demand by the control that owns them; <see cref="GetContext"/> finds the object
    /// (node, item) an element or one of its ancestors stands for.
    /// </summary>
    public class UIElement
    {
        internal UIElement(UIElement parent, Rectangle rect, object context)
        {
            Parent = parent;
            Rect = rect;
            Context = context;
        }

        public UIElement Parent { get; }

        internal Rectangle Rect { get; }

        internal object Context { get; }

        /// <summary>The nearest context (this element first, then its ancestors) of the given type, or null.</summary>
        public object GetContext(Type type)
        {
            for (var element = this; element != null; element = element.Parent)
            {
                if (element.Context != null && type.IsInstanceOfType(element.Context))
                    return element.Context;
            }
            return null;
        }

        /// <summary>The deepest element under <paramref name="point"/> (control coordinates), or null outside this element.</summary>
        public virtual UIElement ElementFromPoint(Point point) => Rect.Contains(point) ? this : null;

        public override bool Equals(object obj) =>
            obj is UIElement other && other.GetType() == GetType() && Equals(other.Context, Context) && other.Rect == Rect;

        public override int GetHashCode() => (Context?.GetHashCode() ?? 0) ^ GetType().GetHashCode();
    }

    public class UIElementEventArgs : EventArgs
    {
        public UIElementEventArgs(UIElement element)
        {
            Element = element;
        }

        public UIElement Element { get; }
    }

    public delegate void UIElementEventHandler(object sender, UIElementEventArgs e);

    /// <summary>Drawing phases a draw filter can take over.</summary>
    [Flags]
    public enum DrawPhase
    {
        None = 0,
        BeforeDrawFocus = 1
    }

    /// <summary>What a draw filter gets for the element being drawn.</summary>
    public struct UIElementDrawParams
    {
    }

    /// <summary>Contract of a draw filter: which phases it wants and whether it drew a phase itself.</summary>
    public interface IUIElementDrawFilter
    {
        DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams);

        bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams);
    }
}
