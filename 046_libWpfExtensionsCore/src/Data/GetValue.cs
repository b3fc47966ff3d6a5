/*
 * Holds one value read: the UIData, its original value and the value to hand back. The constructor
 * and setters are internal, so outside code can only replace the result, through
 * OverrideReturnValue.
 */
namespace lib.WpfExtensions.Core.Data
{
    public sealed class GetValue
    {
        internal GetValue()
        {
        }

        public UIData UIData
        {
            get; internal set;
        }

        public object OriginalValue
        {
            get; internal set;
        }

        public object ReturnValue
        {
            get; internal set;
        }

        public void OverrideReturnValue(object value)
        {
            this.ReturnValue = value;
        }

        public override string ToString()
        {
            return string.Format("Return {0}", this.ReturnValue);
        }
    }
}
