/*
 * Holds one row exchanged with the file: category, ID, position, fixed name and tag name. Import
 * matches rows to items by ID alone and applies only the tag name. ToString shows ID='TagName'.
 */
using Norvatec.Nessy.Misc.Utils;

using System.Diagnostics;



namespace BelteVex.FSTagNameManager.ImportExport.Core
{
	[DebuggerDisplay("Type = {GetType().Name}, ID = {Id}, TagName = {TagName}, FixedName = {FixedName}")]
	internal sealed class ImportExportRecord
	{
		public string Category
		{
			get
			{
				return _category;
			}
			set
			{
				_category = value;
			}
		}



		public string Id
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
			}
		}



		public string Position
		{
			get
			{
				return _position;
			}
			set
			{
				_position = value;
			}
		}



		public string FixedName
		{
			get
			{
				return _fixedName;
			}
			set
			{
				_fixedName = value;
			}
		}



		public string TagName
		{
			get
			{
				return _tagName;
			}
			set
			{
				_tagName = value;
			}
		}



		public override string ToString()
		{
			// This compact ID='TagName' form omits category, position and fixed name.
			return StringHelper.Format("{0}='{1}'", Id, TagName);
		}



		private string _category;

		private string _id;

		private string _position;

		private string _fixedName;

		private string _tagName;
	}
}
