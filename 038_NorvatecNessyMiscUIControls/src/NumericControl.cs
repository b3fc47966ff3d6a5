using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Norvatec.Nessy.Misc.Utils;

namespace Norvatec.Nessy.Misc.UIControls {
	/// <summary>
	/// A control that displays a numeric value with up-down buttons.
	/// </summary>
	public class NumericControl : UserControl {
		/// <summary>
		/// Guards the Value setter against re-entry: setting _ctrlValue.Value raises ValueChanged,
		/// which calls back into the setter.
		/// </summary>
		bool _inSetValue;
		long _lastValue;

		#region Properties

		const string DefaultDisplayModificationSymbol = "*";
		string _displayModificationSymbol = DefaultDisplayModificationSymbol;

		/// <summary>
		/// The symbol that's displayed if the value of the control changed and <see cref="DisplayModifications"/> is true.
		/// </summary>
		[
		Category("Appearance"),
		DefaultValue(DefaultDisplayModificationSymbol),
		Description("The symbol that's displayed if the value of the control changed and DisplayModifications is true.")
		]
		public string DisplayModificationSymbol {
			get { return _displayModificationSymbol; }
			set { _displayModificationSymbol = value; }
		}

		long _defaultValue;

		/// <summary>
		/// Sets the default value of the control. If this property is set and Value is
		/// different from this default value, the control is expected to
		/// visually display this discrepancy.
		/// </summary>
		[
		Category("Data"),
		DefaultValue(0),
		Description("Sets the default value of the control. If this property is set and Value is different from this default value, the control is expected to visually display this discrepancy."),
		Bindable(true)
		]
		public long DefaultValue {
			get { return _defaultValue; }
			set {
				if (_defaultValue!=value) {
					_defaultValue = value;
					UpdateModifiedState();
				}
			}
		}

		const long DefaultMaxValue = 100L;
		long _maxValue = DefaultMaxValue;

		/// <summary>
		/// Sets the maximum value of the control. If you change this value to a lower value
		/// than the current value, the current value must be adjusted.
		/// </summary>
		[
		Category("Data"),
		DefaultValue(DefaultMaxValue),
		Description("Sets the maximum value of the control. If you change this value to a lower valuethan the current value, the current value must be adjusted."),
		Bindable(true)
		]
		public long MaxValue {
			get { return _maxValue; }
			set {
				if (_maxValue!=value) {
					_maxValue = value;
					// Keeps Min <= Max by pulling Min down. The current Value is not re-rounded
					// here; NumericUpDown clamps it on its own.
					if (_maxValue<_minValue) _minValue = _maxValue;
					UpdateControls();
				}
			}
		}

		long _minValue;
		const long DefaultMinValue = 0L;

		/// <summary>
		/// Sets the minimum value of the control. If you change this value to a larger value
		/// than the current value, the current value must be adjusted.
		/// </summary>
		[
		Category("Data"),
		DefaultValue(DefaultMinValue),
		Description("Sets the minimum value of the control. If you change this value to a larger value than the current value, the current value must be adjusted."),
		Bindable(true)
		]
		public long MinValue {
			get { return _minValue; }
			set {
				if (_minValue != value) {
					_minValue = value;
					if (_maxValue<_minValue) _maxValue = _minValue;
					UpdateControls();
				}
			}
		}

		/// <summary>
		/// If true, the control displays <see cref="DisplayModificationSymbol"/> if the user modifies
		/// the control's value.
		/// </summary>
		[
		Category("Appearance"),
		DefaultValue(true),
		Description("If true, the control displays DisplayModificationSymbol if the user modifies the control's value.")
		]
		public bool DisplayModifications {
			get { return _lblAsterisk.Visible; }
			set { _lblAsterisk.Visible = value; }
		}

		/// <summary>
		/// The Text to display to the right of the value.
		/// </summary>
		[
		EditorBrowsable(EditorBrowsableState.Always),
		Browsable(true),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
		Bindable(true)
		]
		public override string Text {
			get { return base.Text; }
			set {
				base.Text = value;
				_lblText.Text = value;
				UpdateModifiedState();
			}
		}

		const long DefaultValueInterval = 1L;
		long _valueIntervall = DefaultValueInterval;

		/// <summary>
		/// The intervall that the value is increased or decreased.
		/// </summary>
		[
		Category("Data"),
		DefaultValue(DefaultValueInterval),
		Description("The intervall that the value is increased or decreased."),
		Bindable(true)
		]
		public long ValueIntervall {
			get { return _valueIntervall; }
			set {
				if (_valueIntervall!=value) {
					// Values below 1 are raised to 1, so the modulo in RoundToNearest never
					// divides by zero.
					_valueIntervall = Math.Max(DefaultValueInterval, value);
					UpdateControls();
				}
			}
		}

		#endregion

		#region Construction

		/// <summary>
		/// Ctor. Initializes the control.
		/// </summary>
		public NumericControl() {
			// Required for Windows.Forms Class Composition Designer support
			InitializeComponent();
			UpdateControls();
		}

		#endregion

		#region Private Methods

