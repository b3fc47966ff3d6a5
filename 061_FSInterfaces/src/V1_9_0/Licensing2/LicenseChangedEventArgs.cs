/*
 * Event data carrying the licensing Feature that changed, fixed once by the constructor.
 */
using System;

namespace FSInterfaces.V1_9_0.Licensing2
{
    public class LicenseChangedEventArgs : EventArgs
    {
        public LicenseChangedEventArgs(Feature feature)
        {
            Feature = feature;
        }

        public Feature Feature { get; private set; }
    }
}
