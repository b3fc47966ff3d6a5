namespace NessyFE.SBusOutputs.Inputs
{
    // remark: body of this class is in SboPdoBit11Input.designer.cs
}
