/*
 * Declares a disposable config page with an ID, minimum size, sort index and UI object, which is
 * initialised with its hosting dialog.
 */
using System;
using System.Drawing;

namespace FSInterfaces.V1_6_1.Module.ConfigPages
{
    public interface IConfigPage : IDisposable
    {
        string ID { get; }
        Size MinimumSize { get; }
        object UI { get; }
        int SortIndex { get; }

        void Init(IConfigDialog configDialog);
    }
}
