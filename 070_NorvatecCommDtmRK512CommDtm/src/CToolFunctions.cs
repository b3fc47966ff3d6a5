/*
 * Static helpers shared by the DTM code for ASCII byte/string conversion, lenient number parsing
 * and formatting, splitting on a separator, resource-label lookup with numbered placeholders, and
 * reading XML attributes with fallbacks. NextString is the common tokenizer. The GetLabel
 * overloads and ShowErrorMessage use it to fill "%s1", "%s2", … from a '|'-separated list. The
 * number helpers return 0 or "" on failure instead of throwing.
 */
using System;
using System.Text;
using System.Xml;

namespace Norvatec.CommDtm.RK512CommDtm
{
    internal class CToolFunctions
    {
        /// <summary>
        /// Encoding.ASCII turns each non-ASCII character into '?'. A null argument throws rather
        /// than giving an empty array.
        /// </summary>
        public static Byte[] StringToByte(string data)
        {
            return Encoding.ASCII.GetBytes(data);
        }

        /// <summary>
        /// Null gives "". Otherwise the text is cut at the first NUL character, so a zero-padded
        /// fixed-size buffer yields only its content.
        /// </summary>
        public static string ByteToString(byte[] data)
        {
            string temp = "";
            if(data != null)
            {
                temp = Encoding.ASCII.GetString(data);
                int index = temp.IndexOf("\0");
                if(index >= 0)
                {
                    temp = temp.Substring(0, index);
                }
            }
            return temp;
        }

        /// <summary>
        /// Any conversion failure, such as non-numeric text or an out-of-range value, gives 0.
        /// Convert.ToInt32(null) also gives 0.
        /// </summary>
        internal static int ToInt(object data)
        {
            int value = 0;
            try
            {
                value = Convert.ToInt32(data);
            }
            catch
            {
                value = 0;
            }
            return value;
        }

        /// <summary>
        /// Same fallback as ToInt: a value that cannot be converted gives 0.
        /// </summary>
        internal static float ToFloat(object data)
        {
            float value = 0;
            try
            {
                value = Convert.ToSingle(data);
            }
            catch
            {
                value = 0;
            }
            return value;
        }

        /// <summary>
        /// Parses "integer.fraction" text and keeps exactly two fraction digits, truncating rather
        /// than rounding. "12.345" gives 12 + 34/100, "3.5" pads to "50" and gives 3.5, and "7"
        /// gives 7.
        /// </summary>
        internal static float ToUltraFloat(string data)
        {
            float value = 0;
            int comma = 0;
            try
            {
                int digits = ToInt(NextString(ref data, "."));
                if(data != "")
                {
                    if(data.Length > 1)
                    {
                        data = data.Substring(0, 2);
                    }
                    else
                    {
                        data += "0";
                    }
                    comma = ToInt(data);
                }
                value = digits + (comma / (float)100);
            }
            catch
            {
                value = 0;
            }
            return value;
        }

        /// <summary>
        /// Inverse of ToUltraFloat: the integer part, plus a dot and two hundredths digits only
        /// when they are non-zero. 2.5 gives digits 2, comma 50 and "2.50"; 3.0 gives "00", which
        /// is dropped, so the result is "3". The fraction is truncated by the int cast.
        /// </summary>
        internal static string FloatToUltraString(float data)
        {
            string result = "";
            int digits = 0;
            int comma = 0;
            try
            {
                digits = (int)data;
                comma = (int)((data - digits) * 100);
                result = comma.ToString("00").Trim();
                if(result.Length > 1)
                {
                    result = result.Substring(0, 2);
                }
                if(ToInt(result) == 0)
                {
                    result = "";
                }
                else
                {
                    result = "." + result;
                }
                result = digits.ToString() + result;
            }
            catch
            {
                result = "";
            }
            return result;
        }

        /// <summary>
        /// For example, 2.5 gives comma 50 and "2.5".
        /// </summary>
        internal static string FloatToUltraFailureAmpString(float data)
        {
            string result = "";
            int digits = 0;
            int comma = 0;
            try
            {
                digits = (int)data;
                comma = (int)((data - digits) * 100);
                result = comma.ToString("00").Trim();
                // Keeps only the tenths digit of the two-digit hundredths count, so 1.05 gives
                // "1.0"; the dot is always written, even for a zero fraction.
                result = result.Substring(0, 1);

                result = "." + result;
                result = digits.ToString() + result;
            }
            catch
            {
                result = "";
            }
            return result;
        }

