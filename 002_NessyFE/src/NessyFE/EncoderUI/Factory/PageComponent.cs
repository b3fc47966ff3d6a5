/*
 * Bundles a page's view, view model and adapter so they can be disposed together. Dispose disposes
 * whichever of them implement IDisposable, in that order, and clears the fields, so the properties
 * return null afterwards.
 */
using System;


namespace NessyFE.EncoderUI.Factory
{
    internal sealed class PageComponent : IDisposable
    {
        private object _view;
        private object _viewModel;
        private object _viewAdapter;


        public PageComponent(object view, object viewModel, object viewAdapter)
        {
            _view = view;
            _viewModel = viewModel;
            _viewAdapter = viewAdapter;
        }

        public void Dispose()
        {
            Dispose(ref _view);
            Dispose(ref _viewModel);
            Dispose(ref _viewAdapter);
        }

        public object View { get { return _view; } }

        public object ViewModel { get { return _viewModel; } }

        public object ViewAdapter { get { return _viewAdapter; } }

        public bool IsInitiallyActive { get; set; }

        /// <summary>
        /// The ref parameter clears the caller's field, so a second Dispose call finds null and
        /// does nothing.
        /// </summary>
        private static void Dispose<T>(ref T objectToDispose)
          where T : class
        {
            var disposable = objectToDispose as IDisposable;
            if (disposable != null) disposable.Dispose();
            objectToDispose = null;
        }
    }
}
