// Missing from the first commit; written from its caller BomControl, which switches each box between editable and
// read-only (ReadOnly, no border, no tab stop) through the TextBox members and limits the application name to ASCII.
using System.ComponentModel;
using System.Windows.Forms;

namespace Norvatec.Nessy.Misc.UIControls
{
	/// <summary>
	/// A text box for values that are shown read-only where the owner sets <see cref="TextBoxBase.ReadOnly"/>;
	/// with <see cref="AsciiOnly"/> it takes no typed character outside the ASCII set.
	/// </summary>
	public class ReadOnlyTextBox : TextBox
	{
		[Category("Behavior"), DefaultValue(false)]
		public bool AsciiOnly { get; set; }

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if (AsciiOnly && e.KeyChar > 127)
				e.Handled = true;
			base.OnKeyPress(e);
		}
	}
}
