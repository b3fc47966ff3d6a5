using BelteVex.TcpIpSocketMonitor.TcpIp;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace BelteVex.TcpIpSocketMonitor.UI.HelperClasses
{
    /// <summary>
    /// Contains helper styles and methods.
    /// </summary>
    public static class HelperClass
    {
        /// <summary>
        /// Carriage return and line feed. Indicates the newline. On UNIX systems only the "\n" representation is used.
        /// </summary>
        public const String CRLF = "\r\n";

        /// <summary>
        /// Checks whether the key code is valid hex format. Additionally the key code matchs the hex characters "ABCDEF" and "0123456789".
        /// </summary>
        /// <param name="e"> KeyEventArgs.</param>
        /// <returns>If true is are valid hex characters, else false.</returns>
        public static bool CheckKeyDownIsHexFormat(KeyEventArgs e)
        {
            // Any modifier rejects the key, so Shift+A is refused even though A is a hex digit.
            if (e.Shift || e.Alt || e.Control)
            {
                return false;
            }

            // Accepts numpad digits, top-row digits (key values 48 to 57) and A to F.
            if ((e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9) ||
                (e.KeyValue >= 48 && e.KeyValue <= 57) ||
                (e.KeyValue >= 'A' && e.KeyValue <= 'F'))
            {
                return true;
            }

            if (e.KeyValue >= 'a' && e.KeyValue <= 'f')
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Allows KeyPressEventArgs for Hex format when e.KeyChar is numeric key otherwise throw a 'F'.
        /// </summary>
        /// <param name="e">KeyPressEventArgs.</param>
        /// <param name="IsHexFormat">Is true when key is hex format, else false.</param>
        public static void AllowKeyPressAsHexFormat(KeyPressEventArgs e, bool IsHexFormat)
        {
            // Non-hex keys are suppressed; the replacement char is set only alongside Handled.
            if (!IsHexFormat)
            {
                e.Handled = true;

                e.KeyChar = 'F';
                return;
            }

            var key = e.KeyChar.ToString();
            // Uppercases accepted characters, so typed "a" is stored as "A".
            e.KeyChar = Convert.ToChar(key.ToUpper());
        }

        /// <summary>
        /// Gets hexadecimal string from decimal vaule bytes.
        /// </summary>
        /// <param name="bytes">IEnumerable byte.</param>
        /// <returns>Returns a string which contains a hex value string.</returns>
        public static string GetHexStringFromDecimalBytes(IEnumerable<byte> bytes)
        {
            var hexStrBuilder = new StringBuilder();
            // Each byte becomes exactly two uppercase hex digits, e.g. 10 gives "0A", so the
            // output is twice the byte count.
            foreach (var b in bytes) { hexStrBuilder.AppendFormat("{0:X2}", (uint)b); }

            return hexStrBuilder.ToString();
        }

        /// <summary>
        /// Gets hexadecimal value bytes from string.
        /// </summary>
        /// <param name="str">Contains hex value string.</param>
        /// <returns>Returns hex value bytes.</returns>
        public static byte[] GetHexBytesFromDecimalBytes(string str)
        {
            // Expects an even number of hex digits: "00F1" gives {0x00, 0xF1}. An odd length makes
            // Substring throw on the last digit, and a non-hex pair makes int.Parse throw.
            var bytes = new byte[str.Length/2];

            var ctr = 0;
            for (var i = 0; i < str.Length; i += 2)
            {
                var hex = int.Parse(str.Substring(i, 2), NumberStyles.HexNumber);
                bytes[ctr] = Convert.ToByte(hex);
                ctr++;
            }

            return bytes;
        }
    }
}
