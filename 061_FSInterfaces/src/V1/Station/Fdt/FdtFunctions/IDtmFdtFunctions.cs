namespace FSInterfaces.V1.Station.Fdt.FdtFunctions
{
    /// <summary>
    /// The FDT functions of the DTMs below the station.
    /// </summary>
    public interface IDtmFdtFunctions
    {
        FdtFunctionInfoCollection GetFdtFunctions(DtmAddress dtmAddress);
        void InvokeFdtFunction(DtmAddress dtmAddress, FdtFunctionInfo fdtFunction);
    }
}
