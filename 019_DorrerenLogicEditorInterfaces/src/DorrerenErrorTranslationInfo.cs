/*
 * Carries one function-element error (ID, position and code) and is the argument type of
 * IDorrerenAppGenerator.TranslateError. FEName and FEUIName start null because neither constructor
 * sets them. ToString shows only code and ID, so code 5 for ID 300 reads "Error code: 5 (FE-ID:
 * 300)".
 */
namespace Dorreren.LogicEditor.Interfaces
{
    public class DorrerenErrorTranslationInfo
    {
        public DorrerenErrorTranslationInfo(ushort feid, byte fePosition, byte feErrorCode)
        {
            FEID = feid;
            FEPosition = fePosition;
            FEErrorCode = feErrorCode;
        }

        public DorrerenErrorTranslationInfo()
        {
        }

        public ushort FEID { get; set; }
        public byte FEPosition { get; set; }
        public byte FEErrorCode { get; set; }
        public string FEName { get; set; }
        public string FEUIName { get; set; }

        public override string ToString()
        {
            return string.Format("Error code: {0} (FE-ID: {1})", FEErrorCode, FEID);
        }
    }
}
