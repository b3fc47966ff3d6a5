/*
 * Carries the item about to become selected in a list control; Cancel, inherited from
 * CancelEventArgs, lets a handler refuse the change.
 */
namespace Norvatec.Dorreren.Misc.UIControls
{
    public sealed class FSListControlSelectedItemChangingEventArgs : System.ComponentModel.CancelEventArgs
    {
        #region implementation
        readonly FSListItem _newItem;
        public FSListItem NewItem { get { return _newItem; } }
        #endregion
        #region construction
        public FSListControlSelectedItemChangingEventArgs(FSListItem newItem)
        {
            _newItem = newItem;
        }
        #endregion
    }
}
