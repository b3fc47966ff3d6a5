/*
 * Lets callers write throw new X(...).PreThrow(), so that in debug builds a debugger assertion
 * fires with the exception's message before the throw. The assertion is skipped when
 * AssertionsDisabled is set. The static constructor sets it when the upper-cased process name
 * contains either of two fixed markers.
 */
using System;
using System.Diagnostics;

namespace Dorreren.FE.Helper
{
    public static class ErrorHandler
    {
        static ErrorHandler()
        {
            string processName = Process.GetCurrentProcess().ProcessName.ToUpper();
            AssertionsDisabled = processName.Contains("JETBRAINS") || processName.Contains("NUNIT");
        }

        public static bool AssertionsDisabled { get; set; }

        internal static Exception PreThrow(this Exception err)
        {
            return PreThrow(err, err.Message);
        }

        internal static Exception PreThrow(this Exception err, string assertionMessage)
        {
            AssertFail(err.Message);
            return err;
        }

        [Conditional("DEBUG")]
        internal static void AssertFail(string message)
        {
            if (!AssertionsDisabled)
                System.Diagnostics.Debug.Fail(message);
        }
    }
}
