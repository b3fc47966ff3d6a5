using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Norvatec.Nessy.Misc.Utils;
using Norvatec.Dorreren.Misc.UIControls;

namespace Norvatec.Nessy.Misc.UIControls
{
    /// <summary>
    /// The IP address control, represents a Windows control that allows a user to enter an IP address.
    /// </summary>
    public class IPControl : UserControl
    {
        private readonly NativeIPControl _ipControl;

        /// <summary>
        /// Get/set the IP address of the control.
        /// </summary>
        [Browsable(false), ReadOnly(true)]
        public IPAddress Address
        {
            get
            {
                var ipAddressBits = 0u;
                if (NativeMethods.SendMessage(_ipControl.Handle, NativeMethods.IPM_ISBLANK, 0, 0) == 0)
                {
                    // IPM_GETADDRESS packs the first octet into the high byte; on little-endian
                    // hardware GetBytes yields the octets last-first, so the reverse below puts
                    // them in network order.
                    NativeMethods.SendMessage(_ipControl.Handle, NativeMethods.IPM_GETADDRESS, 0, out ipAddressBits);
                    var bytes = BitConverter.GetBytes(ipAddressBits);
                    Array.Reverse(bytes, 0, bytes.Length);
                    ipAddressBits = BitConverter.ToUInt32(bytes, 0);
                }
                return new IPAddress(ipAddressBits);
            }
            set
            {
                // Only IPv4 fits here: ToUInt32 reads just the first four bytes, so an IPv6
                // address would send a mangled value. A null value throws before any message is
                // sent.
                var addressBytes = value.GetAddressBytes();
                // Reverses network order into the high-byte-first packing that IPM_SETADDRESS
                // expects, undoing the getter's conversion.
                Array.Reverse(addressBytes, 0, addressBytes.Length);
                var ipAddressBits = BitConverter.ToUInt32(addressBytes, 0);
                NativeMethods.SendMessage(_ipControl.Handle, NativeMethods.IPM_SETADDRESS, 0, ipAddressBits);
                // Raised on every set, even when the address is unchanged.
                OnFormattedAddressChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Get/set the IP address of the control as a string.
        /// </summary>
        [
            Category("Data"), 
            DefaultValue("0.0.0.0"), 
            Description("Get/set the IP address of the control as a string.")
        ]
        public string FormattedAddress
        {
            get
            {
                try
                {
                    // Any other exception from the native calls passes through to the caller.
                    return Address.ToString();
                }
                catch (ArgumentOutOfRangeException e)
                {
                    return "0.0.0.0";
                }
                catch (UnauthorizedAccessException e)
                {
                    return "0.0.0.0";
                }
            }
            set
            {
                try
                {
                    if (string.IsNullOrEmpty(value))
                    {
                        Address = new IPAddress(0);
                    }
                    else
                    {
                        IPAddress address;
                        if (IPAddress.TryParse(value, out address))
                            Address = address;
                    }
                }
                catch (UnauthorizedAccessException e)
                {
                    var log = log4net.LogManager.GetLogger(GetType());
                    log.Info("Couldn't set IP address: " + e.Message, e);
                }
            }
        }

        /// <summary>
        /// Nativer IP-Adress control.
        /// </summary>
        private sealed class NativeIPControl : NativeWindow
        {
            /// <summary>
            /// Create the NativeWindow style IP address control.
            /// </summary>
            public NativeIPControl(IntPtr parent, int height, int width)
            {
                // The native control is placed at 0,0 and sized to the UserControl; OnLayout keeps
                // it that size afterwards.
                var wndParams = new CreateParams();
                wndParams.ClassName = NativeMethods.WC_IPADDRESS;
                wndParams.Style = NativeMethods.WS_CHILD | NativeMethods.WS_VISIBLE;
                wndParams.X = 0;
                wndParams.Y = 0;
                wndParams.Height = height;
                wndParams.Width = width;
                wndParams.Parent = parent;
                this.CreateHandle(wndParams); // Create the actual native control.
            }

            /// <summary>
            /// Handle messages for the NativeWindow only.
            /// </summary>
            protected override void WndProc(ref Message m)
            {
                // Every message goes straight to the default native handling, so the wrapper adds
                // no behaviour of its own.
                DefWndProc(ref m); // Let the control handle the message.
            }
        }

        /// <summary>
        /// A static class defining native methods we need from Windows.
        /// </summary>
        private static class NativeMethods
        {
            [
            DllImport("user32.dll", EntryPoint = "EnableWindow")
            ]
            public static extern bool EnableWindow(IntPtr hWnd, bool bEnable);

            [
            DllImport("user32.dll", EntryPoint = "MoveWindow")
            ]
            public static extern bool MoveWindow(IntPtr hWnd, int X, int Y, int nWidth, int nHeight, bool bRepaint);

            /// <summary>
            /// SendMessage sends the specified message to a window or windows.
            /// </summary>
            [DllImport("user32", EntryPoint = "SendMessage", CharSet = CharSet.Auto, SetLastError = true)]
            public static extern uint SendMessage(IntPtr hWnd, uint Msg, uint wParam, uint lParam);

            /// <summary>
            /// SendMessage sends the specified message to a window or windows.
            /// </summary>
            [DllImport("user32", EntryPoint = "SendMessage", CharSet = CharSet.Auto, SetLastError = true)]
            public static extern uint SendMessage(IntPtr hWnd, uint Msg, uint wParam, out uint lParam);

            public const int WS_CHILD = 0x40000000;

            public const int WS_VISIBLE = 0x10000000;

            public const string WC_IPADDRESS = "SysIPAddress32";
            private const uint WM_USER = 0x0400;
            /// <summary>
            /// Notification codes are negative values stored as uint, so unchecked subtraction is
            /// used to wrap them.
            /// </summary>
            private const uint IPN_FIRST = unchecked(0U - 860U);
            private const uint IPN_LAST = unchecked(0U - 879U);
            public const uint IPM_CLEARADDRESS = WM_USER + 100;
            public const uint IPM_SETADDRESS = WM_USER + 101;
            public const uint IPM_GETADDRESS = WM_USER + 102;
            public const uint IPM_SETRANGE = WM_USER + 103;
            public const uint IPM_SETFOCUS = WM_USER + 104;
            public const uint IPM_ISBLANK = WM_USER + 105;
            public const uint IPN_FIELDCHANGED = unchecked(IPN_FIRST - 0);

            public struct NMHDR
            {
                public IntPtr hwndFrom;
                public UIntPtr idFrom;
                public uint code;
            }

            public struct NMIPADDRESS
            {
                public NMHDR hdr;
                public Int32 iField;
                public Int32 iValue;
            }

            public const int WM_NOTIFY = 0x4E;
            public const int WM_SETFONT = 0x30;
        }

        /// <summary>
        /// Creates an instance of an IP address control, <see cref="IPControl"/>.
        /// </summary>
        public IPControl()
        {
            // Initialize the user control part.
            Name = "IPControl";
            Size = new Size(132, 20);

            // Create and fully initialize now the native windows control.
            _ipControl = new NativeIPControl(Handle, Height, Width);

            // Passes the HFONT to the native control with lParam 1 so it redraws. ToHfont creates
            // a fresh GDI handle on each call, and nothing here frees it.
            NativeMethods.SendMessage(_ipControl.Handle, NativeMethods.WM_SETFONT, (uint) base.Font.ToHfont(), 1);
        }

        /// <summary>
        /// The Clear method removes all address information from the control.
        /// </summary>
        public void Clear()
        {
            NativeMethods.SendMessage(_ipControl.Handle, NativeMethods.IPM_CLEARADDRESS, 0, 0);
        }

        /// <summary>
        /// The Focus method sets the keyboard focus on a specified field.
        /// </summary>
        /// <param name="field">Field to select.  Must be between 0 and 3.</param>
        public void Focus(int field)
        {
            // The native control has exactly four fields, numbered 0 to 3.
            if (field < 0 || field > 3)
                throw new ArgumentOutOfRangeException("field", field,
                                                      "Field must be between 0 and 3");

            NativeMethods.SendMessage(_ipControl.Handle, NativeMethods.IPM_SETFOCUS, (uint)field, 0);
        }

        /// <summary>
        /// By default, UserControl only handles the TAB, RETURN, and ESCAPE characters.
        /// This method specifically allows the LEFT, UP, RIGHT, and DOWN keys as well.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            // Without this, the arrow keys would move focus away from the control instead of
            // reaching the native field editor.
            if (keyData == Keys.Left || keyData == Keys.Up || keyData == Keys.Right || keyData == Keys.Down)
                return true;
            return base.IsInputKey(keyData);
        }

        /// <summary>
        /// WndProc is the main message handling function in any Windows Forms control.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case NativeMethods.WM_NOTIFY:
                    {
                        unsafe
                        {
                            // Every WM_NOTIFY is read as an NMHDR first; the larger NMIPADDRESS is
                            // read only after its code matches.
                            var pHdr = (NativeMethods.NMHDR*)m.LParam;
                            if (pHdr->code == NativeMethods.IPN_FIELDCHANGED)
                            {
                                var pInfo = (NativeMethods.NMIPADDRESS*)m.LParam;

                                var e = new FieldChangedEventArgs(pInfo->iField, pInfo->iValue);
                                OnFieldChanged(e);
                                // Writes any value the handlers changed back into the
                                // notification, so a FieldChanged handler can alter what the field
                                // keeps.
                                pInfo->iValue = e.Value;
                                OnFormattedAddressChanged(EventArgs.Empty);
                            }
                            else
                            {
                                base.WndProc(ref m);
                            }
                        }
                        break;
                    }
                default:
                    base.WndProc(ref m);
                    break;
            }
        }

