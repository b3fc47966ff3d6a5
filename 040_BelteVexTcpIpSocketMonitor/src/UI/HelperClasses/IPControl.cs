/*
 * Shows an IPv4 address editor in Windows Forms by hosting the native SysIPAddress32 control on
 * Win32NT, or a plain TextBox on any other platform. The constructor picks the mode, so exactly
 * one of _ipControl and _textBox is non-null, and each member checks which one exists before
 * acting. Address converts between IPAddress and the native control's packed uint by reversing
 * byte order, and FormattedAddress adds string parsing on top of Address. Enable state, focus,
 * layout and font changes on the UserControl are forwarded to the native child through
 * EnableWindow, MoveWindow and SendMessage.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BelteVex.TcpIpSocketMonitor.UI.HelperClasses
{
    /// <summary>
    /// Provides a Windows IP Address control for Windows Forms applications.
    /// </summary>
    public class IPControl : UserControl
    {
        /// <summary>
        /// Native child window that hosts SysIPAddress32. It is created only on Win32NT and is null
        /// in text-box mode.
        /// </summary>
        private readonly NativeIPControl _ipControl;

        /// <summary>
        /// Managed stand-in for SysIPAddress32 where that native control cannot be created (not
        /// Windows, e.g. Mono on Linux); null on Windows.
        /// </summary>
        private readonly TextBox _textBox;

        /// <summary>
        /// Hidden from the designer. In text-box mode, text that does not parse reads as 0.0.0.0.
        /// In native mode, a blank control also reads as 0.0.0.0.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.ReadOnly(true)]
        public System.Net.IPAddress Address
        {
            get
            {
                if (_textBox != null)
                {
                    return System.Net.IPAddress.TryParse(_textBox.Text, out var parsed) ? parsed : new System.Net.IPAddress(0);
                }

                uint out_address = 0;

                // IPM_ISBLANK returns 0 when the control is not blank, so a real address is
                // fetched only in that case.
                if (NativeMethods.SendMessage(_ipControl.Handle, NativeMethods.IPM_ISBLANK, 0, 0) == 0)
                {
                    NativeMethods.SendMessage(_ipControl.Handle, NativeMethods.IPM_GETADDRESS, 0, out out_address);
                    byte[] bytes = BitConverter.GetBytes(out_address);
                    Array.Reverse(bytes, 0, bytes.Length);
                    out_address = BitConverter.ToUInt32(bytes, 0);
                }

                return new System.Net.IPAddress(out_address);
            }
            set
            {
                if (_textBox != null)
                {
                    _textBox.Text = value.ToString();
                    return;
                }

                // This is the getter's conversion in reverse: network-order octets are reversed so
                // the resulting uint holds the first octet in its high byte, as IPM_SETADDRESS
                // expects.
                byte[] bytes = value.GetAddressBytes();
                Array.Reverse(bytes, 0, bytes.Length);
                uint address = BitConverter.ToUInt32(bytes, 0);
                NativeMethods.SendMessage(_ipControl.Handle, NativeMethods.IPM_SETADDRESS, 0, address);
            }
        }

        /// <summary>
        /// Get/set the IP address of the control as a string.
        /// </summary>
        /// <remarks>
        /// If the text in the control is blank when read, a value of <c>0.0.0.0</c> is returned.
        /// </remarks>
        [System.ComponentModel.Description("Get/set the IP address of the control as a string.")]
        [System.ComponentModel.Category("Data")]
        [System.ComponentModel.DefaultValue("0.0.0.0")]
        public string FormattedAddress
        {
            get
            {
                try
                {
                    return Address.ToString();
                }
                catch (ArgumentOutOfRangeException)
                {
                    return "0.0.0.0";
                }
            }
            set
            {
                // A null or empty string clears the address to 0.0.0.0. A string that does not
                // parse is ignored, so the previous address stays.
                if (string.IsNullOrEmpty(value))
                {
                    Address = new System.Net.IPAddress(0);
                }
                else
                {
                    System.Net.IPAddress addr;
                    if (System.Net.IPAddress.TryParse(value, out addr))
                    {
                        Address = addr;
                    }
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IPControl"/> class.
        /// </summary>
        public IPControl()
        {
            Name = "IPControl";
            Size = new Size(132, 20);

            // Any platform other than Win32NT gets a docked TextBox. The early return means no
            // native window is ever created in that mode.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                _textBox = new TextBox { Dock = DockStyle.Fill };
                Controls.Add(_textBox);
                return;
            }

            // Reading Handle forces the UserControl's own window to exist so it can be the parent
            // of the native control.
            _ipControl = new NativeIPControl(Handle, Height, Width);

            // Gives the native control the UserControl's font. An lParam of 1 asks it to redraw.
            NativeMethods.SendMessage(_ipControl.Handle, NativeMethods.WM_SETFONT, (uint)(int)Font.ToHfont(), 1);
        }

        /// <summary>
        /// Resets the IP control. 
        /// </summary>
        /// <remarks>
        /// The range of address values (0-255) is maintained in each fields 
        /// of the IP control, but the text box of each field is cleared.
        /// </remarks>
        public void Clear()
        {
            // A text box has no separate fields, so clearing it simply empties its text.
            if (_textBox != null)
            {
                _textBox.Clear();
                return;
            }

            NativeMethods.SendMessage(_ipControl.Handle, NativeMethods.IPM_CLEARADDRESS, 0, 0);
        }

        /// <summary>
        /// Focus on a particular field in the control.
        /// </summary>
        /// <param name="field">The field to move focus to. Can be 0, 1, 2 or 3</param>
        public void Focus(int field)
        {
            // The range check runs before the mode check, so both modes throw on a field outside 0
            // to 3. In text-box mode the field number is then ignored.
            if (field < 0 || field > 3)
            {
                throw new ArgumentOutOfRangeException("field", field, "Field must be between 0 and 3");
            }

            if (_textBox != null)
            {
                _textBox.Focus();
                return;
            }

            NativeMethods.SendMessage(_ipControl.Handle, NativeMethods.IPM_SETFOCUS, (uint)field, 0);
        }

        /// <summary>
        /// Captures key strokes
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            // Arrow keys are claimed as input so they reach the control and move between fields
            // instead of moving focus to another control.
            if (keyData == Keys.Left || keyData == Keys.Up || keyData == Keys.Right || keyData == Keys.Down)
            {
                return true;
            }

            return base.IsInputKey(keyData);
        }

        /// <summary>
        /// Intercepts WM_NOTIFY messages sent by the native child.
        /// </summary>
        protected override unsafe void WndProc(ref Message m)
        {
            if (m.Msg == NativeMethods.WM_NOTIFY)
            {
                var nmhdr = (NativeMethods.NMHDR*)m.LParam;
                // For a field change, LParam points to an NMIPADDRESS. The field and value are
                // wrapped in FieldChangedEventArgs and e.Value is written back to iValue; this
                // notification is not passed on to base.WndProc.
                if (nmhdr->code == NativeMethods.IPN_FIELDCHANGED)
                {
                    var changed = (NativeMethods.NMIPADDRESS*)m.LParam;
                    var e = new FieldChangedEventArgs(changed->iField, changed->iValue);

                    changed->iValue = e.Value;
                }
                else
                {
                    base.WndProc(ref m);
                }
            }
            else
            {
                base.WndProc(ref m);
            }
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            // There is no native window in text-box mode, so each override below checks for one
            // before forwarding.
            if (_ipControl != null)
            {
                NativeMethods.EnableWindow(_ipControl.Handle, Enabled);
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (_ipControl != null)
            {
                // Entering the control moves focus to the first field, index 0.
                NativeMethods.SendMessage(_ipControl.Handle, NativeMethods.IPM_SETFOCUS, 0, 0);
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (_ipControl != null)
            {
                // Resizes the native child to fill the whole client area, without an immediate
                // repaint.
                NativeMethods.MoveWindow(_ipControl.Handle, 0, 0, Width, Height, false);
            }
        }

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
                {
                    // Sends the new font to the native child so it matches the UserControl.
                    NativeMethods.SendMessage(_ipControl.Handle, NativeMethods.WM_SETFONT, (uint)(int)Font.ToHfont(), 1);
                }
            }
        }

        /// <summary>
        /// Creates the SysIPAddress32 window as a visible child at the parent's origin, sized to
        /// the given height and width.
        /// </summary>
        private sealed class NativeIPControl : NativeWindow
        {
            public NativeIPControl(IntPtr parent, int height, int width)
            {
                var cp = new CreateParams();
                cp.ClassName = "SysIPAddress32";
                cp.Style = (NativeMethods.WS_CHILD | NativeMethods.WS_VISIBLE);
                cp.X = 0;
                cp.Y = 0;
                cp.Height = height;
                cp.Width = width;
                cp.Parent = parent;

                CreateHandle(cp);
            }

            protected override void WndProc(ref Message m)
            {
                // Every message goes straight to the default window procedure, so the native
                // control keeps its own behaviour.
                DefWndProc(ref m);
            }
        }

        private static class NativeMethods
        {
            public const int WS_CHILD = 0x40000000;
            public const int WS_VISIBLE = 0x10000000;
            public const string WC_IPADDRESS = "SysIPAddress32";
            public const uint IPM_CLEARADDRESS = WM_USER + 100;
            public const uint IPM_SETADDRESS = WM_USER + 101;
            public const uint IPM_GETADDRESS = WM_USER + 102;
            public const uint IPM_SETRANGE = WM_USER + 103;
            public const uint IPM_SETFOCUS = WM_USER + 104;
            public const uint IPM_ISBLANK = WM_USER + 105;
            /// <summary>
            /// IPN_FIRST is -860 stored as a uint. The field-changed code equals it and is compared
            /// against NMHDR.code in WndProc.
            /// </summary>
            public const uint IPN_FIELDCHANGED = IPN_FIRST - 0;
            public const int WM_NOTIFY = 0x004E;
            public const int WM_SETFONT = 0x30;
            private const uint WM_USER = 0x0400;
            private const uint IPN_FIRST = unchecked((uint)(0 - 860));
            private const uint IPN_LAST = unchecked((uint)(0 - 879));
            [DllImport("user32.dll")]
            public static extern bool EnableWindow(IntPtr hWnd, bool bEnable);
            [DllImport("user32.dll")]
            public static extern bool MoveWindow(IntPtr hWnd, int X, int Y, int nWidth, int nHeight, bool bRepaint);
            [DllImport("user32", CharSet = CharSet.Auto, SetLastError = true)]
            public static extern uint SendMessage(IntPtr hWnd, uint Msg, uint wParam, uint lParam);
            [DllImport("user32", CharSet = CharSet.Auto, SetLastError = true)]
            public static extern uint SendMessage(IntPtr hWnd, uint Msg, uint wParam, out uint lParam);
            /// <summary>
            /// Uses default sequential layout so the pointer casts in WndProc read the native
            /// header's fields at matching offsets.
            /// </summary>
            public struct NMHDR
            {
                public IntPtr hwndFrom;
                public UIntPtr idFrom;
                public uint code;
            }

            /// <summary>
            /// Starts with the header, so the same LParam pointer can be read as either struct.
            /// </summary>
            public struct NMIPADDRESS
            {
                public NMHDR hdr;
                public int iField;
                public int iValue;
            }
        }
    }
}
