/*
 * Holds one diagnostic log entry. The four descriptive parts (category, class, code and type) are
 * created along with the entry and exposed without setters, so callers fill in their Number and
 * Text in place rather than replacing them. The remaining members are plain settable values:
 * counters, times, module identity and a raw info array. ToString defers to the error code.
 */
using System;
using FSInterfaces.V1.Misc;

namespace FSInterfaces.V1.Module.Diagnostics
{
    public class ErrorEntry
    {
        /// <summary>
        /// Readonly and created at construction, so these getters never return null and the objects
        /// are shared by reference with anyone reading them.
        /// </summary>
        private readonly ErrorCategory _errorCategory = new ErrorCategory();
        private readonly ErrorClass _errorClass = new ErrorClass();
        private readonly ErrorCode _errorCode = new ErrorCode();
        private readonly ErrorType _errorType = new ErrorType();
        private long _blockNo;
        private Localizable<string> _cpuChannel;
        /// <summary>
        /// The array is stored as given, without a copy, and stays null until set.
        /// </summary>
        private long[] _errorInfo;
        private Localizable<string> _helpLink;
        private bool _isHistorical;
        private bool _isLogGeneratorMessage;
        private ErrorLevel _level;
        private DateTime _localTime;
        private int _moduleNumber;
        private long _occurenceCounter;
        private long _operatingHour;
        private long _powerCycleCounter;
        private long _powerOnHour;
        private long _registerNo;
        private TimeSpan _timestamp;
        private byte _moduleId;

        public long BlockNo
        {
            get { return _blockNo; }
            set { _blockNo = value; }
        }

        public Localizable<string> CpuChannel
        {
            get { return _cpuChannel; }
            set { _cpuChannel = value; }
        }

        public ErrorCategory ErrorCategory
        {
            get { return _errorCategory; }
        }

        public ErrorClass ErrorClass
        {
            get { return _errorClass; }
        }

        public ErrorCode ErrorCode
        {
            get { return _errorCode; }
        }

        public long[] ErrorInfo
        {
            get { return _errorInfo; }
            set { _errorInfo = value; }
        }

        public ErrorType ErrorType
        {
            get { return _errorType; }
        }

        public Localizable<string> HelpLink
        {
            get { return _helpLink; }
            set { _helpLink = value; }
        }

        public ErrorLevel Level
        {
            get { return _level; }
            set { _level = value; }
        }

        public DateTime LocalTime
        {
            get { return _localTime; }
            set { _localTime = value; }
        }

        public bool IsHistorical
        {
            get { return _isHistorical; }
            set { _isHistorical = value; }
        }

        public bool IsLogGeneratorMessage
        {
            get { return _isLogGeneratorMessage; }
            set { _isLogGeneratorMessage = value; }
        }

        public int ModuleNumber
        {
            get { return _moduleNumber; }
            set { _moduleNumber = value; }
        }

        public long OccurenceCounter
        {
            get { return _occurenceCounter; }
            set { _occurenceCounter = value; }
        }

        public long OperatingHour
        {
            get { return _operatingHour; }
            set { _operatingHour = value; }
        }

        public long PowerCycleCounter
        {
            get { return _powerCycleCounter; }
            set { _powerCycleCounter = value; }
        }

        public long PowerOnHour
        {
            get { return _powerOnHour; }
            set { _powerOnHour = value; }
        }

        public long RegisterNo
        {
            get { return _registerNo; }
            set { _registerNo = value; }
        }

        public TimeSpan Timestamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }

        public byte ModuleId
        {
            get { return _moduleId; }
            set { _moduleId = value; }
        }

        public override string ToString()
        {
            if (ErrorCode == null)
            {
                return "ErrorCode not initialized";
            }
            // Formats as "#Number: Text" through ErrorCode.ToString.
            return ErrorCode.ToString();
        }
    }
}