        /// <summary>
        /// Consumes the text up to the first occurrence of sign and returns it trimmed; txt keeps
        /// the trimmed rest. With "|", "a | b|c" returns "a" and leaves "b|c". If sign is absent,
        /// the whole text is returned and txt becomes "". Repeated calls therefore always end with
        /// txt == "", which ends the callers' loops.
        /// </summary>
        internal static string NextString(ref string txt, string sign)
        {
            int index = 0;
            string temp = "";

            index = txt.IndexOf(sign);
            if(index >= 0)
            {
                temp = txt.Substring(0, index);
                txt = txt.Substring(index + sign.Length);
            }
            else
            {
                temp = txt;
                txt = "";
            }
            txt = txt.Trim();
            return temp.Trim();
        }

        /// <summary>
        /// A missing or empty resource entry falls back to defvalue. A literal backslash-n becomes
        /// a real newline, and double quotes are escaped when the text goes into XML. Each
        /// '|'-separated piece of filldata then replaces its numbered placeholder in order. For
        /// example, "Port %s1 of %s2" with "3|8" becomes "Port 3 of 8". filldata must not be null.
        /// </summary>
        internal static string GetLabel(CWGenericBase.PacResource resource, string scope, string entryname, string defvalue, string filldata, bool doxmltagging)
        {
            string value = "";
            int filldatanr = 1;

            value = resource.GetResourceLabel(scope, entryname);
            if(value == null)
            {
                value = defvalue;
            }
            else if(value == "")
            {
                value = defvalue;
            }
            value = value.Replace("\\n", "\n");

            if(doxmltagging)
            {
                value = value.Replace("\"", "&quot;");
            }

            while(filldata != "")
            {
                value = value.Replace("%s" + filldatanr.ToString(), NextString(ref filldata, "|"));
                filldatanr++;
            }
            return value;
        }

        /// <summary>
        /// Same lookup and escaping as the scoped overload, but without placeholder filling.
        /// </summary>
        internal static string GetLabel(CWGenericBase.PacResource resource, string entryname, string defvalue, bool doxmltagging)
        {
            string value = "";
            value = resource.GetResourceLabel(entryname);
            if(value == null)
            {
                value = defvalue;
            }
            else if(value == "")
            {
                value = defvalue;
            }
            value = value.Replace("\\n", "\n");
            if(doxmltagging)
            {
                value = value.Replace("\"", "&quot;");
            }
            return value;
        }

        internal static string GetLabel(CWGenericBase.PacResource resource, string menustr)
        {
            // The default "#name#" makes a label missing from the resources visible in the UI.
            // Quotes are XML-escaped.
            return GetLabel(resource, menustr, "#" + menustr + "#", true);
        }

        /// <summary>
        /// Builds the message the way GetLabel does, without XML escaping, because the text goes to
        /// an error event rather than into XML.
        /// </summary>
        internal static void ShowErrorMessage(CWGenericBase.CWBaseDTM dtm, string entryname, string filldata)
        {
            string value = "";
            int filldatanr = 1;

            value = GetLabel(dtm.Resource, entryname, "#" + entryname + "#", false);
            while(filldata != "")
            {
                value = value.Replace("%s" + filldatanr.ToString(), NextString(ref filldata, "|"));
                filldatanr++;
            }
            dtm.Events.OnErrorMessage(value);
        }

        /// <summary>
        /// Returns the attribute's raw value when present, even an empty one; otherwise it returns
        /// defaultvalue.
        /// </summary>
        internal static string GetXmlAttributeValue(XmlElement xmlelement, string attributeName, string defaultvalue)
        {
            string value = defaultvalue;
            if(xmlelement.HasAttribute(attributeName))
            {
                value = xmlelement.Attributes[attributeName].Value;
            }
            return value;
        }

        internal static string GetXmlAttributeValue(XmlElement xmlelement, string attributeName)
        {
            return GetXmlAttributeValue(xmlelement, attributeName, string.Empty);
        }

        /// <summary>
        /// Reads the attribute as a compact date: four characters of year, then two of month, then
        /// two of day.
        /// </summary>
        internal static DateTime GetXmlAttributeValue(XmlElement xmlelement, string attributeName, DateTime defaultvalue)
        {
            DateTime value = defaultvalue;
            if(xmlelement.HasAttribute(attributeName))
            {
                string buf = xmlelement.Attributes[attributeName].Value;
                // A value that is too short, non-numeric or not a valid date throws inside the
                // try, and defaultvalue is returned unchanged.
                try
                {
                    value = new DateTime(Convert.ToInt16(buf.Substring(0, 4)), Convert.ToInt16(buf.Substring(4, 2)), Convert.ToInt16(buf.Substring(6, 2)));
                }
                catch
                {
                    /// NOP
                }
            }
            return value;
        }
    }
}
