/*
 * Adds wrap-around Period and Offset to the motion scaling view; GlbXMotionScalingType implements
 * it by returning its own WrapAround member.
 */
using NessyFETypes.DMonMotionTypes;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using System.CodeDom.Compiler;
using NessyFETypes.DMonExtendedMotionTypes;

namespace NessyFETypes.DMonMotionTypes
{
    public interface IXMotionScalingType : IMotionScalingType
    {
        GlbXMotionScalingWrapAroundType WrapAround { get; }
    }
}
