/*
 * Holds hex-coded string constants and cuts fixed positions out of a received hex message. Each
 * Parse method is a plain Substring, so a message shorter than the requested range throws
 * ArgumentOutOfRangeException.
 */
namespace BelteVex.TcpIpSocketMonitor.UI
{
    public static class Commands
    {
        public static readonly string F1 = "00F1";
        public static readonly string F2 = "00F2";
        public static readonly string E1 = "00E1";
        public static readonly string _1F = "1F";
        public static readonly string _2F = "2F";
        public static readonly string _1E = "1E";
        public static readonly string _2E = "2E";
        public static readonly string _80Error= "80";

        public static readonly string DATASETNOTSEND = "0000";
        public static readonly string DATASETSEND = "0001";

        public static readonly string STATUSSUCCESS = "0000";
        public static readonly string OUTPUTDATALENGTH = "000A";

        public static string ParseStatusAndCommand(string message)
        {
            return message.Substring(0, 4).ToString();
        }

        /// <summary>
        /// Takes characters 2–3; for a message starting "00F1" it returns "F1".
        /// </summary>
        public static string ParseCommand(string message)
        {
            return message.Substring(2, 2).ToString();
        }

        public static string ParseErrorMessage(string message)
        {
            return message.Substring(0, 2).ToString();
        }

        public static string ParseStatus2F(string message)
        {
            return message.Substring(4, 4).ToString();
        }

        /// <summary>
        /// The field for set n occupies characters 4n to 4n+3; for example, SetNumber 2 reads
        /// characters 8–11, and SetNumber 0 overlaps what ParseStatusAndCommand returns.
        /// </summary>
        public static string ParseSetLength(string message, int SetNumber)
        {
            return message.Substring(SetNumber * 4, 4).ToString();
        }

        /// <summary>
        /// StartIndex and SetLength count characters, not bytes.
        /// </summary>
        public static string ParseSetData(string message, int StartIndex, int SetLength)
        {
            return message.Substring(StartIndex, SetLength).ToString();
        }
    }
}
