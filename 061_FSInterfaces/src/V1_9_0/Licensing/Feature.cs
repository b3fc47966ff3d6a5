/*
 * Enumerates features for the obsolete licensing API; its Obsolete attribute points to Licensing2.
 */
using System;

namespace FSInterfaces.V1_9_0.Licensing
{
    [Obsolete("Use FSInterfaces.V1_9_0.Licensing2")]
    public enum Feature
    {
        None = 0,
        FsdAutomatedDownload = 1,
        FsdCompatibilityMode = 2,
        FSD_S14 = 3,
        [Obsolete]
        FsdCreateFactoryApp = 4,
    }
}
