/*
 * Edits a nullable bool through a checkbox, or through a label when HideCheckBox is set, next to a
 * pair of toggle buttons for enabled and disabled. CurrentState is the single value behind all of
 * them. Its setter pushes the value into the checkbox and both buttons, stores it and then raises
 * CurrentStateChanged, while the three click handlers read the clicked control back into
 * CurrentState. The constructor seeds the field from the designer's Indeterminate check state, so
 * a new control starts at null without raising the event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Norvatec.Nessy.Misc.Utils;

namespace Norvatec.Nessy.Misc.UIControls.CheckBox
{
    public partial class BoolParamControl : UserControl
    {
        private bool? _currentState;
        private Image _disabledImage;
        private Image _enabledImage;

        [Category("Appearance")]
        [Description("If this is set to true, the control will not show a checkbox.")]
        [DefaultValue(false)]
        public bool HideCheckBox
        {
            get { return !_chkValue.Visible; }
            set
            {
                // The checkbox and the label swap visibility, and Text keeps both captions equal,
                // so either one shows the same text.
                _chkValue.Visible = !value;
                _lblText.Visible = value;
            }
        }

        #region Properties

        [Category("Data")]
        [DefaultValue(null)]
        [Description("The current state of the control.")]
        [Bindable(BindableSupport.Yes)]
        public bool? CurrentState
        {
            get { return this._currentState; }
            set
            {
                // Lifted comparison: null against null counts as equal, so reassigning the same
                // value, including from a click handler, updates nothing and raises no event.
                if (this.CurrentState != value)
                {
                    this._chkValue.CheckState = BoolToCheckState(value);
                    // Checked is only set for a non-null value, because assigning it would replace
                    // an Indeterminate check state.
                    if (value != null)
                        this._chkValue.Checked = (bool)value;
                    // null leaves both buttons unchecked; true checks only the enable button, and
                    // false only the disable button.
                    this._btnEnable.Checked = value ?? false;
                    this._btnDisable.Checked = value == false;
                    this._currentState = value;
                    this.OnCurrentStateChanged(EventArgs.Empty);
                }
            }
        }

        [Category("Image")]
        [DefaultValue(null)]
        [Description("Image that's shown if disabled.")]
        public Image DisabledImage
        {
            get { return this._disabledImage; }
            set
            {
                this._disabledImage = value;
                this._btnDisable.Image = value;
            }
        }
        
        [Category("Image")]
        [DefaultValue(null)]
        [Description("Image that's shown if enabled.")]
        public Image EnabledImage
        {
            get { return this._enabledImage; }
            set
            {
                this._enabledImage = value;
                this._btnEnable.Image = value;
            }
        }

        [Category("Data")]
        [DefaultValue(null)]
        [Description("The default state of the control. If CurrentState differs from this, the control shows this visually (asterisk).")]
        [Bindable(BindableSupport.Yes)]
        public bool? DefaultState
        {
            // Stored in the checkbox as DefaultCheckState, with Indeterminate standing for null.
            get { return CheckStateToBool(this._chkValue.DefaultCheckState); }
            set { this._chkValue.DefaultCheckState = BoolToCheckState(value); }
        }

        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Bindable(true)]
        public override string Text
        {
            get { return this._chkValue.Text; }
            set
            {
                this._chkValue.Text = value;
                this._lblText.Text = value;
            }
        }

        public bool ThreeState
        {
            get { return _chkValue.ThreeState; }
            set { this._chkValue.ThreeState = value; }
        }
        
        #endregion

        #region Construction

        public BoolParamControl()
        {
            this.InitializeComponent();
            // Sets the field directly rather than through CurrentState, so no CurrentStateChanged
            // fires during construction.
            this._currentState = CheckStateToBool(this._chkValue.CheckState);
        }
        
        #endregion

        #region some Conversion Helpers

        private static CheckState BoolToCheckState(bool? value)
        {
            if (value != null)
                return (bool)value ? CheckState.Checked : CheckState.Unchecked;
            return CheckState.Indeterminate;
        }

        private static bool? CheckStateToBool(CheckState checkState)
        {
            if (checkState == CheckState.Indeterminate)
                return null;
            return checkState == CheckState.Checked;
        }

        #endregion

        #region EventHandlers

        private void ChkValue_Click(object sender, EventArgs e)
        {
            this.CurrentState = CheckStateToBool(this._chkValue.CheckState);
        }

        private void BtnDisable_Click(object sender, EventArgs e)
        {
            // The button has already toggled when Click runs. Trace from false: the disable button
            // turns unchecked and both buttons are off, so ThreeState gives null, otherwise !false
            // = true.
            if (this.ThreeState && !this._btnDisable.Checked && !this._btnEnable.Checked)
                this.CurrentState = null;
            else
                this.CurrentState = !this._btnDisable.Checked;
        }

        private void BtnEnable_Click(object sender, EventArgs e)
        {
            // Mirrors the disable handler: from null, clicking enable checks it and the state
            // becomes true. Clicking it again from true leaves both buttons off, giving null under
            // ThreeState and false otherwise.
            if (this.ThreeState && !this._btnDisable.Checked && !this._btnEnable.Checked)
                this.CurrentState = null;
            else            
                this.CurrentState = this._btnEnable.Checked;
        }
        
        #endregion


        public event EventHandler CurrentStateChanged;

        protected virtual void OnCurrentStateChanged(EventArgs e)
        {
            this.CurrentStateChanged.Fire(this, e);
        }
    }
}
