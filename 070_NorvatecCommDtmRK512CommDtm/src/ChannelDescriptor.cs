/*
 * Names a channel and holds the list of communication categories it supports, both fixed at
 * construction and exposed read-only.
 */
using System.Collections;
using System.Runtime.InteropServices;

namespace Norvatec.CommDtm.RK512CommDtm
{
    [ComVisible(false)]
    public class ChannelDescriptor
    {
        private readonly ArrayList m_ChannelCommCategoryArray;
        private readonly string m_ChannelName = "";

        public ChannelDescriptor(string channelname, ArrayList channelcommcategoryarray)
        {
            m_ChannelName = channelname;
            m_ChannelCommCategoryArray = channelcommcategoryarray;

            // A null list is replaced with an empty one, so ChannelCommCategoryArray is never
            // null. A non-null list is stored as passed, so later changes by the caller show
            // through.
            if (m_ChannelCommCategoryArray == null)
            {
                m_ChannelCommCategoryArray = new ArrayList();
            }
        }

        public string ChannelName
        {
            get { return m_ChannelName; }
        }

        public ArrayList ChannelCommCategoryArray
        {
            get { return m_ChannelCommCategoryArray; }
        }
    }
}
