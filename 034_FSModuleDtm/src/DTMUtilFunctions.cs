namespace FSModuleDtm
{
	using System;
	using CWBaseDefinitions;
	using CWGenericBase;
	using Dorreren.Interfaces.V1.Implementations.Properties;

	[System.Runtime.InteropServices.ComVisible(false)]
	public class DTMUtilFunctions
	{
		/// <summary>
		/// Falls back to defvalue when the resource returns null or an empty string. With
		/// doxmltagging, double quotes become &amp;quot; so the label can sit inside an XML
		/// attribute.
		/// </summary>
		internal static string GetLabel ( PacResource resource, string entryname, string defvalue, bool doxmltagging )
		{
			string rf = "";


			rf = resource.GetResourceLabel ( entryname );
			//setting the local language dll or the resource has errors ?
			if ( rf == null ) //language resource handling problem or label key cannot be found.
			{
				//set default
				rf = defvalue;
			}
			else if ( rf == "" ) //language resource handling problem or label key cannot be found.
			{
				//set default
				rf = defvalue;
			}

			// The empty check means an empty default passes through unchanged.
			if ( (doxmltagging) && (rf != "") )
				rf = rf.Replace ( "\"", "&quot;" );

			return rf;
		}

		internal static string GetLabel ( PacResource resource, string menustr )
		{
			// A missing key shows up as "#key#", which makes untranslated labels visible instead
			// of blank.
			return GetLabel ( resource, menustr, "#" + menustr + "#", true );
		}

		#region --  Constructor --

		public DTMUtilFunctions ()
		{
		}

		#endregion
	}
}
