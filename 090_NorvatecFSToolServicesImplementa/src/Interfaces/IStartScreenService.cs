using System;
using Norvatec.FSTool.Services.Interfaces.Messages;

namespace Norvatec.FSTool.Services.Interfaces
{
    /// <summary>
    /// The support pages of the start screen and the update of their content.
    /// </summary>
    public interface IStartScreenService
    {
        void Initialize();

        void InLanguageChanged(object sender, EventArgs e);

        event Action<SupportContentChangedMessage> OutContentChanged;

        event Action OutContentUpdateStarted;

        event Action OutContentUpdateCompleted;
    }
}
