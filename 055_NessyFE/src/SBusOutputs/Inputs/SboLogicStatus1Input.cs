namespace NessyFE.SBusOutputs.Inputs
{
    // remark: body of this class is in SboLogicStatus1Input.designer.cs
}
