/*
 * Collection of TagNameData with helpers that report whether any item has changed and clear every
 * item's change flag at once.
 */
#region Using Directives

using Norvatec.Nessy.Misc.Utils;
using Wintellect.PowerCollections;

#endregion

namespace Norvatec.Nessy.Misc.UIControls
{
	public class TagNameDataList : DisposableCollection<TagNameData>
	{
		#region Public Methods

		public bool IsModified()
		{
			return Algorithms.Exists(this, data => data.IsModified);
		}

		public void SetAllUnmodified()
		{
			foreach (TagNameData data in this)
			{
				data.IsModified = false;
			}
		}

		#endregion Public Methods
	}
}
