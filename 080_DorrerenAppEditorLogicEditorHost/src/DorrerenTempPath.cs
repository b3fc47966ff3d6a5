/*
 * Counts users of the report temp-file creator: the first registration turns it on, and the
 * unregistration that brings the count back to zero turns it off.
 */
namespace Dorreren.AppEditor.LogicEditorHost
{
    using Dorreren.Reporting.Infrastructure;

    internal static class DorrerenTempPath
    {
        internal static int RegisterCount { get; set; }

        internal static void RegisterTempPath()
        {
            if (RegisterCount == 0)
            {
                ReportHelper.RegisterTempFileCreator();
            }

            RegisterCount++;
        }

        internal static void UnRegisterTempPath()
        {
            // Calls must pair with RegisterTempPath. For example, two registers and then two
            // unregisters move the count 2→1→0, so the creator is unregistered only on the second.
            RegisterCount--;

            if (RegisterCount == 0)
            {
                ReportHelper.UnregisterTempFileCreator();
            }
        }
    }
}
