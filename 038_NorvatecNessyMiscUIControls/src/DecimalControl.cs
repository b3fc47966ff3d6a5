using System;
using System.Windows.Forms.Design;
using Infragistics.Win.UltraWinMaskedEdit;
using Norvatec.Nessy.Misc.Utils;

namespace Norvatec.Nessy.Misc.UIControls
{
	/// <summary>
	/// This control displays a decimal value and allows the user to change the
	/// contained value. The control allows for limitation of the maximum and
	/// minimum value that can be set and the number of places the user is allowed
	/// to type.
	///
	/// Can optionally display a symbol when the value is changed from some
	/// default value.
	/// </summary>
	public class DecimalControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// The default for DisplayModificationSymbol, which is the symbol diplayed
		/// when the control's value is different from _defaultValue, and
		/// DisplayModifications is set to true.
		/// </summary>
		private const string DefaultDisplayModificationSymbol = "*";

		/// <summary>
		/// The default value for DecimalPlaces, which is the number of decimal
		/// places the user is allowed to enter.
		/// </summary>
		private const int DefaultDecimalPlaces = 2;

		/// <summary>
		/// Default value for MaxValue.
		/// </summary>
		private const double DefaultMaxValue = 100;

		/// <summary>
		/// Default value for MinValue
		/// </summary>
		private const double DefaultMinValue = 0;

		/// <summary>
		/// A field for DefaultValue which corresponds to the default value of
		/// the control if nothing has been set in the UI form.
		/// </summary>
		private decimal _defaultValue;

		/// <summary>
		/// Holds the displayed symbol. Initialized and default'ed to
		/// DefaultSymbol (*).
		/// </summary>
		private string _displayModificationSymbol = DefaultDisplayModificationSymbol;

		/// <summary>
		/// Holds the number of decimal places that are allowed in the textbox.
		/// </summary>
		private int _decimalPlaces = DefaultDecimalPlaces;

		/// <summary>
		/// Holds the value of DisplayModifications.
		/// </summary>
		private bool _displayModifications = true;

		/// <summary>
		/// Holds the internal value for the control. (Used to detect value changes.)
		/// </summary>
		private decimal _previousValue;

		/// <summary>
		/// The masked edit control that displays and edits the value.
		/// </summary>
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit _ctrlValue;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		///<!-- ~ DecimalControl() - ..................................................... -->
		/// <summary>
		/// Default constructor. Calls InitializeComponents, which initializes
		/// the underlying masked edit control that's in charge of manipulating
		/// the value the DecimalControl contains.
		/// </summary>
		public DecimalControl()
		{
			// InitializeComponent must run first because it creates _ctrlValue, which every later
			// line and every property here dereferences.
			InitializeComponent();

			this._ctrlValue.MinValue = DefaultMinValue;
			this._ctrlValue.MaxValue = DefaultMaxValue;

			// The designer mask is a fixed "-3.2" format, so it is rebuilt here to match the
			// default limits, decimal places and modification symbol.
			this.UpdateMask();
		}

		/// <summary>
		/// Gets the number of integral places that the user can type in.
		/// </summary>
		[System.ComponentModel.Category("Data")]
		[System.ComponentModel.Description("Returns the number of integral places that the user can type in.")]
		public int IntegralPlaces
		{
			get
			{
				// The integral width is the wider of the formatted MaxValue and a minus sign plus
				// the formatted MinValue. With MaxValue 100 and MinValue 0, "100" has 3 characters
				// and "-0" has 2, so the mask gets 3 integral places.
				int lengthPositive = string.Format("{0:F0}", this.MaxValue).Length;
				int lengthNegative = string.Format("-{0:F0}", this.MinValue).Length;
				return Math.Max(lengthNegative, lengthPositive);
			}
		}

		/// <summary>
		/// Provides access to _decimalPlaces.
		/// </summary>
		[System.ComponentModel.Category("Data")]
		[System.ComponentModel.Description("Specifies the number of decimal places that the user can type in.")]
		[System.ComponentModel.DefaultValue(DefaultDecimalPlaces)]
		[System.ComponentModel.Bindable(true)]
		public int DecimalPlaces
		{
			get
			{
				return this._decimalPlaces;
			}
			set
			{
				// Returning early on an equal value avoids rebuilding the mask, which reassigns
				// Value each time.
				if(this._decimalPlaces == value) return;
				this._decimalPlaces = value;
				this.UpdateMask();
			}
		}

