/*
 * Immutable pairing of a communication reference string with the IFdtCommunicationEvents callback
 * that belongs to it, both set by the constructor.
 */
using System.Runtime.InteropServices;
using Jigfdt.Fdt100;

namespace Norvatec.CommDtm.RK512CommDtm
{
    [ComVisible(false)]
    public class ConnectInfo
    {
        private readonly IFdtCommunicationEvents m_Callback;
        private readonly string m_CommRef = "";

        public ConnectInfo(string commref, IFdtCommunicationEvents callback)
        {
            m_CommRef = commref;
            m_Callback = callback;
        }

        public string CommRef
        {
            get { return m_CommRef; }
        }

        public IFdtCommunicationEvents Callback
        {
            get { return m_Callback; }
        }
    }
}
