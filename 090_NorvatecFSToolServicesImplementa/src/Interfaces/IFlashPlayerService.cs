using System.Windows.Forms;

namespace Norvatec.FSTool.Services.Interfaces
{
    /// <summary>
    /// Plays a flash file in a host control.
    /// </summary>
    public interface IFlashPlayerService
    {
        Control PlayFlashFile(string path, Control flashHost);
    }
}
