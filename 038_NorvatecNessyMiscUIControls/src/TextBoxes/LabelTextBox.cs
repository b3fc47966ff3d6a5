using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Norvatec.Nessy.Misc.UIControls.TextBoxes
{
    /// <summary>
    /// A user control which can either display a regular textbox or a label that behaves with respect to text length and readonly.
    /// </summary>
    public sealed class LabelTextBox : UserControl
    {
        /// <summary>Gets/sets whether the control is readonly.</summary>
        [Description("If true, the control is readonly."), Category("Behavior")]
        public bool ReadOnly
        {
            get { return _readOnly; }
            set
            {
                // Equal values are ignored so the inner control is not refreshed for no reason.
                if (_readOnly != value)
                {
                    _readOnly = value;
                    UpdateControl();
                }
            }
        }
        bool _readOnly;

        /// <summary>Gets/sets the maximum length of the control.</summary>
        [Description("The maximum length of the text that the user can type in to the textbox."), Category("Behavior"), DefaultValue(32767)]
        public int MaxLength
        {
            get { return _maxLength; }
            set
            {
                if (_maxLength != value)
                {
                    _maxLength = value;
                    UpdateControl();
                }
            }
        }
        int _maxLength = 32767;

        /// <summary>Gets/sets the text.</summary>
        [Browsable(true)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; }
        }

        /// <summary>
        /// Gets/sets whether to create a label or a textbox.
        /// </summary>
        [Description("If true, a label will be used to display the text. Otherwise a textbox is used."), Category("Appearance"), DefaultValue(false)]
        public bool UseLabel
        {
            get { return _useLabel; }
            set
            {
                if (_useLabel != value)
                {
                    // Switching replaces the single child control; UpdateControl then copies Text
                    // and the other settings onto the new child, because the old child's text is
                    // lost with it.
                    _useLabel = value;
                    if (_useLabel)
                        CreateLabel();
                    else
                        CreateTextBox();
                    UpdateControl();
                }
            }
        }
        bool _useLabel;

        IContainer components = null;

        /// <summary>
        /// Creates a new LabelTextBox.
        /// </summary>
        public LabelTextBox()
        {
            InitializeComponent();
            CreateTextBox();
            UpdateControl();
        }

        /// <summary>
        /// Updates the control with the current property values.
        /// </summary>
        void UpdateControl()
        {
            // CreateLabel and CreateTextBox always leave exactly one child, and every method here
            // reads that child at index zero.
            System.Diagnostics.Debug.Assert(Controls.Count == 1);
            var textBoxBase = Controls[0];

            var actualTextBox = textBoxBase as TextBox;
            if (actualTextBox != null)
            {
                actualTextBox.MaxLength = MaxLength;
                actualTextBox.ReadOnly = ReadOnly;
            }

            // The comparison breaks the loop between TextBox_TextChanged setting Text and
            // OnTextChanged pushing Text back into the textbox.
            if (textBoxBase.Text != Text)
                textBoxBase.Text = Text;

            // The label takes the control's background color; the textbox keeps its own.
            if (UseLabel)
                textBoxBase.BackColor = BackColor;
        }

        /// <summary>
        /// Creates a label control.
        /// </summary>
        void CreateLabel()
        {
            if (Controls.Count == 1)
            {
                // The cast assumes the current child is the textbox, which holds while UseLabel
                // only changes on a real switch from false to true.
                var tb = (TextBox)Controls[0];
                // The handlers are removed before the textbox is dropped so it no longer writes
                // back to Text.
                tb.TextChanged -= TextBox_TextChanged;
                tb.LostFocus -= TextBox_LostFocus;
                Controls.Remove(tb);
            }

            var l = new Label();
            l.AutoEllipsis = true;
            l.Dock = DockStyle.Top;
            l.Padding = new Padding(0, 3, 0, 0);
            Controls.Add(l);
        }

        /// <summary>
        /// Creates a textbox control.
        /// </summary>
        void CreateTextBox()
        {
            if (Controls.Count == 1)
            {
                // The label has no handlers attached, so removing it needs no unhooking.
                Controls.RemoveAt(0);
            }
            var tb = new TextBox();
            tb.Dock = DockStyle.Top;
            tb.TextChanged += TextBox_TextChanged;
            tb.LostFocus += TextBox_LostFocus;
            Controls.Add(tb);
        }

        /// <summary>
        /// Handles text changed for when the control uses a textbox.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void TextBox_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke is copied into the outer Text, which raises OnTextChanged for the
            // whole control.
            Text = ((TextBox) sender).Text;
        }

        /// <summary>
        /// Handles "lost focus" for when the control uses a textbox.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void TextBox_LostFocus(object sender, EventArgs e)
        {
            // Forwarding to base.OnLostFocus raises this control's LostFocus event when the inner
            // textbox loses focus.
            base.OnLostFocus(e);
            Text = ((TextBox)sender).Text;
            UpdateControl();
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            UpdateControl();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            UpdateControl();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            UpdateControl();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Name = "LabelTextBox";
            Size = new Size(216, 28);
            ResumeLayout(false);
        }
    }
}
