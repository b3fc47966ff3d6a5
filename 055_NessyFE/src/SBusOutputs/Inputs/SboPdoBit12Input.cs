namespace NessyFE.SBusOutputs.Inputs
{
    // remark: body of this class is in SboPdoBit12Input.designer.cs
}
