namespace NessyFE.SBusOutputs.Inputs
{
    // remark: body of this class is in SboLogicStatus4Input.designer.cs
}
