/*
 * Pairs a checkbox holding a nullable bool with a numeric input whose Enabled flag follows that
 * bool. CurrentState is the stored value: its setter writes the field, mirrors it into the
 * checkbox, raises CurrentStateChanged and then enables or disables the numeric control. The
 * checkbox's CheckStateChanged, CheckedChanged and Click events all route to one handler that
 * feeds the checkbox state back into CurrentState. Layout resizes both children to fill the
 * control.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using JetBrains.Annotations;
using Norvatec.Nessy.Misc.Utils;


namespace Norvatec.Nessy.Misc.UIControls.CheckBox
{
    public partial class ValueParamControl : UserControl
    {
        private bool? _currentState;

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
                if (this.CurrentState != value)
                {
                    // The field is written before the checkbox is touched. Changing the checkbox
                    // fires its events back into this setter, which then sees an equal value and
                    // returns at once.
                    this._currentState = value;
                    this._chkValue.CheckState = BoolToCheckState(value);
                    // A null value skips Checked and, further down, leaves the numeric control's
                    // Enabled flag as it was.
                    if (value != null)
                        this._chkValue.Checked = (bool)value;
                    // Handlers of CurrentStateChanged run before the numeric control's Enabled
                    // flag is updated below.
                    this.OnCurrentStateChanged(EventArgs.Empty);
                    //enable/disable Numeric control
                    if (value != null)
                        this._numericControl.Enabled = (bool)value;
                }
            }
        }

        [Category("Data")]
        [DefaultValue(0)]
        [Description("The value of the numeric control.")]
        [Bindable(BindableSupport.Yes)]
        public long NumericControlValue
        {
            get { return _numericControl.Value; }
            set
            {
                //Do not overwrite data,if same data is set
                if (this._numericControl.Value != value)
                {
                    this._numericControl.Value = value;
                }
            }
        }

        [Category("Data")]
        [DefaultValue(null)]
        [Description("The default state of the control. If CurrentState differs from this, the control shows this visually (asterisk).")]
        [Bindable(BindableSupport.Yes)]
        public bool? DefaultState
        {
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
            }
        }

        public bool ThreeState
        {
            get { return _chkValue.ThreeState; }
            set { this._chkValue.ThreeState = value; }
        }

        #endregion

        #region Construction
        public ValueParamControl()
        {
            this.InitializeComponent();
            // Seeds the field from the designer's Indeterminate state, giving null without raising
            // the event.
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
        /// <summary>
        /// Wired to three checkbox events, so one click may arrive here several times; after the
        /// first call CurrentState already matches and the later calls do nothing.
        /// </summary>
        private void ChkValue_Click(object sender, EventArgs e)
        {
            this.CurrentState = CheckStateToBool(this._chkValue.CheckState);
        }

        #endregion

        public event EventHandler CurrentStateChanged;

        protected virtual void OnCurrentStateChanged(EventArgs e)
        {
            this.CurrentStateChanged.Fire(this, e);
        }



        /// <summary>
        /// Sets correct size of checkbox and numericcontrol when sizing ValueParamControl,
        /// positions the NumericControl vertically centered behind the checkbox
        /// </summary>
        [UsedImplicitly]
        private void ValueParamControl_Layout(object sender, LayoutEventArgs e)
        {
            // Trace for the designer size of 310 x 39 with a 100 x 20 numeric control: the
            // checkbox becomes 210 wide and 39 high at (3, 0), and the numeric control moves to
            // (210, 9), centered vertically.
            _chkValue.Height = Height;
            _chkValue.Width = Width - _numericControl.Width;
            _chkValue.Location = new System.Drawing.Point(3, 0);
            _numericControl.Location = new System.Drawing.Point(_chkValue.Width, (Height - _numericControl.Height) / 2);
        }
    }
}