		private static long RoundToNearest(long value, long minValue, long maxValue, long intervall) {
			// An empty or single-point range always yields minValue.
			if (minValue>=maxValue) {
				return minValue;
			}
			if (value<minValue) {
				return minValue;
			}
			long remainder = (value - minValue) % intervall;
			if (remainder!=0) {
				// Halves round up. Example: min 0, interval 5, value 7 has remainder 2 and goes
				// down to 5; 8 has remainder 3 and goes up to 10.
				if (remainder>=intervall/2) {
					value += intervall - remainder;
				} else {
					value -= remainder;
				}
			}
			// If we are past max, round down to the largest legit value.
			if (value>maxValue) {
				remainder = (value - maxValue) % intervall;
				if (remainder==0) {
					value = maxValue;
				} else {
					// Drops to the largest grid point not above max. Example: min 0, interval 5,
					// max 12, value 15: remainder 3 gives 12 - 2 = 10.
					value = maxValue - (intervall - remainder);
				}
			}
			// Now assert postconditions
			Debug.Assert(value >= minValue);
			Debug.Assert(value <= maxValue);
			// The third assertion can fail when (max - min) is not a multiple of interval and
			// remainder is 0: value becomes max, which is off the grid.
			Debug.Assert((value - minValue)%intervall==0);
			return value;
		}

		private void UpdateControls() {
			Debug.Assert(_valueIntervall>0);
			
			_ctrlValue.Minimum = _minValue;
			_ctrlValue.Maximum = _maxValue;
			_ctrlValue.Increment = _valueIntervall;
		}

		void UpdateModifiedState() {
			// The label text is written only when it actually differs, so the label is not redrawn
			// for nothing.
			if (DefaultValue!=Value && _lblAsterisk.Text!=DisplayModificationSymbol) _lblAsterisk.Text = DisplayModificationSymbol;
			else if (DefaultValue==Value && _lblAsterisk.Text==DisplayModificationSymbol) _lblAsterisk.Text = string.Empty;
		}

		#endregion

		#region Event Handlers

		void CtrlValue_ValueChanged(object sender, EventArgs e) {
			// The decimal value is truncated to long.
			Value = (long)_ctrlValue.Value;
		}

		#endregion

		#region Value

		/// <summary>
		/// Gets / sets the current value of the control.
		/// </summary>
		[
		Category("Data"),
		DefaultValue(0L),
		Description("Gets / sets the current value of the control."),
		Bindable(true)
		]
		public long Value {
			get {
				return (long)_ctrlValue.Value;
			}
			set {
				if (!_inSetValue) {
					_inSetValue = true;
					try {
						// Round to a legit value
						long adjustedValue = RoundToNearest(value, MinValue, MaxValue, _valueIntervall);

						// Raises _ctrlValue.ValueChanged, which the re-entry guard above absorbs.
						_ctrlValue.Value = adjustedValue;
						
						// If the value actually changed, update and send event
						if (_lastValue!=adjustedValue) {
							UpdateModifiedState();
							OnValueChanged(EventArgs.Empty);
						}
						
						_lastValue = adjustedValue;
					} finally {
						_inSetValue = false;
					}
				}
			}
		}

		/// <summary>
		/// Notification event for when the Value of the control changes.
		/// </summary>
		public event EventHandler ValueChanged;

		/// <summary>
		/// Called when the Value property gets changed.
		/// </summary>
		/// <param name="e">Not used.</param>
		private void OnValueChanged(EventArgs e) {
			EventHelper.Fire(ValueChanged, this, e);
		}

		#endregion

		#region Component Designer generated code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support
		/// </summary>
		private void InitializeComponent() {
			this._lblText = new System.Windows.Forms.Label();
			this._panel = new System.Windows.Forms.FlowLayoutPanel();
			this._ctrlValue = new FSNumericUpDown();
			this._lblAsterisk = new System.Windows.Forms.Label();
			this._panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._ctrlValue)).BeginInit();
			this.SuspendLayout();
			// 
			// lblText
			// 
			this._lblText.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this._lblText.AutoEllipsis = true;
			this._lblText.AutoSize = true;
			this._lblText.Location = new System.Drawing.Point(102, 2);
			this._lblText.Margin = new System.Windows.Forms.Padding(0);
			this._lblText.Name = "_lblText";
			this._lblText.Size = new System.Drawing.Size(0, 17);
			this._lblText.TabIndex = 2;
			// 
			// panel
			// 
			this._panel.AutoSize = true;
			this._panel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this._panel.Controls.Add(this._ctrlValue);
			this._panel.Controls.Add(this._lblText);
			this._panel.Controls.Add(this._lblAsterisk);
			this._panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this._panel.Location = new System.Drawing.Point(0, 0);
			this._panel.Name = "_panel";
			this._panel.Size = new System.Drawing.Size(117, 20);
			this._panel.TabIndex = 0;
			// 
			// ctrlValue
			// 
			this._ctrlValue.Location = new System.Drawing.Point(0, 0);
			this._ctrlValue.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this._ctrlValue.Name = "_ctrlValue";
			this._ctrlValue.Size = new System.Drawing.Size(97, 22);
			this._ctrlValue.TabIndex = 1;
			this._ctrlValue.ValueChanged += new System.EventHandler(this.CtrlValue_ValueChanged);
			// 
			// lblAsterisk
			// 
			this._lblAsterisk.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this._lblAsterisk.Location = new System.Drawing.Point(102, 4);
			this._lblAsterisk.Margin = new System.Windows.Forms.Padding(0);
			this._lblAsterisk.Name = "_lblAsterisk";
			this._lblAsterisk.Size = new System.Drawing.Size(15, 13);
			this._lblAsterisk.TabIndex = 3;
			// 
			// NumericControl
			// 
			this.Controls.Add(this._panel);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "NumericControl";
			this.Size = new System.Drawing.Size(117, 20);
			this._panel.ResumeLayout(false);
			this._panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._ctrlValue)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private Label _lblText;
		private FlowLayoutPanel _panel;
		private FSNumericUpDown _ctrlValue;
		private Label _lblAsterisk;
		#endregion
	}
}
