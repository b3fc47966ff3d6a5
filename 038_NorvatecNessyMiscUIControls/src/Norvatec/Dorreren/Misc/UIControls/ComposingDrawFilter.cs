/*
 * Merges several Infragistics draw filters into one. GetPhasesToFilter ORs together the phases
 * each child asks for, and DrawElement hands a phase only to the children that ask for it, ORing
 * their answers, so one child returning true is enough for the composite to claim the phase.
 * Children run in list order. The list is created on the first read of Filters, so a composer that
 * was never filled reports DrawPhase.None and returns false.
 */
using System.Collections.Generic;
using Infragistics.Win;
using Norvatec.Nessy.Misc.Utils;

namespace Norvatec.Dorreren.Misc.UIControls
{
    public sealed class ComposingDrawFilter : IUIElementDrawFilter
    {
        private List<IUIElementDrawFilter> _filters;

        public IList<IUIElementDrawFilter> Filters
        {
            get
            {
                if (_filters == null)
                    _filters = new List<IUIElementDrawFilter>();

                return _filters;
            }
        }
        #region IUIElementDrawFilter Member

        public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
        {
            DrawPhase result = DrawPhase.None;

            if (_filters != null)
            {
                // The same drawParams is passed by ref to each child, so one child's changes are
                // seen by the next.
                foreach (IUIElementDrawFilter filter in _filters)
                    result |= filter.GetPhasesToFilter(ref drawParams);
            }
            return result;
        }

        public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
        {
            bool result = false;

            if (_filters != null)
            {
                foreach (IUIElementDrawFilter filter in _filters)
                {
                    // A child is called only if it requests drawPhase for this element.
                    if ((filter.GetPhasesToFilter(ref drawParams) & drawPhase) != DrawPhase.None)
                    {
                        // The OR does not short-circuit: every child that requested the phase
                        // still draws after an earlier one has returned true.
                        result |= filter.DrawElement(drawPhase, ref drawParams);
                    }
                }
            }

            return result;
        }
        #endregion
        public override string ToString()
        {
            // Reports 0 when Filters was never read.
            return StringHelper.Format("{0} filters", _filters != null ? _filters.Count : 0);
        }
    }
}
