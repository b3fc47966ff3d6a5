using System;
using System.Diagnostics;

namespace FSInterfaces.V1_9_0.Licensing
{
    /// <summary>
    /// Indicates the status of `CodeMeter`.
    /// </summary>
    [DebuggerDisplay("Type = {GetType().Name}, OK = {OK}, Text = {Text}")]
    [Obsolete("Use FSInterfaces.V1_9_0.Licensing2")]
    public class CodeMeterStatus
    {
        /// <summary>
        /// Gets or sets a value indicting whether CodeMeter is valid or invalid. Nullable, so that clients can check it really has been set (not just not set to a value).
        /// </summary>
        public bool? OK
        {
            // Treat null as not yet determined, which is distinct from false. Check HasValue
            // before reading Value.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the descriptive text that can be used for GUIs.
        /// </summary>
        public string Text 
        { 
            // Text is independent of OK; nothing here keeps the two consistent.
            get; 
            set; 
        }
    }
}
