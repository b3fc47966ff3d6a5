namespace FSInterfaces.V1.Station.FlexiLink
{
    /// <summary>
    /// The FlexiLink mode of a station, and the EFI port a FlexiLink PI part belongs to (EfiA/EfiB name the ports 1/2).
    /// </summary>
    public enum FlexiLinkMode
    {
        EfiModeNotDefined,
        NoFlexiLink,
        NormalRun,
        EfiMode1,
        EfiMode2,
        Port1Efi,
        Port2Efi,
        All,
        Invalid,
        EfiA = Port1Efi,
        EfiB = Port2Efi,
    }
}
