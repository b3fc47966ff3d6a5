using System.ComponentModel;
using Dorreren.FE.TypedObjects;
using Dorreren.FE.Types;
using Dorreren.FE.Interfaces;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NessyFE.PositionCrossCheck.Parameters;

namespace NessyFE.PositionCrossCheck.Diagspace
{
    [GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class NFpccDiagspaceInfoType : FEBitFieldType
    {
        public static readonly FETypeId TypeIdValue = FETypeId.SubType;
    
        public NFpccDiagspaceInfoType()
            : base(GetMembers())
        {
            Name = "Info";
            Description = "Diagnostic Information";
            TypeId = TypeIdValue;
        }
    
        private static IEnumerable<IFEType> GetMembers()
        {
                yield return new FEEnumType<NFpccDiagspaceInfoRelPosInterpolationModeValues>(2) { Name = "RelPosInterpolationMode", DefaultValue = NFpccDiagspaceInfoRelPosInterpolationModeValues.Invalid, Value = NFpccDiagspaceInfoRelPosInterpolationModeValues.Invalid, Description = "State machine " };
                yield return new FEBoolType() { Name = "AbsolutePositionWarningStatus", DefaultValue = true, Value = true, Description = "Status of the Absolute Position Warning" };
                yield return new FEBoolType() { Name = "AbsolutePositionCheckStatus", DefaultValue = true, Value = true, Description = "Status of the Absolute Position Crosscheck" };
                yield return new FEBoolType() { Name = "RelativePositionWarningStatus", DefaultValue = true, Value = true, Description = "Status of the Relative Position Warning" };
                yield return new FEBoolType() { Name = "RelativePositionCheckStatus", DefaultValue = true, Value = true, Description = "Status of the Relative Position Chrosscheck" };
                yield return new FEBoolType() { Name = "InterpolatedRelPosValid", DefaultValue = false, Value = false, Description="InterpolatedRelPosValid" };            
                yield return new FEBoolType() { Name = "InterpolatedAbsPosValid", DefaultValue = false, Value = false, Description = "InterpolatedAbsPosValid" };        

            yield break;
        }
    
    
        public FEEnumType<NFpccDiagspaceInfoRelPosInterpolationModeValues> RelPosInterpolationMode
        {
            get
            {
                return Get<FEEnumType<NFpccDiagspaceInfoRelPosInterpolationModeValues>>("RelPosInterpolationMode");
            }
        }
        public FEBoolType AbsolutePositionWarningStatus
        {
            get
            {
                return Get<FEBoolType>("AbsolutePositionWarningStatus");
            }
        }
        public FEBoolType AbsolutePositionCheckStatus
        {
            get
            {
                return Get<FEBoolType>("AbsolutePositionCheckStatus");
            }
        }
        public FEBoolType RelativePositionWarningStatus
        {
            get
            {
                return Get<FEBoolType>("RelativePositionWarningStatus");
            }
        }
        public FEBoolType RelativePositionCheckStatus
        {
            get
            {
                return Get<FEBoolType>("RelativePositionCheckStatus");
            }
        }
        public FEBoolType InterpolatedRelPosValid
        {
            get
            {
                return Get<FEBoolType>("InterpolatedRelPosValid");
            }
        }
        public FEBoolType InterpolatedAbsPosValid
        {
            get
            {
                return Get<FEBoolType>("InterpolatedAbsPosValid");
            }
        }
    }


}
