/*
 * Mutable struct for one progress entry; copies are independent, so edits need writing back.
 */
namespace Norvatec.Nessy.Misc.ProgressWindow
{
	public struct ProgressItem
	{
		public string Key;
		public string Caption;
		public ItemState State;
		public int Cost;

		public ProgressItem(string aKey, string aCaption, ItemState aState, int aCost)
		{
			Key = aKey;
			Caption = aCaption;
			State = aState;
			Cost = aCost;
		}
	}
}
