/*
 * Exposes recorder values; ValuesChanged carries no data, so listeners must re-read Values.
 */
using System;
using System.Collections.Generic;

namespace Dorreren.LogicEditor.Interfaces
{
    public interface IDataRecorderValueProvider
    {
        IEnumerable<IDataRecorderValue> Values { get; }

        event Action ValuesChanged;
    }
}
