namespace FSInterfaces.V1.Module.Atab
{
    /// <summary>
    /// Type code field: designation of unit. The value 0 stands for an undefined type code (see TypeCode.Undefined).
    /// </summary>
    public enum DesignationOfUnitValue
    {
        FlexiControllerPlatform = 1,
    }
}
