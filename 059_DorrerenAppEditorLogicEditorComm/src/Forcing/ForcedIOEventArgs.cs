/*
 * Carries the list of process-image bits to force to whoever handles the event, and lets that
 * handler report back through ForcedImageBitsCorrect whether the bits were correct; the flag stays
 * false until someone sets it.
 */
using System.Collections.Generic;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;

namespace Dorreren.AppEditor.LogicEditor.Common.Forcing
{
    public class ForcedIOEventArgs
    {
        private readonly IList<IForcedImageBit> _bitListToForce;
        private bool _forcedImageBitsCorrect;

        public ForcedIOEventArgs(IList<IForcedImageBit> bitListToForce)
        {
            this._bitListToForce = bitListToForce;
            this._forcedImageBitsCorrect = false;
        }

        public IList<IForcedImageBit> BitListToForce
        {
            get { return _bitListToForce; }
        }

        public bool ForcedImageBitsCorrect
        {
            get { return _forcedImageBitsCorrect; }
            set { _forcedImageBitsCorrect = value; }
        }
    }
}
