using System;

namespace FSInterfaces.V1.Report
{
    /// <summary>
    /// Contains information about the project which is displayed on the cover of the PDF report.
    /// </summary>
    public class CoverInfo
    {
        /// <summary>
        /// The strings start empty rather than null, but the setters accept null.
        /// </summary>
        private string _applicationName = string.Empty;
        private DateTime? _configurationDate;
        /// <summary>
        /// Nullable, unlike ToolCalculatedScid; null means no device value was supplied.
        /// </summary>
        private long? _deviceCalculatedScid;
        private string _lastNote = string.Empty;
        /// <summary>
        /// Defaults to 0 when never set, so an unset value cannot be told apart from a real 0.
        /// </summary>
        private long _toolCalculatedScid;

        /// <summary>
        /// Gets or sets the name of the configuration
        /// </summary>
        public string ApplicationName
        {
            get { return _applicationName; }
            set { _applicationName = value; }
        }

        /// <summary>
        /// Gets or sets the configuration date
        /// </summary>
        public DateTime? ConfigurationDate
        {
            get { return _configurationDate; }
            set { _configurationDate = value; }
        }

        /// <summary>
        /// Indicates if the report is fo an online loaded device or a file
        /// </summary>
        public bool IsOnlineReport { get; set; }

        /// <summary>
        /// Gets or sets the device calculated SCID
        /// </summary>
        public long? DeviceCalculatedScid
        {
            get { return _deviceCalculatedScid; }
            set { _deviceCalculatedScid = value; }
        }

        /// <summary>
        /// Gets or sets the last note
        /// </summary>
        public string LastNote
        {
            get { return _lastNote; }
            set { _lastNote = value; }
        }

        /// <summary>
        /// Gets or sets the tool calculated SCID
        /// </summary>
        public long ToolCalculatedScid
        {
            get { return _toolCalculatedScid; }
            set { _toolCalculatedScid = value; }
        }
    }
}
