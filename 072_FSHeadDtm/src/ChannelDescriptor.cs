/*
 * Fixed description of one channel: its name, its communication category list and whether it is a
 * backplane.
 */
using System;
using System.Collections.Generic;

namespace FSHeadDtm
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class ChannelDescriptor
	{

		private string m_ChannelName = "";
        private List<String> m_channelCommCategories = null;
        private bool m_IsBackplane;


        public ChannelDescriptor(string channelname, List<String> channelcommcategoryarray, bool isbackplane)
		{
            m_ChannelName = channelname;
            // The caller's list reference is kept, not copied, so later changes to that list show
            // through ChannelCommCategories.
            m_channelCommCategories = channelcommcategoryarray;
            // A null argument becomes an empty list, so the property never returns null.
            if (m_channelCommCategories == null)
            {
                m_channelCommCategories = new List<String>();
            }
            m_IsBackplane = isbackplane;
		}

        public string ChannelName
		{
			get { return m_ChannelName; }
		}

        public List<String> ChannelCommCategories
        {
            get { return m_channelCommCategories; }
        }

        public bool IsBackplane
        {
            get { return m_IsBackplane; }
        }

	}
}
