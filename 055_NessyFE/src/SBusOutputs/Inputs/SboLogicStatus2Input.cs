namespace NessyFE.SBusOutputs.Inputs
{
    // remark: body of this class is in SboLogicStatus2Input.designer.cs
}
