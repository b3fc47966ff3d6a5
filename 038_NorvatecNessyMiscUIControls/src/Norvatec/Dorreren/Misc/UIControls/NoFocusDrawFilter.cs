/*
 * An Infragistics draw filter that claims the focus phase for every element and returns true, so
 * no focus rectangle gets drawn.
 */
using Infragistics.Win;

namespace Norvatec.Dorreren.Misc.UIControls
{
    public sealed class NoFocusDrawFilter : IUIElementDrawFilter
    {
        #region IUIElementDrawFilter Member

        public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
        {
            return true;
        }

        public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
        {
            return DrawPhase.BeforeDrawFocus;
        }
        #endregion
    }
}
