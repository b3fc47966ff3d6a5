/*
 * Holds one pending write to a UIData: the old value, the proposed new value and the store to
 * write into. Nothing reaches the store until CommitValue is called, either with NewValue or with
 * a replacement value.
 */
namespace lib.WpfExtensions.Core.Data
{
    public sealed class SetValue
    {
        private readonly IUIDataValueStore _valueStore;

        internal SetValue(IUIDataValueStore valueStore)
        {
            _valueStore = valueStore;
        }

        public UIData UIData
        {
            get; internal set;
        }

        public object OldValue
        {
            get; internal set;
        }

        public object NewValue
        {
            get; internal set;
        }

        public void CommitValue()
        {
            this.CommitValue(this.NewValue);
        }

        /// <summary>
        /// Each call forwards to the store, keyed by UIData. Whether writing an equal value raises
        /// a change depends on the store.
        /// </summary>
        public void CommitValue(object newValue)
        {
            _valueStore.SetValue(this.UIData, newValue);
        }

        public override string ToString()
        {
            return string.Format("{0} => {1}", this.OldValue, this.NewValue);
        }
    }
}
