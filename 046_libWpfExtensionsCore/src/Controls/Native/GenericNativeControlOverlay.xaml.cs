/*
 * A window that carries native-control content and keeps itself over a placement element. It
 * copies the element's screen position and size, shows only while both the element and the owner
 * are visible, and closes with a Window owner. A Window owner becomes its WPF Owner and is
 * followed through Closed, LocationChanged and IsVisibleChanged. A Popup owner is followed through
 * Opened only, and any other owner type makes the constructor throw.
 */
using System;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Interop;

namespace lib.WpfExtensions.Core.Controls.Native
{
    internal partial class GenericNativeControlOverlay
    {
        private readonly FrameworkElement _placementTarget;
        private readonly UIElement _owner;

        public GenericNativeControlOverlay(UIElement owner, FrameworkElement placementTarget, object nativeControlContent)
        {
            if (owner == null) { throw new ArgumentNullException("owner"); }

            InitializeComponent();

            NativeControlContentControl.Content = nativeControlContent;
            _placementTarget = placementTarget;
            _owner = owner;
            if (!HookUpToOwnerEvents())
            {
                throw new ArgumentException("Owner must be either Window or Popup-instance.", "owner");
            }

            // Resizing the placement element resizes the overlay, and hiding the element hides it.
            _placementTarget.SizeChanged += OwnerOnLocationChanged;
            _placementTarget.IsVisibleChanged += OwnerOnIsVisibleChanged;
        }

        private bool HookUpToOwnerEvents()
        {
            var ownerWindow = _owner as Window;
            if (ownerWindow != null)
            {
                Owner = ownerWindow;

                ownerWindow.Closed += OwnerOnClosed;
                ownerWindow.LocationChanged += OwnerOnLocationChanged;
                ownerWindow.IsVisibleChanged += OwnerOnIsVisibleChanged;

                return true;
            }

            if (_owner is Popup)
            {
                var popup = (Popup) _owner;
                popup.Opened += PopupOnOpened;

                return true;
            }

            return false;
        }

        private void PopupOnOpened(object sender, EventArgs eventArgs)
        {
            UpdateVisibility();
            OnSizeLocationChanged();
        }

        /// <summary>Native host as child. The only way is to get dialog show in native window. </summary>
        public IntPtr HwndOwner
        {
            get
            {
                var hwnd = new WindowInteropHelper(this);
                return hwnd.Owner;
            }
            // Setting a handle makes this window owned by that native window; IntPtr.Zero releases
            // it.
            set
            {
                var hwnd = new WindowInteropHelper(this);
                hwnd.Owner = value;
            }
        }

        private void OwnerOnIsVisibleChanged(object sender, DependencyPropertyChangedEventArgs dependencyPropertyChangedEventArgs)
        {
            UpdateVisibility();
        }

        private void OwnerOnLocationChanged(object sender, EventArgs eventArgs) { OnSizeLocationChanged(); }

        private void OwnerOnClosed(object sender, EventArgs eventArgs) { Close(); }

        private bool IsOwnerVisible()
        {
            if (_owner is Window) { return _owner.IsVisible; }
            // The constructor admits only Window and Popup owners, so the cast holds for any owner
            // that is not a Window.
            return ((Popup) _owner).IsOpen;
        }

        internal void UpdateVisibility()
        {
            // Show is followed by a reposition, because position updates are skipped while the
            // placement element is hidden.
            if (IsOwnerVisible() && _placementTarget.IsVisible)
            {
                var interopHelper = new WindowInteropHelper(this);

                Show();
                OnSizeLocationChanged();
            }
            else { Hide(); }
        }

        internal void OnSizeLocationChanged()
        {
            if (!_placementTarget.IsVisible) { return; }

            // PointToScreen yields device pixels while Top and Left are device-independent, hence
            // TransformFromDevice. At 144 DPI (scale 1.5), a screen point of (300, 150) becomes
            // (200, 100). ActualWidth and ActualHeight are already device-independent and are
            // copied unchanged.
            var pointToScreen = _placementTarget.PointToScreen(new Point(0, 0));
            var source = PresentationSource.FromVisual(_placementTarget);
            if (source == null || source.CompositionTarget == null) { return; }

            var transformation = source.CompositionTarget.TransformFromDevice;
            var point = transformation.Transform(pointToScreen);
            Top = point.Y;
            Left = point.X;
            Width = _placementTarget.ActualWidth;
            Height = _placementTarget.ActualHeight;
        }
    }
}
