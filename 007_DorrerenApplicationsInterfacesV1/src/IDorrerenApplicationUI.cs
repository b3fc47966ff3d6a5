using System;

namespace Dorreren.Applications.Interfaces.V1_0_0
{
    public interface IDorrerenApplicationUI
    {
        System.Windows.Controls.Control UI { get; }

        bool IsDirty { get; }

        /// <summary>
        /// Takes settings and screen state together, as produced by SaveDorrerenStream.
        /// </summary>
        void LoadDorrerenStream(DorrerenConfig config);

        DorrerenConfig SaveDorrerenStream();

        void ResetDirty();

        void SetReadOnly(bool readOnly);

        /// <summary>
        /// Raised on edits, the signal for a host to read IsDirty again.
        /// </summary>
        event EventHandler Changed;

        void ChangeLanguage(System.Globalization.CultureInfo cultureInfo);
    }
}
