namespace NessyFETypes.DMonTimeCaptureType
{
    using System.CodeDom.Compiler;

    /// <summary>
    /// Values. Generator. Nessy.FE.Types.FEEnumType
    /// </summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public enum GlbTimeCaptureValuesEdgeOccurredValues : int
    {
        /// <summary>
        /// Id: 0x0
        /// </summary>
        NoEdgeDetected = 0x0,

        /// <summary>
        /// Id: 0x1
        /// </summary>
        OneEdge = 0x1,

        /// <summary>
        /// Id: 0x2
        /// </summary>
        TwoEdge = 0x2,

        /// <summary>
        /// Id: 0x3
        /// </summary>
        ThreeEdge = 0x3,
    }
}
