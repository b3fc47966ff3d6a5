using Norvatec.FSTool.Services.Interfaces.Enums;

namespace Norvatec.FSTool.Services.Interfaces
{
    /// <summary>
    /// Extracts zip archives and checks their check sum.
    /// </summary>
    public interface IZipService
    {
        bool ExtractZipFile(string sourcePath, string targetPath, CRCType crcType);

        bool CheckCRC(string sourcePath, CRCType crcType, string crc);
    }
}
