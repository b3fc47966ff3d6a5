/*
 * Hosts content that has to live in a separate window. Once a template is applied inside a WPF
 * Window, the Content is taken out and placed in a GenericNativeControlOverlay that is sized and
 * positioned over PART_NativeControlPlacementTarget. When an ancestor Popup exists, its IsOpen is
 * bound one-way-to-source onto IsPopupOpen. That setter gives the overlay the popup's window
 * handle as native owner, or clears it. Loaded reapplies the owner each time the control enters a
 * tree.
 */
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Interop;

namespace lib.WpfExtensions.Core.Controls.Native
{
    [TemplatePart(Name = "PART_NativeControlPlacementTarget", Type = typeof (ContentPresenter))]
    public class GenericNativeControlHost : ContentControl
    {
        private GenericNativeControlOverlay _webBrowserOverlay;
        /// <summary>
        /// Set by SetupForUseInPopup. It decides whether the overlay's owner is the Popup or the
        /// Window, and how the overlay is first shown.
        /// </summary>
        private bool _isInsidePopup;
        private bool _isPopupOpen;
        /// <summary>
        /// Popup detection and the IsOpen binding run only once, on the first template application
        /// or Loaded, whichever comes first, because Loaded fires again each time the element is
        /// re-added to a tree.
        /// </summary>
        private bool _isSetup;

        static GenericNativeControlHost()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof (GenericNativeControlHost), new FrameworkPropertyMetadata(typeof (GenericNativeControlHost)));
        }

        public GenericNativeControlHost()
        {
            Loaded += OnLoaded;
        }

        private void OnLoaded(object sender, RoutedEventArgs routedEventArgs)
        {
            // Outside a Window, such as in a WinForms host, nothing is set up.
            if (!IsRunningInWpf()) { return; }

            if (!_isSetup)
            {
                SetupForUseInPopup();
                _isSetup = true;
            }
            SetPopupAsOverlayOwner();
        }

        /// <summary>
        /// This property is written by the Popup.IsOpen binding, not read by it. Only real changes
        /// reach the owner handling.
        /// </summary>
        public bool IsPopupOpen
        {
            get { return _isPopupOpen; }
            set
            {
                if (_isPopupOpen == value) { return; }

                _isPopupOpen = value;
                if (value) { SetPopupAsOverlayOwner(); }
                if (!value) { RemoveOverlayOwner(); }
            }
        }

        private void SetPopupAsOverlayOwner()
        {
            if (_webBrowserOverlay == null) { return; }

            // The HwndSource of this element is the native window it renders in, which inside a
            // popup is the popup's own window. Before that window exists there is no source, and
            // the call does nothing.
            var owner = PresentationSource.FromVisual(this) as HwndSource;
            if (owner == null) { return; }
            _webBrowserOverlay.HwndOwner = owner.Handle;
        }

        private void RemoveOverlayOwner()
        {
            if (_webBrowserOverlay == null) { return; }

            var interop = new WindowInteropHelper(_webBrowserOverlay);
            interop.Owner = IntPtr.Zero;
        }

        private void SetupForUseInPopup()
        {
            var popup = PopupHelper.GetPopupInVisualTree(this);
            if (popup == null) { return; }

            _isInsidePopup = true;

            var isPopupOpenBinding = new Binding("IsPopupOpen");
            isPopupOpenBinding.Mode = BindingMode.OneWayToSource;
            isPopupOpenBinding.Source = this;
            popup.SetBinding(Popup.IsOpenProperty, isPopupOpenBinding);
        }

        private bool IsRunningInWpf()
        {
            var window = Window.GetWindow(this);
            // Writes a trace line on every call, and both OnLoaded and OnApplyTemplate call it.
            Trace.WriteLine(window == null
                                ? "GenericNativeControlHost2: Running in WinForms host!"
                                : "GenericNativeControlHost2: Running in WPF host!");
            return window != null;
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            if (IsRunningInWpf())
            {
                if (!_isSetup)
                {
                    SetupForUseInPopup();
                    _isSetup = true;
                }
                // The overlay is created at most once, on the first template application that
                // happens inside a Window.
                if (_webBrowserOverlay == null) { MoveContentToOverlay(); }
            }
        }

        private void MoveContentToOverlay()
        {
            // The content is detached from this control's logical tree first, because an element
            // can have only one logical parent and the overlay's ContentControl must take it.
            var placementTarget = (FrameworkElement) Template.FindName("PART_NativeControlPlacementTarget", this);
            var content = Content;
            RemoveLogicalChild(content);
            Content = null;

            var owner = GetOwner();

            _webBrowserOverlay = new GenericNativeControlOverlay(owner, placementTarget, content);
            // The overlay is a separate window, so it does not inherit DataContext. It is copied
            // here and again on every later change by the handler below.
            _webBrowserOverlay.DataContext = DataContext;
            // A popup's overlay is shown later by the popup's Opened event, so only its owner is
            // set here.
            if (_isInsidePopup)
            {
                SetPopupAsOverlayOwner();
            }
            else
            {
                _webBrowserOverlay.UpdateVisibility();
            }

            DataContextChanged += (o, e) => { _webBrowserOverlay.DataContext = e.NewValue; };
        }

        private UIElement GetOwner()
        {
            if (_isInsidePopup)
            {
                return PopupHelper.GetPopupInVisualTree(this);
            }
            return Window.GetWindow(this);
        }
    }
}
