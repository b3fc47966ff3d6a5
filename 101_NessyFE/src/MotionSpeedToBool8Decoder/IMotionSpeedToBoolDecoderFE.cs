/*
 * Contract for a cloneable function element that exposes one motion input, its scaling type and an
 * error-bit flag.
 */
namespace NessyFE.MotionSpeedToBool8Decoder
{
    public interface IMotionSpeedToBoolDecoderFE : Dorreren.FE.Interfaces.IFEBase, System.ICloneable
    {
        NessyFETypes.DMonMotionTypes.IMotionScalingType MotionScaling { get; }
        bool IsErrorBitSet { get; }
        Dorreren.FE.Interfaces.IFEInput MotionIn { get; }
        /// <summary>
        /// Yields the online elements for the motion input, selected by the given in/out parameter
        /// description.
        /// </summary>
        System.Collections.Generic.IEnumerable<Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.FunctionElementOnlineElement> GetMotionInOnlineElements(Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.IInOutParamter inOutDescription);
    }
}
