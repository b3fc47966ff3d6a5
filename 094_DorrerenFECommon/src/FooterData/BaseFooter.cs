using System;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;

namespace Dorreren.FE.Common.FooterData
{
    /// <summary>
    /// Base of the footer providers of the FE pages: a page shows GetFooterData() and refreshes it when the
    /// footer raises FooterInformationChanged (BaseFePageViewModel.FooterProvider).
    /// </summary>
    public abstract class BaseFooter : IDisposable
    {
        public event FooterInformationChangedHandler FooterInformationChanged;

        public abstract ContentFooterData GetFooterData();

        public void UpdateFooter()
        {
            FooterInformationChanged?.Invoke();
        }

        public virtual void Dispose()
        {
            FooterInformationChanged = null;
        }
    }
}
