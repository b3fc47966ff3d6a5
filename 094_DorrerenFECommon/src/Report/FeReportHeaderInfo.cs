/*
 * Carries the header values of a function block report. Every value is text except the version,
 * which is formatted each time Version is read. AxisType starts empty and changes only when it is
 * set.
 */
using Dorreren.FE.Interfaces;

namespace Dorreren.FE.Common.Report
{
    public sealed class FeReportHeaderInfo
    {
        private readonly FEVersion _version;
        public string Name { get; private set; }

        public string Number { get; set; }

        public string ID { get; set; }

        public string CRC { get; set; }

        public string Version { get { return _version.ToString(); } }

        public string CustomName { get; private set; }

        public string AxisType { get; set; }

        public FeReportHeaderInfo(string name, string customName, string number, string id, FEVersion version, string crc)
        {
            this.CustomName = customName;
            _version = version;
            Name = name;
            Number = number;
            ID = id;
            CRC = crc;
            this.AxisType = string.Empty;
        }
    }
}
