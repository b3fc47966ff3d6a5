/*
 * Carries one read-write flag, false by default, that tells whether a verified state in the device
 * was dropped.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.LogicEditor
{
    public class DropVerifiedStateInDeviceEventArgs
    {
        private bool _istVerifiedStateDropped;

        public bool IstVerifiedStateDropped
        {
            get { return _istVerifiedStateDropped; }
            set { _istVerifiedStateDropped = value; }
        }
    }
}
