namespace FSInterfaces.V1.Station.Fdt.Persistence
{
    /// <summary>
    /// Creation and loading of the station instance of a DTM.
    /// </summary>
    public interface IStationStorage
    {
        void CreateInstance(string fdtName, string data);
        void LoadInstance(string data);
        /// <summary>
        /// Returns the station instance as data for the project.
        /// </summary>
        string SaveInstance();
        /// <summary>
        /// Called when all child DTMs have been loaded.
        /// </summary>
        void AfterChildrenLoaded();
    }
}
