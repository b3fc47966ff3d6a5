/*
 * Holds the bill-of-material data for one item as plain read/write properties, each backed by a
 * private field. No property validates, trims or converts its value: whatever is assigned is
 * returned unchanged.
 */
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;

namespace Dorreren.AppEditor.LogicEditor.Common.ProcessImage
{
    /// <summary>
    /// Referenced through the IBomInfo-typed BomInfo property of a process image bit, which starts
    /// as null when no such data is attached.
    /// </summary>
    public class BomInfo : IBomInfo
    {

        /// <summary>
        /// All seven text fields default to null, not empty strings, so code that displays them
        /// must handle null.
        /// </summary>
        private string _title;
        private string _subTitle;
        private string _extendedName;
        private string _internalItemNumber;
        private string _partNumber;
        private string _description;
        private string _manufacturer;
        /// <summary>
        /// Signed and unchecked, so zero or negative counts are stored exactly as given; a new
        /// instance reports 0.
        /// </summary>
        private int _pieceCount;

        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
            }
        }
        public string SubTitle
        {
            get
            {
                return _subTitle;
            }
            set
            {
                _subTitle = value;
            }
        }
        public string ExtendedName
        {
            get
            {
                return _extendedName;
            }
            set
            {
                _extendedName = value;
            }
        }
        public string InternalItemNumber
        {
            get
            {
                return _internalItemNumber;
            }
            set
            {
                _internalItemNumber = value;
            }
        }
        public string PartNumber
        {
            get
            {
                return _partNumber;
            }
            set
            {
                _partNumber = value;
            }
        }
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }
        public string Manufacturer
        {
            get
            {
                return _manufacturer;
            }
            set
            {
                _manufacturer = value;
            }
        }
        /// <summary>
        /// The setter performs no range check, so any int value, including a negative one, is
        /// accepted and returned unchanged.
        /// </summary>
        public int PieceCount
        {
            get
            {
                return _pieceCount;
            }
            set
            {
                _pieceCount = value;
            }
        }

    }
}
