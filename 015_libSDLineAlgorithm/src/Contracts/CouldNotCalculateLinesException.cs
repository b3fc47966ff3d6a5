using System;

namespace lib.SD.LineAlgorithm.Contracts
{
    /// <summary>
    /// An exception to notify the user of this lib, something went 
    /// wrong during the calculation of the lines.
    /// </summary>
    public class CouldNotCalculateLinesException : Exception
    {
        #region Konstruktoren

        /// <summary>
        /// These constructors mirror the standard Exception ones. DetermineLines returns instances
        /// of this type instead of throwing them.
        /// </summary>
        public CouldNotCalculateLinesException()
        {
        }

        public CouldNotCalculateLinesException(string message)
            : base(message)
        {
        }

        public CouldNotCalculateLinesException(string message, Exception inner)
            : base(message, inner)
        {
        }

        #endregion Konstruktoren
    }
}
