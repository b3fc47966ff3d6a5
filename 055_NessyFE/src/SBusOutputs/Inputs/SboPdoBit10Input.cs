namespace NessyFE.SBusOutputs.Inputs
{
    // remark: body of this class is in SboPdoBit10Input.designer.cs
}
