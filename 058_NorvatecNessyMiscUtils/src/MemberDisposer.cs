using System;
using System.Collections;

namespace Norvatec.Nessy.Misc.Utils
{
    /// <summary>
    /// These helpers skip objects that do not implement IDisposable, including null, without
    /// throwing.
    /// </summary>
    public static class MemberDisposer
    {
        /// <summary>
        ///     Disposes the given member variable if it is not null
        ///     and sets it to null.
        /// </summary>
        /// <remarks>
        ///     This methods makes it possible to do things like:
        ///     <code>MemberDisposer.Dispose(ref font); MemberDisposer.Dispose(ref bitmap);</code>
        ///     instead of
        ///     <code>if(font != null) font.Dispose();</code>
        ///     <code>if(bitmap != null) bitmap.Dispose();</code>
        ///     which is rather annoying in IDisposable.Dispose().
        /// </remarks>
        public static void Dispose<T>(ref T memberVariable)
          where T : class
        {
            IDisposable disp = memberVariable as IDisposable;
            if (disp != null)
                disp.Dispose();

            // Clearing the reference means a second call does nothing, so calling this twice is
            // harmless.
            memberVariable = null;
        }

        /// <summary>
        ///     Disposes all items in the given collection.
        /// </summary>
        public static void DisposeItems(IEnumerable collection)
        {
            if (collection == null)
                return;

            // Disposes the items but leaves them in the collection; a null collection is ignored.
            foreach (Object item in collection)
            {
                IDisposable disp = item as IDisposable;
                if (disp != null)
                    disp.Dispose();
            }
        }

        /// <summary>
        ///     Disposes the given member variable if it is not null.
        /// </summary>
        /// <remarks>
        ///     This method works just as <see cref="Dispose{T}(ref T)"/> but doesn't set the variable to null.
        /// </remarks>
        public static void DisposeIfNotNull(object anyObject)
        {
            IDisposable disp = anyObject as IDisposable;
            if (disp != null)
                disp.Dispose();
        }
    }
}
