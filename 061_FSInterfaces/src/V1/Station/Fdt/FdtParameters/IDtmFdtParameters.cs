/*
 * Reads named parameters by DTM address; ChildParameterChanged passes the address of the changed
 * child.
 */
using System;

namespace FSInterfaces.V1.Station.Fdt.FdtParameters
{
    public interface IDtmFdtParameters
    {
        string RequestParameter(DtmAddress dtmAddress, string parameterName);
        event Action<DtmAddress> ChildParameterChanged;
    }
}
