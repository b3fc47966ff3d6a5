/*
 * Holds one bus entry as an identifier string, a display name and a communication type, all fixed
 * by the constructor and exposed only through read-only properties.
 */
using CWBaseDefinitions;

namespace FSHeadDtm
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class BusCategory
	{
		private string m_BusGuid = "";
		private string m_BusName = "";
        private COMMTYPE m_CommType = COMMTYPE.NOCOMMUNICATION;

		public BusCategory(string guid, string name, COMMTYPE commtype)
		{
			m_BusGuid = guid;
			m_BusName = name;
            m_CommType = commtype;
		}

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
