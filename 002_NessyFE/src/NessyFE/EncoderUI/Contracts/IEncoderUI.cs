/*
 * Public contract for an encoder configuration UI: it binds to an encoder front end, exposes a WPF
 * control with a preferred size, and tracks dirty and invalid state with change events. It also
 * supports read-only mode, language switching and extra navigation pages supplied as view-model
 * factories.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;

using NessyFE.Encoder.Contracts;
using Dorreren.FE.Common.ViewModels;


namespace NessyFE.EncoderUI.Contracts
{
    public interface IEncoderUI : IDisposable
    {
        void Bind(IEncoderFE fe);
        void ResetDirty();
        void SetReadOnly(bool readOnly);
        void ChangeLanguage(CultureInfo cultureInfo, bool showResourceIDs);

        Control UI { get; }

        bool IsDirty { get; }
        bool IsInvalid { get; }

        Size PreferredSize { get; }

        event EventHandler IsDirtyChanged;
        event EventHandler IsInvalidChanged;
		void AddPage(Func<INavigationPageViewModel> createViewModel);
    }
}
