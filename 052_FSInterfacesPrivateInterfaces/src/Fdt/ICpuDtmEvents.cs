/*
 * Declares an event carrying the DTM address of a changed child parameter.
 */
using System;
using FSInterfaces.V1.Station.Fdt;

namespace FSInterfaces.PrivateInterfaces.Fdt
{
    public interface ICpuDtmEvents
    {
        event Action<DtmAddress> ChildParameterChanged;
    }
}
