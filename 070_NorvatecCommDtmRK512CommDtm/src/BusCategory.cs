/*
 * Immutable record that pairs a bus GUID string and a bus name with a communication type. The only
 * constructor sets all three values once, and read-only properties expose them afterwards.
 */
using System.Runtime.InteropServices;

namespace Norvatec.CommDtm.RK512CommDtm
{
    [ComVisible(false)]
    public class BusCategory
    {
        private readonly string m_BusGuid = "";
        private readonly string m_BusName = "";
        /// <summary>
        /// The empty strings and the BusDtm default are always overwritten by the constructor.
        /// </summary>
        private readonly CWBaseDefinitions.COMMTYPE m_CommType = CWBaseDefinitions.COMMTYPE.BusDtm;

        public BusCategory(string guid, string name, CWBaseDefinitions.COMMTYPE commtype)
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

        public CWBaseDefinitions.COMMTYPE CommType
        {
            get { return m_CommType; }
        }
    }
}
