/*
 * Describes a cloneable function entry with name, function ID and version, string parameters read
 * and written by name, a protection area byte mask, and an event for parameter changes.
 */
using System;
using System.Collections.Generic;

namespace FSInterfaces.V1_6_1.Element
{
    public interface INessyFE : ICloneable
    {
        string Name { get; }
        ushort FunctionId { get; }
        byte MajorVersion { get; }
        byte MinorVersion { get; }

        String this[String paramName] { get; set; }
        IEnumerable<String> Parameters { get; }

        IEnumerable<byte> ProtectionAreaMask { get; }

        event EventHandler<NessyFEParamChangedEventArgs> ParameterChanged;
    }
}
