using System;
using FSInterfaces.V1.Station.FlexiLink;

namespace FSInterfaces.V1_4_1.Station.FlexiLink
{
    /// <summary>
    /// Event args for events that are carrying only a FlexiLink letter.
    /// </summary>
    public class FlexiLinkLetterEventArgs : EventArgs
    {
        /// <summary>
        /// Returns the FlexiLink letter.
        /// </summary>
        public FlexiLinkLetter Letter { get; private set; }

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        /// <param name="letter">The FlexiLink letter.</param>
        public FlexiLinkLetterEventArgs(FlexiLinkLetter letter)
        {
            // Letter is set once here and is read-only afterwards. A null letter is stored as
            // given.
            this.Letter = letter;
        }

        /// <summary>
        /// Returns a debugging string.
        /// </summary>
        /// <returns>A debugging string.</returns>
        public override string ToString()
        {
            // Relies on the letter's own ToString. A null letter prints as "Letter = ".
            return string.Format("Letter = {0}", this.Letter);
        }
    }
}