        /// <summary>
        /// Update the Enabled status of the control when the UserControl changes enabled.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);

            // These overrides can run from the base constructor before _ipControl is assigned,
            // hence the null checks.
            if (_ipControl != null)
                NativeMethods.EnableWindow(_ipControl.Handle, Enabled);
        }

        /// <summary>
        /// Set the focus to the native control when the UserControl is entered.
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);

            if (_ipControl != null)
                NativeMethods.SendMessage(_ipControl.Handle, NativeMethods.IPM_SETFOCUS, 0, 0);
        }

        /// <summary>
        /// Resize the native control when the UserControl is laid out, so that it follows
        /// resizing of the containing form.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);

            if (_ipControl != null)
                NativeMethods.MoveWindow(_ipControl.Handle, 0, 0, Width, Height, false);
        }

        /// <summary>
        /// Override the Font property of UserControl so we can perform initialization
        /// and make sure that the Font is actually correctly applied to the NativeIpControl.
        /// </summary>
        public override Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                base.Font = value;

                if (_ipControl != null)
                    NativeMethods.SendMessage(_ipControl.Handle, NativeMethods.WM_SETFONT, (uint) base.Font.ToHfont(), 1);
            }
        }

        /// <summary>
        /// Notification event that a field has changed in the IP address control.
        /// </summary>
        public event EventHandler<FieldChangedEventArgs> FieldChanged;

        /// <summary>
        /// Called when a tracked field changes.
        /// </summary>
        /// <param name="e">Field number and value.</param>
        protected virtual void OnFieldChanged(FieldChangedEventArgs e)
        {
            EventHelper.Fire(FieldChanged, this, e);
        }

        /// <summary>
        /// Notification event that the value of the FormattedAddress changed.
        /// </summary>
        public event EventHandler FormattedAddressChanged;

        /// <summary>
        /// Called when the FormattedAddress property changed.
        /// </summary>
        /// <param name="e">Not used.</param>
        protected virtual void OnFormattedAddressChanged(EventArgs e)
        {
            EventHelper.Fire(FormattedAddressChanged, this, e);
        }
    }
}
