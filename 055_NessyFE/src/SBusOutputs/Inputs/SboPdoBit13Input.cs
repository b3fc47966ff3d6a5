namespace NessyFE.SBusOutputs.Inputs
{
    // remark: body of this class is in SboPdoBit13Input.designer.cs
}
