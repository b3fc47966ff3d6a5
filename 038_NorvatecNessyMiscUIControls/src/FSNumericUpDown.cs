using System.Windows.Forms;

namespace Norvatec.Nessy.Misc.UIControls {

	/// <summary>
	/// A derivative of <see cref="NumericUpDown"/> that better integrates with FluentUI.
	/// It works around two problems with FluentUI:
	/// <list type="bullet">
	/// <item>Enter does not commit the entered value to the control</item>
	/// <item>The form's default button (OK) is always called, even if the focus is on the NumericUpDown control.</item>
	/// </list>
	/// </summary>
	public class FSNumericUpDown : NumericUpDown {

		protected override bool IsInputKey(Keys keyData) {
			// The FluentUiForm calls ProcessDialogKey, but only if the control lets it.
			// So here we make sure it lets the FluentUiForm have this key.
			if (keyData==Keys.Return) return false;
			return base.IsInputKey(keyData);
		}

		protected override bool ProcessDialogKey(Keys keyData) {
			if (keyData==Keys.Return) {
				// Commit the value here
				ValidateEditText();
			}
			// The FluentUiForm calls ProcessDialog in any case, so we don't need to handle the OK call here.
			return base.ProcessDialogKey(keyData);
		}

	}

}
