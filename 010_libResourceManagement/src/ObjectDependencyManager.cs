using System;

namespace lib.ResourceManagement
{
    /// <summary>
    /// Packages, culture listeners and WPF targets are held weakly throughout this library. The
    /// clean-up collects the objects nothing else depends on any more, so their entries drop out
    /// and their resource files are released.
    /// </summary>
    internal static class ObjectDependencyManager
    {
        public static void CleanUp()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }
    }
}
