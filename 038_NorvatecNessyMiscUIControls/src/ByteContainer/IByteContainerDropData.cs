namespace Norvatec.Nessy.Misc.UIControls.ByteContainer
{
    // When the container is dropped on a ByteDrawable, calls the 
    // IByteContainerDropData.SetDropTarget() method to work drag-related logic.
    public interface IByteContainerDropData
    {
        /// <summary>
        /// This is checked before SetDropTarget is called on the same ByteDrawable.
        /// </summary>
        bool CanDropAt(ByteDrawable byteDrawable);
        void SetDropTarget(ByteDrawable byteDrawable);
    }
}
