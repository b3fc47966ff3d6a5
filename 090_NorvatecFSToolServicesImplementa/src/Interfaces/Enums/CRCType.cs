namespace Norvatec.FSTool.Services.Interfaces.Enums
{
    /// <summary>
    /// Kind of check sum given for an archive (attribute "crctype" of the downloads file).
    /// </summary>
    public enum CRCType
    {
        Crc32,
        BackupAfterUnPack
    }
}
