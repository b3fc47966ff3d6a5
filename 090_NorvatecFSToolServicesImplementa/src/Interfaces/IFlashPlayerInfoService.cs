namespace Norvatec.FSTool.Services.Interfaces
{
    /// <summary>
    /// The installed flash player version.
    /// </summary>
    public interface IFlashPlayerInfoService
    {
        double GetFlashPlayerVersion();

        bool IsFlashPlayerAvailable { get; }
    }
}
