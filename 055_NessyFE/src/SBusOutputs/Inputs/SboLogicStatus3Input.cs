namespace NessyFE.SBusOutputs.Inputs
{
    // remark: body of this class is in SboLogicStatus3Input.designer.cs
}
