/*
 * Looks up labels in a PacResource, falling back to a default value and optionally escaping double
 * quotes as &quot;.
 */
using System;
using CWBaseDefinitions;
using CWGenericBase;



namespace FSHeadDtm
{
	/// <summary>
	/// Various utility functions needed by the DTM.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class DTMUtilFunctions
	{
		internal static string GetLabel(PacResource resource, string entryname, string defvalue, bool doxmltagging)
		{
			string utilstring = "";
			utilstring = resource.GetResourceLabel(entryname);
			// A null label and an empty label both fall back to the default.
			if (utilstring == null)
			{
				utilstring = defvalue;
			}
			else if (utilstring == "")
			{
				utilstring = defvalue;
			}
			if (doxmltagging == true)
			{
				utilstring = utilstring.Replace("\"", "&quot;");
			}
			return utilstring;
		}

		internal static string GetLabel(PacResource resource, string menustr)
		{
			// The default is the entry name wrapped in '#' with escaping on, e.g. a missing 'Save'
			// yields '#Save#'.
			return DTMUtilFunctions.GetLabel(resource, menustr, "#" + menustr + "#", true);
		}


	}
}
