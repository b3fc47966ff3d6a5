/*
 * An IPv4 entry control that keeps a bindable IPAddress dependency property and four text boxes,
 * one per octet, in sync in both directions. Keystrokes and pastes are filtered so only text that
 * parses as a byte gets in; every text change rebuilds the address, and every address change
 * rewrites the boxes. To keep those two paths from feeding each other, UpdateTextboxes detaches
 * the TextChanged handler while it writes and reattaches it afterwards.
 */
namespace lib.WpfExtensions.Core.Controls
{
    #region usings

    using System;
    using System.Globalization;
    using System.Net;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Input;

    #endregion

    public partial class IPAddressControl
    {
        public static readonly DependencyProperty IPAddressProperty = DependencyProperty
            .Register("IPAddress", typeof(IPAddress), typeof(IPAddressControl), new PropertyMetadata(IPAddress.None, OnIPAddressChanged));

        /// <summary>
        /// Four per-octet flags, each defaulting to true.
        /// </summary>
        public static readonly DependencyProperty CanEditPart1Property = DependencyProperty
            .Register("CanEditPart1", typeof(bool), typeof(IPAddressControl), new PropertyMetadata(true));

        public static readonly DependencyProperty CanEditPart2Property = DependencyProperty.Register(
            "CanEditPart2", typeof(bool), typeof(IPAddressControl), new PropertyMetadata(true));

        public static readonly DependencyProperty CanEditPart3Property = DependencyProperty.Register(
            "CanEditPart3", typeof(bool), typeof(IPAddressControl), new PropertyMetadata(true));

        public static readonly DependencyProperty CanEditPart4Property = DependencyProperty.Register(
            "CanEditPart4", typeof(bool), typeof(IPAddressControl), new PropertyMetadata(true));

        /// <summary>
        /// UpdateTextboxes also attaches the TextChanged handler, so text edits only start driving
        /// IPAddress after this call.
        /// </summary>
        public IPAddressControl()
        {
            this.InitializeComponent();

            // Set defaults
            this.UpdateTextboxes(this.IPAddress);
        }


        /// <summary>
        /// The check runs on each piece of input, not on the whole box, so three typed 9s pass one
        /// by one and leave 999, which TextChanged then reads as 0.
        /// </summary>
        private void UserControl_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Don't allow non-digits
            e.Handled = !IsAllowedDigit(e.Text);
        }

        /// <summary>
        /// The whole pasted string must parse as a byte, and non-string clipboard data is refused
        /// outright.
        /// </summary>
        private void UserControl_Pasting(object sender, DataObjectPastingEventArgs e)
        {
            // Don't allow pasting if it contains anything else than digits 0-255
            if (e.DataObject.GetDataPresent(typeof(string)))
            {
                var value = (string)e.DataObject.GetData(typeof(string));
                if (!IsAllowedDigit(value))
                {
                    e.CancelCommand();
                }
            }
            else
            {
                e.CancelCommand();
            }
        }

        private void UserControl_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Update IP address when textboxes change, but ignore faulty values
            var newPart1 = TryParseDigit(this._txtPart1.Text) ?? 0;
            var newPart2 = TryParseDigit(this._txtPart2.Text) ?? 0;
            var newPart3 = TryParseDigit(this._txtPart3.Text) ?? 0;
            var newPart4 = TryParseDigit(this._txtPart4.Text) ?? 0;

            IPAddress = new IPAddress(new[] { newPart1, newPart2, newPart3, newPart4 });
        }


        private static bool IsAllowedDigit(string text)
        {
            return (TryParseDigit(text) != null);
        }

        /// <summary>
        /// byte.TryParse bounds each octet to 0..255; anything outside that range or non-numeric
        /// gives null.
        /// </summary>
        private static byte? TryParseDigit(string text)
        {
            byte parsedDigit;
            if (!byte.TryParse(text, out parsedDigit))
            {
                return null;
            }
            return parsedDigit;
        }


        public IPAddress IPAddress
        {
            get { return (IPAddress)GetValue(IPAddressProperty); }
            set { SetValue(IPAddressProperty, value); }
        }

        /// <summary>
        /// Skips the textbox rewrite when the old and new addresses are equal, so an edit that
        /// leaves the address unchanged keeps the text as the user typed it.
        /// </summary>
        private static void OnIPAddressChanged(DependencyObject element, DependencyPropertyChangedEventArgs args)
        {
            var control = (IPAddressControl)element;
            var newIPAddress = (IPAddress)args.NewValue;

            if (Equals(args.OldValue, args.NewValue))
            {
                // NoOp
                return;
            }

            control.UpdateTextboxes(newIPAddress);
        }

        /// <summary>
        /// Throws for any address whose byte form is not four bytes long, such as IPv6, so
        /// assigning one to IPAddress fails inside the change callback.
        /// </summary>
        private void UpdateTextboxes(IPAddress ipAddress)
        {
            var byteArray = ipAddress.GetAddressBytes();
            if (byteArray.Length != 4)
            {
                throw new ArgumentException("Invalid IP address: only IPv4 is supported.");
            }

            // Detach event so it doesn't fire when we're updating the textboxes
            this.RemoveHandler(TextBoxBase.TextChangedEvent, new TextChangedEventHandler(this.UserControl_TextChanged));
            this._txtPart1.Text = byteArray[0].ToString(CultureInfo.InvariantCulture);
            this._txtPart2.Text = byteArray[1].ToString(CultureInfo.InvariantCulture);
            this._txtPart3.Text = byteArray[2].ToString(CultureInfo.InvariantCulture);
            this._txtPart4.Text = byteArray[3].ToString(CultureInfo.InvariantCulture);
            // A fresh delegate matches the removed one because delegates compare by target and
            // method; reattaching only after all four writes keeps these updates from rebuilding
            // IPAddress box by box.
            this.AddHandler(TextBoxBase.TextChangedEvent, new TextChangedEventHandler(this.UserControl_TextChanged));
        }

        #region Properties

        public bool CanEditPart1
        {
            get { return (bool)GetValue(CanEditPart1Property); }
            set { SetValue(CanEditPart1Property, value); }
        }

        public bool CanEditPart2
        {
            get { return (bool)GetValue(CanEditPart2Property); }
            set { SetValue(CanEditPart2Property, value); }
        }

        public bool CanEditPart3
        {
            get { return (bool)GetValue(CanEditPart3Property); }
            set { SetValue(CanEditPart3Property, value); }
        }

        public bool CanEditPart4
        {
            get { return (bool)GetValue(CanEditPart4Property); }
            set { SetValue(CanEditPart4Property, value); }
        }
        #endregion

        /// <summary>
        /// Formats as dotted text, e.g. 192.168.0.1.
        /// </summary>
        public override string ToString()
        {
            return this.IPAddress.ToString();
        }
    }
}
