namespace Norvatec.FSTool.Services.Interfaces
{
    /// <summary>
    /// User rights and lock files that mark folders in use.
    /// </summary>
    public interface ISecurityInfoService
    {
        bool CheckCurrentUserAdminRights();

        bool CheckFolderWriteAccess(string path);

        bool Lock(string path);

        bool Unlock(string path);

        bool IsLocked(string path);

        bool IsLockedByAnyProcess(string path);
    }
}
