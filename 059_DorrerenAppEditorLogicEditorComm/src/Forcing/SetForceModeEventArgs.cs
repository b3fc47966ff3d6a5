/*
 * Tells a handler whether force mode should start or stop, and lets the handler report back
 * through IsForceModeChanged, which stays false until set.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.Forcing
{
    public class SetForceModeEventArgs
    {
        private readonly bool _startForceMode;
        private bool _isForceModeChanged;

        public SetForceModeEventArgs(bool startForceMode)
        {
            _startForceMode = startForceMode;
        }

        public bool StartForceMode
        {
            get { return _startForceMode; }
        }

        public bool IsForceModeChanged
        {
            get { return _isForceModeChanged; }
            set { _isForceModeChanged = value; }
        }
    }
}
