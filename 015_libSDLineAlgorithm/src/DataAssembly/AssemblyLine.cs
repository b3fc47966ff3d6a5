namespace lib.SD.LineAlgorithm.DataAssembly
{
    /// <summary>
    /// The main class to retrieve the coordinates of the line drawing :-)
    /// </summary>
    public class AssemblyLine<Tconnection>
    {
        #region Konstruktoren

        /// <summary>
        /// Usefull for Unittests, I guess that there will
        /// be more data in future, so a simple constructor may be
        /// misleading.
        /// </summary>
        public AssemblyLine()
        {
        }

        #endregion Konstruktoren
    }
}
