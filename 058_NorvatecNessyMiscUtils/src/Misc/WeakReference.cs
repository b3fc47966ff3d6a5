namespace Norvatec.Nessy.Misc.Utils.Misc
{
    /// <summary>
    /// Typed weak reference: <see cref="Target"/> is null once the referenced object has been
    /// collected.
    /// </summary>
    public sealed class WeakReference<T> where T : class
    {
        private readonly System.WeakReference _reference;

        public WeakReference(T target)
        {
            _reference = new System.WeakReference(target);
        }

        public T Target
        {
            get { return _reference.Target as T; }
        }
    }
}
