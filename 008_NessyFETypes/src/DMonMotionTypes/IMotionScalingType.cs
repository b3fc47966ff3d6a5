/*
 * Shared read view of motion scaling, served directly by GlbMotionScalingType and through nested
 * Scaling and Axis members by GlbXMotionScalingType.
 */
using System;
using System.ComponentModel;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;

namespace NessyFETypes.DMonMotionTypes
{
    public interface IMotionScalingType : IFEType, ICloneable, INotifyPropertyChanged
    {
        FEEnumType<GlbMotionScalingAxisTypeValues> AxisType { get; }
        FENumericType<long> PosFactor { get; }
        FENumericType<long> SpeedFactor { get; }
    }
}
