/*
 * Holds one bus category as a GUID string, a display name and a COMMTYPE, all fixed at
 * construction. ModDtmMain builds these from FDT catalog bus categories and reads them back when
 * it fills the parameter information.
 */
namespace FSModuleDtm
{
	using CWGenericBase;
	using CWBaseDefinitions;

	[System.Runtime.InteropServices.ComVisible (false)]
	public class BusCategory
	{
		string m_BusGuid = "";
		string m_BusName = "";
		COMMTYPE m_CommType = COMMTYPE.COMMTYPE_UNKNOWN;

		#region --  Constructor --

		public BusCategory ( string guid, string name, COMMTYPE commtype )
		{
			m_BusGuid = guid;
			m_BusName = name;
			m_CommType = commtype;
		}

		#endregion

		public string BusGuid
		{
			get { return m_BusGuid; }
		}

		public string BusName
		{
			get { return m_BusName; }
		}

		public COMMTYPE CommType
		{
			get { return m_CommType; }
		}
	}
}
