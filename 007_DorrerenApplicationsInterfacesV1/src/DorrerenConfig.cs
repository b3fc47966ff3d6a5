/*
 * Carries an application's saved state as two raw byte arrays, one for configuration and one for
 * the UI. The parameterless constructor leaves both arrays null.
 */
using System;

namespace Dorreren.Applications.Interfaces.V1_0_0
{
    [System.Diagnostics.DebuggerDisplay("Type = {GetType().Name}, ConfigStream = {ConfigStream.Length}, UIStream = {UIStream.Length}")]
    public class DorrerenConfig
    {
        public DorrerenConfig()
        {
        }

        public DorrerenConfig(byte[] dorrerenConfigStream, byte[] dorrerenUIStream)
        {
            this.ConfigStream = dorrerenConfigStream;
            this.UIStream = dorrerenUIStream;
        }

        public byte[] ConfigStream { get; set; }

        public byte[] UIStream { get; set; }

        public override string ToString()
        {
            // The `?.` on UIStream means a null UI array prints as a blank count rather than a
            // number.
            return string.Format("Cfg Stream: {0} bytes; UI Stream: {1} bytes", this.ConfigStream.Length, this.UIStream?.Length);
        }
    }
}
