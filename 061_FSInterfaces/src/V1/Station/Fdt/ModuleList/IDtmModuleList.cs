namespace FSInterfaces.V1.Station.Fdt.ModuleList
{
    /// <summary>
    /// The DTM's side of the module list: the station changes the child DTMs through it.
    /// </summary>
    public interface IDtmModuleList
    {
        string GetChildDtm(DtmAddress dtmAddress);
        void InsertDtm(InsertDtmInfo insertInfo);
        void RemoveDtm(DtmAddress dtmAddress);
        void MoveDtm(DtmAddress dtmAddress, DtmAddress newDtmAddress);
    }
}
