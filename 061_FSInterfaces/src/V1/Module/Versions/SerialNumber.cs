/*
 * Holds a serial number as an immutable triple of year, week and running number, printed as
 * two-digit year and week followed by a four-digit number. Equality and hashing use all three
 * fields, and Empty is the all-zero default value.
 */
namespace FSInterfaces.V1.Module.Versions
{
    using System;

    [Serializable]
    public struct SerialNumber : IEquatable<SerialNumber>
    {
        private readonly long _incrementalNumber;
        private readonly long _week;
        private readonly long _year;

        public static SerialNumber Empty
        {
            get
            {
                return new SerialNumber();
            }
        }

        public long IncrementalNumber
        {
            get
            {
                return _incrementalNumber;
            }
        }

        public long Week
        {
            get
            {
                return _week;
            }
        }

        public long Year
        {
            get
            {
                return _year;
            }
        }

        public SerialNumber(long year, long week, long incrementalNumber)
        {
            _year = year;
            _incrementalNumber = incrementalNumber;
            _week = week;
        }

        /// <summary>
        /// Example: year 7, week 12, number 345 prints "0712 0345"; the formats only pad, so a year
        /// above 99 or a number above 9999 prints all its digits and the text grows longer. Empty
        /// prints "0000 0000".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0:00}{1:00} {2:0000}", Year, Week, IncrementalNumber);
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (obj.GetType() != typeof(SerialNumber))
            {
                return false;
            }

            return Equals((SerialNumber)obj);
        }

        public override int GetHashCode()
        {
            // Combines the three hashes by multiplying by 397 and XOR-ing, so the order of the
            // fields changes the result.
            return (_incrementalNumber.GetHashCode() * 397 ^ _week.GetHashCode()) * 397 ^ _year.GetHashCode();
        }

        public static bool operator ==(SerialNumber left, SerialNumber right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(SerialNumber left, SerialNumber right)
        {
            return !left.Equals(right);
        }

        public bool Equals(SerialNumber other)
        {
            return other.IncrementalNumber == IncrementalNumber && other.Week == Week && other.Year == Year;
        }
    }
}
