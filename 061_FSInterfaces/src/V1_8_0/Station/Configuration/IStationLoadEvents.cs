using System;

namespace FSInterfaces.V1_8_0.Station.Configuration
{
    /// <summary>
    /// Publishes information about loading operations of the station (opening a project, upload a project from DCS and importing FSP files)
    /// The information can be used to start/finalize tasks which must be done after loading a project etc.
    /// </summary>
    public interface IStationLoadEvents
    {
        /// <summary>
        /// True between StartingLoad and FinishedLoad.
        /// </summary>
        bool IsLoading { get; }

        /// <summary>
        /// Raised before each load, import or upload.
        /// </summary>
        event Action<LoadOperation> StartingLoad;

        /// <summary>
        /// Pairs with StartingLoad for the same operation.
        /// </summary>
        event Action<LoadOperation> FinishedLoad;
    }


    /// <summary>
    /// The kind of load operation.
    /// </summary>
    public enum LoadOperation
    {
        LoadProject,
        Upload,
        Import,
    }

}
