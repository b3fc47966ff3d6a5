namespace FSInterfaces.V1.Station.Fdt.ModuleList
{
    /// <summary>
    /// The station's list of modules, kept in step with the child DTMs of the frame.
    /// </summary>
    public interface IStationModuleList
    {
        /// <summary>
        /// Returns the insert info with the address the station would really insert at.
        /// </summary>
        InsertDtmInfo AdjustInsertInfo(InsertDtmInfo insertInfo);
        bool CanInsertDtm(InsertDtmInfo insertInfo);
        void InsertDtm(InsertDtmInfo insertInfo);
        bool CanRemoveDtm(DtmAddress dtmAddress);
        void RemoveDtm(DtmAddress dtmAddress);
    }
}
