namespace Norvatec.Nessy.Misc.UIControls.ByteContainer
{
    // When the ByteContainer can be dragged and dropped to a TrashDrawable, 
    // ITrashDropData.SetDroppedToTrash() is called to take care of drag-related logic.
    // Classes that don't implement this interface can still be dropped into the trash,
    // in which case, CanDropToTrash() will always return true with no side effects.
    public interface ITrashDropData
    {
        /// <summary>
        /// Called after CanDropToTrash returns true, to apply whatever side effects the drop has on
        /// the source data.
        /// </summary>
        void SetDroppedToTrash();
        bool CanDropToTrash();
    }
}
