/*
 * Provides debug-only logging to a text file for line algorithm classes. Both public helpers get
 * the path from GetDebugLogPath and do nothing when it returns null. Calls to them are dropped
 * from builds that do not define DEBUG. AssemblyLineAlg removes the file before writing, so each
 * line determination starts a fresh log.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace lib.SD.LineAlgorithm.DataCommon
{
    /// <summary>
    /// The base class for all the line algorithm classes for commont functions,
    /// e.g., helper functions for debugging.
    /// </summary>
    public abstract class LineAlgAbstract
    {
        #region protected-ForDebug functions

        /// <summary>
        /// Writes the given data into the debug log file.
        /// </summary>
        /// <param name="data"></param>
        [Conditional("DEBUG")]
        internal void ForDebugWriteOnFile(String data)
        {
            var path = GetDebugLogPath();
            // Null means the log directory is missing, so logging is skipped rather than creating
            // the directory.
            if (path == null) return;
            if (!File.Exists(path))
            {
                // Only a newly created file gets the header line and blank line; later writes just
                // append the data.
                using (StreamWriter sw = File.CreateText(path))
                {
                    sw.WriteLine("GraphDebugFile");
                    sw.WriteLine();
                    sw.Write(data);
                }
            }
            else
            {
                using (StreamWriter sw = File.AppendText(path))
                {
                    sw.Write(data);
                }
            }
        }

        [Conditional("DEBUG")]
        internal void ForDebugRemoveDebugFile()
        {
            var path = GetDebugLogPath();
            if (path == null) return;
            if (File.Exists(path))
            {
                File.Delete(path);
            }
        }

        private string GetDebugLogPath()
        {
            string logDirectoryPath = @"C:\Temp";
            var logicLineAlgorithmLogDirectoryPath = Path.Combine(logDirectoryPath, "LogicLineAlgLogs");
            // Only the directory must exist; the log file itself is created on the first write.
            if (Directory.Exists(logicLineAlgorithmLogDirectoryPath)==false) return null;
            return Path.Combine(logicLineAlgorithmLogDirectoryPath, "DebugLog_ForLineAlg.txt");
        }
        #endregion protected-ForDebug functions
    }
}
