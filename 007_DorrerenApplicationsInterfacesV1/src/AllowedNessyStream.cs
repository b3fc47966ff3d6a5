using System.Collections.Generic;
using Dorreren.FE.Interfaces;

namespace Dorreren.Applications.Infrastructure
{
    /// <summary>
    /// One FE stream a generated application accepts: the FE headers from the start of the stream
    /// to its end.
    /// </summary>
    public sealed class AllowedNessyStream
    {
        public AllowedNessyStream(string name, params FEHeaderData[] feHeaders)
        {
            Name = name;
            FEHeaders = feHeaders;
        }

        public string Name { get; private set; }

        public IList<FEHeaderData> FEHeaders { get; private set; }
    }
}
