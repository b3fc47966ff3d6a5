/*
 * Grid column that produces DataGridViewTagNameDataCell cells and holds the indent width and text
 * offset those cells read while measuring and painting.
 */
#region Using Directives

using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace Norvatec.Nessy.Misc.UIControls
{
	public sealed class DataGridViewTagNameDataColumn : DataGridViewColumn
	{
		#region Private Fields

		private const int DefaultTextOffset = 26;
		private const int DefaultIndentWidth = 24;

		private int _textOffset = DefaultTextOffset;
		private int _indentWidth = DefaultIndentWidth;

		#endregion Private Fields

		#region Public Properties

		/// <summary>
		/// Each read returns a new DataGridViewTagNameDataCell, so every cell built from the
		/// template is of that type.
		/// </summary>
		public override DataGridViewCell CellTemplate
		{
			get
			{
				return new DataGridViewTagNameDataCell();
			}
			set
			{
			}
		}

		[Description("Offset which the text is moved to the right. This is useful so that you can align the texts properly, even if there's no image available for the cell.")]
		[Category("Appearance")]
		[DefaultValue(DefaultTextOffset)]
		public int TextOffset
		{
			get { return _textOffset; }
			set { _textOffset = value; }
		}

		[Description("The width of one indention of the TagNameData.")]
		[Category("Appearance")]
		[DefaultValue(DefaultIndentWidth)]
		public int IndentWidth
		{
			get { return _indentWidth; }
			set { _indentWidth = value; }
		}

		#endregion Public Properties

		#region Public Methods

		/// <summary>
		/// TextOffset and IndentWidth are copied onto the clone explicitly, so a cloned column lays
		/// out its cells the same way.
		/// </summary>
		public override object Clone()
		{
			var cloned = (DataGridViewTagNameDataColumn)base.Clone();
			cloned.TextOffset = TextOffset;
			cloned.IndentWidth = IndentWidth;

			return cloned;
		}

		#endregion Public Methods
	}
}
