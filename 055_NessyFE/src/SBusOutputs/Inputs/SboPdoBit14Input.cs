namespace NessyFE.SBusOutputs.Inputs
{
    // remark: body of this class is in SboPdoBit14Input.designer.cs
}
