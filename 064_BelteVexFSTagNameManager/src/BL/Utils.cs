/*
 * HideInTnm prefers an IPIBit2's own HideInTnm flag and falls back to HideInLogic for bits that do
 * not implement that interface.
 */
using FSInterfaces.V1.PI;
using FSInterfaces.V1_3_2.PI;

using FSInterfaces.V1_6_1.Module.FlexiLoop;

using Norvatec.Nessy.Misc.Utils.Misc;

using Microsoft.Practices.ObjectBuilder;



namespace BelteVex.FSTagNameManager.BL
{
	internal static class Utils
	{
		public static bool HideInTnm(this IProcessImageBit piBit)
		{
			var piBit3 = piBit as IPIBit2;
			if (piBit3 != null)
			{
				return piBit3.HideInTnm;
			}

			return piBit.HideInLogic;
		}
	}
}
