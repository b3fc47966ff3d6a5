/*
 * Adapts an IFunctionBlockConfigDialog to IConfigDialog. Each inserted page's view model is passed
 * to the wrapped dialog, and the PageComponent is kept here so it can be disposed when the wrapped
 * dialog raises its close event.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;

namespace NessyFE.EncoderUI.Factory
{
    internal sealed class DorrerenAppGenConfigDialog : IConfigDialog
    {
        private IFunctionBlockConfigDialog _impl;
        readonly List<PageComponent> _pages = new List<PageComponent>();

        public DorrerenAppGenConfigDialog(IFunctionBlockConfigDialog impl)
        {
            _impl = impl;
            _impl.OnFunctionBlockConfigDialogClose += Impl_FunctionBlockConfigImplClose;
        }

        /// <summary>
        /// Detaches itself and drops the wrapped dialog before disposing the pages, so this handler
        /// runs at most once per subscription.
        /// </summary>
        private void Impl_FunctionBlockConfigImplClose(object sender, DialogResult result)
        {
            _impl.OnFunctionBlockConfigDialogClose -= Impl_FunctionBlockConfigImplClose;
            _impl = null;

            DisposeAllConfigPages();
        }

        private void DisposeAllConfigPages()
        {
            foreach (var page in _pages)
            {
                page.Dispose();
            }
            _pages.Clear();
        }

        public void InsertConfigPage(PageComponent page, bool isActive, bool isAlwaysAtTheEnd, IFunctionBlockInOutParamter fbInOut)
        {
            _pages.Add(page);
            // The view model must implement IFunctionBlockConfigPage, or the cast throws after the
            // page is already tracked.
            _impl.InsertConfigPage(null, fbInOut, (IFunctionBlockConfigPage)page.ViewModel, null, isActive, false, true, isAlwaysAtTheEnd);
        }
    }
}
