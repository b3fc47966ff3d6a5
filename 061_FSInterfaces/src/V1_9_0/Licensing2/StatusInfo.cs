using System.Diagnostics;

namespace FSInterfaces.V1_9_0.Licensing2
{
    /// <summary>
    /// Indicates the status of a module's licensing 
    /// using the `CodeMeter` mechanism.
    /// </summary>
    [DebuggerDisplay("Type = {GetType().Name}, OK = {OK}, Text = {Text}")]
    public class StatusInfo
    {
        /// <summary>
        /// Gets or sets a value indicting whether the license information is OK.
        /// Nullable, so that clients can check it really has been set
        /// (not just not set to a value).
        /// </summary>
        public bool? OK
        {
            // Three states: null (never set), true and false. Reading Value without checking
            // HasValue throws when the status is unset.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the descriptive text that can be used for GUIs.
        /// </summary>
        public string Text
        {
            // Text is separate from OK and may be null even when OK is set.
            get;
            set;
        }
    }
}
