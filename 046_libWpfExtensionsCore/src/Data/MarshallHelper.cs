using System.Windows.Threading;

namespace lib.WpfExtensions.Core.Data
{
    /// <summary>
    /// Runs actions through an optional marshaller.
    /// </summary>
    public static class MarshallHelper
    {
        internal static void Execute(this Marshaller marshaller, System.Action actionToMarshall)
        {
            // Without a marshaller the action runs at once on the calling thread.
            if (marshaller == null)
                actionToMarshall();
            else
                marshaller.Invoke(actionToMarshall);
        }

        /// <summary>
        /// Converts a dispatcher to a blocking marshaller that is usable by many UIData methods.
        /// Can be safely used for UIData instances, that are created and manipulated in an other thread
        /// than the presenting code.
        /// 
        /// Careful: Calling any UIData method like SetValue in the presentation code of a UIData in an
        /// other thread might (will) lead to a deadlock if you use a blocking marshaller.
        /// </summary>
        public static Marshaller ToBlockingMarshaller(this Dispatcher dispatcher, DispatcherPriority priority = DispatcherPriority.Normal)
        {
            return actionToMarshall => dispatcher.Invoke(priority, actionToMarshall);
        }

        /// <summary>
        /// Converts a dispatcher to a non blocking marshaller that is usable by many UIData methods.
        /// Can be safely used for UIData instances, that are created and manipulated in the same thread
        /// as the presenting code.
        /// </summary>
        public static Marshaller ToNonBlockingMarshaller(this Dispatcher dispatcher, DispatcherPriority priority = DispatcherPriority.Normal)
        {
            return actionToMarshall => dispatcher.BeginInvoke(priority, actionToMarshall);
        }
    }
}
