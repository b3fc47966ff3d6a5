/*
 * Extends an editable process-image bit with its function element's addressing (relative address,
 * I/O offset, type ID). It adds input wiring from a source element number and offset, and error
 * messages for reports.
 */
using System.Collections.Generic;
using FSInterfaces.V1.PI;
using FSInterfaces.V1_6_2.PI;

namespace Dorreren.LogicEditor.Interfaces
{
    public interface IAppGeneratorPIBit : IEditablePIBit
    {
        short RelativeFEAddress { get; }

        byte IOOffset { get; }

        int FETypeId { get; }

        void WireInput(short sourceFENumber, byte sourceFEOffset);
        object FE { get; }

        bool IsUndefined { get; }

        PIBitType BitType { get; }

        IList<string> GetCustomErrorMessagesForReport();
    }
}