		/// <summary>
		/// Gets / sets _defaultValue. If DisplayModifications is true, the value
		/// contained in the text box will be displayed differently if _defaultValue
		/// and the content of the control are different. At the time of writing,
		/// this is done by postfixing the content with the _displayModificationString.
		/// </summary>
		[System.ComponentModel.Category("Data")]
		[System.ComponentModel.Description("Sets the default value of the control. If this property is set and Value is different from this default value, the control is expected to visually display this discrepancy.")]
		[System.ComponentModel.DefaultValue(0)]
		[System.ComponentModel.Bindable(true)]
		public decimal DefaultValue
		{
			get
			{
				return this._defaultValue;
			}
			set
			{
				if(this._defaultValue != value)
				{
					this._defaultValue = value;
					this.UpdateMask();
				}
			}
		}

		/// <summary>
		/// Gets / sets DisplayModifications. If true, the text box will display
		/// the _displayModificationSymbol symbol after a modification has been
		/// made to the control's value.
		/// </summary>
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.Description("If true, the control displays DisplayModificationSymbol if the user modifies the control's value.")]
		[System.ComponentModel.DefaultValue(true)]
		public bool DisplayModifications
		{
			get
			{
				return this._displayModifications;
			}
			set
			{
				if(this._displayModifications == value) return;
				this._displayModifications = value;
				this.UpdateMask();
			}
		}

		/// <summary>
		/// Gets / sets _displayModificationSymbol, which contains the symbols
		/// to display in the UI if the control's value changes after manipulation
		/// by the user, and if DisplayModifications is true.
		/// </summary>
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.Description("The symbol that's displayed if the value of the control changed and DisplayModifications is true.")]
		[System.ComponentModel.DefaultValue(DefaultDisplayModificationSymbol)]
		public string DisplayModificationSymbol
		{
			get
			{
				return this._displayModificationSymbol;
			}
			set
			{
				if(this._displayModificationSymbol == value) return;
				this._displayModificationSymbol = value;
				this.UpdateMask();
			}
		}

		/// <summary>
		/// Contains the maximum value of the control.
		/// </summary>
		[System.ComponentModel.Category("Data")]
		[System.ComponentModel.Description("Sets the maximum value of the control. If you change this value to a lower valuethan the current value, the current value must be adjusted.")]
		[System.ComponentModel.DefaultValue(DefaultMaxValue)]
		[System.ComponentModel.Bindable(true)]
		public decimal MaxValue
		{
			get
			{
				// The masked edit control keeps its limits as double, so they are converted back
				// to decimal on read and cast to double on write. Decimal values beyond double
				// precision are rounded.
				return Convert.ToDecimal(this._ctrlValue.MaxValue);
			}
			set
			{
				// The mask is rebuilt because its integral width and minus-sign flag depend on the
				// limits.
				this._ctrlValue.MaxValue = (double)value;
				this.UpdateMask();
			}
		}

		/// <summary>
		/// Contains the minimum value of the control.
		/// </summary>
		[System.ComponentModel.Category("Data")]
		[System.ComponentModel.Description("Sets the minimum value of the control. If you change this value to a larger value than the current value, the current value must be adjusted.")]
		[System.ComponentModel.DefaultValue(DefaultMinValue)]
		[System.ComponentModel.Bindable(true)]
		public decimal MinValue
		{
			get
			{
				return Convert.ToDecimal(this._ctrlValue.MinValue);
			}
			set
			{
				this._ctrlValue.MinValue = (double)value;
				this.UpdateMask();
			}
		}

		/// <summary>
		/// Gets / sets the text that's displayed after the value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Bindable(true)]
		public override string Text
		{
			get
			{
				return base.Text;
			}
			set
			{
				// Text is appended to the mask as a literal suffix, so changing it requires a new
				// mask.
				if(this.Text == value) return;
				base.Text = value;
				this.UpdateMask();
			}
		}

		/// <summary>
		/// Gets / sets the current value of the control.
		/// </summary>
		[System.ComponentModel.Category("Data")]
		[System.ComponentModel.Description("Gets / sets the current value of the control.")]
		[System.ComponentModel.DefaultValue(0d)]
		[System.ComponentModel.Bindable(true)]
		public decimal Value
		{
			get
			{
				// The raw text holds only the typed number, without the literal suffix or the
				// modification symbol. If parsing fails, retVal stays 0, so an empty or unparsable
				// entry reads as 0.
				string text = this._ctrlValue.GetText(MaskMode.Raw);

				double retVal;
				double.TryParse(text, out retVal);
				return (decimal)retVal;
			}
			set
			{
				// The handler is detached during the assignment so the programmatic change does
				// not run CtrlValue_ValueChanged. That handler would rebuild the mask and raise
				// ValueChanged again.
				this._ctrlValue.ValueChanged -= this.CtrlValue_ValueChanged;
				this._ctrlValue.Value = (double)value;
				this._ctrlValue.ValueChanged += this.CtrlValue_ValueChanged;

				// ValueChanged is raised only when the new value differs from the last value
				// assigned through this setter.
				var changed = this._previousValue != value;
				this._previousValue = value;

				if(!changed) return;
				this.UpdateMask();
				this.OnValueChanged(EventArgs.Empty);
			}
		}

		/// <summary>
		/// Rebuilds the input mask of the masked edit control from the current
		/// settings and restores the value.
		/// </summary>
		private void UpdateMask()
		{
			// Assigning InputMask can clear or reformat the entered text, so the current value is
			// read first and restored at the end.
			var oldValue = this.Value;

			string formatLiteral = this.Text;
		    // The modification symbol is appended only while the value differs from DefaultValue.
		    // The mask therefore has to be rebuilt whenever the value changes.
		    if (this.DisplayModifications && this.DefaultValue != this.Value)
		        formatLiteral += this.DisplayModificationSymbol;

		    // In the mask, "n" would otherwise be read as an input placeholder rather than a
		    // literal, so it is escaped. The other text is placed in the mask as it stands.
		    formatLiteral = formatLiteral.Replace("n", "\\n");

			// A space separates the number from a non-empty suffix. Nothing is added when there is
			// no suffix.
			if(!string.IsNullOrEmpty(formatLiteral)) formatLiteral = " " + formatLiteral;

		    // The minus sign is allowed in the mask only when MinValue is negative.
		    string negativeFlag = this.MinValue < decimal.Zero ? "-" : string.Empty;

            // With default settings and a modified value, this builds "{double:3.2:c} *".
            this._ctrlValue.InputMask = $"{{double:{negativeFlag}{this.IntegralPlaces}.{this.DecimalPlaces}:c}}{formatLiteral}";
			// Restoring the value through the Value setter reattaches ValueChanged after the
			// assignment and updates _previousValue.
			this.Value = oldValue;
		}

		/// <summary>
		/// Updates the mask and raises ValueChanged when the user changes the value.
		/// </summary>
		private void CtrlValue_ValueChanged(object sender, System.EventArgs e)
		{
			// User edits can change whether the value differs from DefaultValue, so the mask is
			// rebuilt to add or remove the symbol. UpdateMask itself does not raise ValueChanged
			// for this change because its inner Value assignment matches the value just read.
			this._previousValue = this.Value;
			this.UpdateMask();
			this.OnValueChanged(EventArgs.Empty);
		}

		/// <summary>
		/// Raised when the value of the control changes.
		/// </summary>
		public event System.EventHandler ValueChanged;

		/// <summary>
		/// Raises the ValueChanged event.
		/// </summary>
		private void OnValueChanged(EventArgs e)
		{
			this.ValueChanged.Fire(this, e);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && this.components != null )
			{
				this.components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify the contents
		/// of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this._ctrlValue = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.SuspendLayout();
			// 
			// _ctrlValue
			// 
			this._ctrlValue.Dock = System.Windows.Forms.DockStyle.Fill;
			this._ctrlValue.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
			this._ctrlValue.InputMask = "{double:-3.2:c}";
			this._ctrlValue.Location = new System.Drawing.Point(0, 0);
			this._ctrlValue.Name = "_ctrlValue";
			this._ctrlValue.Size = new System.Drawing.Size(117, 20);
			this._ctrlValue.TabIndex = 4;
			this._ctrlValue.ValueChanged += new System.EventHandler(this.CtrlValue_ValueChanged);
			// 
			// DecimalControl
			// 
			this.Controls.Add(this._ctrlValue);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "DecimalControl";
			this.Size = new System.Drawing.Size(117, 20);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
