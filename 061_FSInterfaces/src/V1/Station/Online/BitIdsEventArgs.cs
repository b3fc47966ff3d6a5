/*
 * Event data carrying a sequence of bit ids. The sequence is stored by reference, not copied, and
 * is enumerated again on every ToString call.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace FSInterfaces.V1.Station.Online
{
    public class BitIdsEventArgs : EventArgs
    {
        #region Fields

        private readonly IEnumerable<int> _bitIds;

        #endregion

        public BitIdsEventArgs(IEnumerable<int> bitIds)
        {
            _bitIds = bitIds;
        }

        #region Properties

        public IEnumerable<int> BitIds { get { return _bitIds; } }

        #endregion

        public override string ToString()
        {
            StringBuilder idsString = new StringBuilder();
            // This builds a comma-separated list such as "3,7,12"; an empty sequence gives an
            // empty string.
            foreach (int bitId in _bitIds)
            {
                if (idsString.Length > 0)
                {
                    idsString.Append(",");
                }
                idsString.Append(bitId);
            }

            return idsString.ToString();
        }
    }
}
