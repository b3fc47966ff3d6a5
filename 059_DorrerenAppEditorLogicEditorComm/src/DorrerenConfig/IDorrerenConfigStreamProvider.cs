/*
 * Exposes one loaded configuration in several forms: hex strings for the normal and the simulation
 * stream, the sequence as a Stream and as a byte array, the function element sections before,
 * inside and after it, and their sizes and offsets. LoadFromDorrerenConfigStream takes the raw
 * bytes, and diagnosis streams are read and written per Alignment.
 */
using System.IO;
using Dorreren.FE.Data;
using System.Collections.Generic;

namespace Dorreren.AppEditor.LogicEditor.Common.DorrerenConfig
{
    public interface IDorrerenConfigStreamProvider
    {
        string SimulationStreamAsHexString { get; }
        string StreamAsHexString { get; }
        Stream DorrerenSequenceStream { get; }
        long DorrerenSequenceStreamSize { get; }
        /// <summary>
        /// Size of the sections placed before and after the sequence, counted apart from
        /// DorrerenSequenceStreamSize.
        /// </summary>
        long DorrerenPreAndPostSequenceStreamSize { get; }
        List<object> DorrerenBaseFEList { get; }
        byte[] DorrerenSequenceByteArray { get; }
        void LoadFromDorrerenConfigStream(byte[] dorrerenConfigStream);
        byte[] DorrerenFunctionElementByteArray { get; }
        byte[] PostFunctionElementByteArray { get; }
        byte[] PreFunctionElementByteArray { get; }
        /// <summary>
        /// Diagnosis data is read back as a byte array but stored from a Stream, and output
        /// diagnosis has its own setter with the same Alignment key.
        /// </summary>
        byte[] GetDorrerenDiagnosisStream(Alignment alignment);
        void SetDorrerenDiagnosisStream(Alignment alignment, Stream stream);
        void SetDorrerenOutputDiagnosisStream(Alignment alignment, Stream stream);
        long GetAllowedFunctionElementExecutionTime();

        int ExpectedProcessDataLength { get; }
        int ExceptedDiagnosisLength { get; }
        long PreFeListOffset { get; }
        long PostFeListOffset { get; }
    }
}
