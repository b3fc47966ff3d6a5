namespace Norvatec.FSTool.Services.Interfaces
{
    /// <summary>
    /// Check sum over all files of a folder and its sub folders.
    /// </summary>
    public interface ICheckSumService
    {
        int CalculateFolderCheckSum(string path);
    }
}
