namespace NessyFE.SBusOutputs.Inputs
{
    // remark: body of this class is in SboPdoBit15Input.designer.cs
}
