/*
 * Reports a new value for a numbered field. A handler may overwrite Value, but the setter ignores
 * anything outside 0 to 255: setting 300 keeps the old value.
 */
using System;
using Norvatec.Nessy.Misc.Utils;

namespace Norvatec.Dorreren.Misc.UIControls
{
    public sealed class FieldChangedEventArgs : EventArgs
    {
        readonly int _field;
        public int Field
        {
            get { return _field; }
        }
        int _newValue;
        public int Value
        {
            get { return _newValue; }
            set
            {
                if (value < 0 || value > 255)
                    return;

                _newValue = value;
            }
        }
        internal FieldChangedEventArgs(int field, int newValue)
        {
            _field = field;
            // The constructor skips the range check, so the initial Value may lie outside 0 to
            // 255.
            _newValue = newValue;
        }
        public override string ToString()
        {
            return StringHelper.Format("{0} = {1}", Field, Value);
        }
    }
}
