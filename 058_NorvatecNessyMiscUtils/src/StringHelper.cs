using System;
using System.Collections.Generic;
using System.Globalization;
using System.Security;
using System.Text;
using Dorreren.ResourceManagement;

namespace Norvatec.Nessy.Misc.Utils
{
  /// <summary>
  /// Static helper class that containes auxiliary methods when handling strings.
  /// </summary>
  public static class StringHelper
  {
    #region +++++ Methods: Format ++++++++++++++++++++++++++++++++++
    /// <summary>
    /// Replaces the format item in the specified string with the string representation of a third object, based
    /// on the passed in culture.
    /// </summary>
    /// <param name="format">A composite format string.</param>
    /// <param name="args">An object array object to format.</param>
    /// <returns>The formatted string.</returns>
    /// <remarks>If there was an exception while processing this method, <paramref name="format"/> will be returned.</remarks>
    public static string Format(string format, params object[] args) {
      return Format(CultureInfo.CurrentCulture, format, args);
    }

    /// <summary>
    /// Replaces the format item in the specified string with the string representation of a third object, based
    /// on the passed in culture.
    /// </summary>
    /// <param name="formatProvider">An <see cref="System.IFormatProvider"/> instance that supplies culture-specific
    /// formatting information.</param>
    /// <param name="format">A composite format string.</param>
    /// <param name="args">An object array object to format.</param>
    /// <returns>The formatted string.</returns>
    /// <remarks>If there was an exception while processing this method, <paramref name="format"/> will be returned.</remarks>
    public static string Format(IFormatProvider formatProvider, string format, params object[] args) {
      try {
        // Returns the format string unchanged when it or the argument array is null, or when a
        // placeholder is malformed or out of range. For example, "{1}" with one argument returns
        // "{1}".
        return string.Format(formatProvider, format, args);
      }
      catch (ArgumentNullException) {
        return format;
      }
      catch (FormatException) {
        return format;
      }
    }

    /// <summary>
    /// Replaces the format item in the specified string with the string representation of a third object, based
    /// on the passed in culture.
    /// </summary>
    /// <param name="format">A composite format string.</param>
    /// <param name="args">An object array object to format.</param>
    /// <returns>The formatted string.</returns>
    /// <remarks>If there was an exception while processing this method, <paramref name="format"/> will be returned.</remarks>
    public static string SafeFormat(this string format, params object[] args) {
      return Format(format, args);
    }

    /// <summary>
    /// Replaces the format item in the specified string with the string representation of a third object, based
    /// on the passed in culture.
    /// </summary>
    /// <param name="format">A composite format string.</param>
    /// <param name="formatProvider">An <see cref="System.IFormatProvider"/> instance that supplies culture-specific
    /// formatting information.</param>
    /// <param name="args">An object array object to format.</param>
    /// <returns>The formatted string.</returns>
    /// <remarks>If there was an exception while processing this method, <paramref name="format"/> will be returned.</remarks>
    public static string SafeFormat(this string format, IFormatProvider formatProvider, params object[] args) {
      return Format(formatProvider, format, args);
    }
    #endregion +++++ Methods: Format ++++++++++++++++++++++++++++++++++

    #region +++++ Methods: Escape ++++++++++++++++++++++++++++++++++
    /// <summary>
    /// Escapes a aHTML string for witing to a HTML <c>INPUT type=hidden</c> field. Its simlar to
    /// escaping a string for XML, but adds the usage of ' instead of &amp;apos; so it can be used
    /// inside javascript.
    /// </summary>
    /// <param name="html">The HTML string to escape.</param>
    /// <returns>The escaped string.</returns>
    public static string HtmlEscape(string html) {
      string xmlEscape = SecurityElement.Escape(html);
      // SecurityElement.Escape returns null for null input, so null and empty values come back
      // unchanged.
      if (string.IsNullOrEmpty(xmlEscape))
        return xmlEscape;

      // Replaces &apos; with the numeric form &#39;, because older HTML parsers do not recognise
      // &apos;.
      xmlEscape = xmlEscape.Replace("&apos;", "&#39;");
      return xmlEscape;
    }
    #endregion +++++ Methods: Escape ++++++++++++++++++++++++++++++++++

    /// <summary>
    /// Gets the number of specified chars from the left hand side of the string.
    /// </summary>
    /// <param name="value">The string to get the characters from.</param>
    /// <param name="count">The numbe of chars to get.</param>
    /// <returns>The found number of characters from the left.</returns>
    public static string Left(string value, int count) {
      if (value == null)
        return null;
      // A count longer than the string returns the whole string; a negative count makes Substring
      // throw.
      if (value.Length < count)
        return value;

      return value.Substring(0, count);
    }

    /// <summary>
    /// Gets the number of specified chars from the right hand side of the string.
    /// </summary>
    /// <param name="value">The string to get the characters from.</param>
    /// <param name="count">The numbe of chars to get.</param>
    /// <returns>The found number of characters from the right.</returns>
    public static string Right(string value, int count) {
      if (value == null)
        return null;
      if (value.Length < count)
        return value;

      // For example, Right("abcdef", 2) starts at index 4 and returns "ef".
      return value.Substring(value.Length - count);
    }

    /// <summary>
    /// Joins several strings by a given seperator. Seperators inside the given strings are appropriate masked.
    /// </summary>
    /// <param name="separator">The seperator to use for joining.</param>
    /// <param name="values">The strings to join.</param>
    /// <param name="separatorEncoder">The encoder char to mask the separator inside a given string.</param>
    /// <returns></returns>
    public static string Join(char separator, IEnumerable<string> values, char separatorEncoder) {
      if (values == null)
        return string.Empty;

      string separatorText = new String(separator, 1);
      string separatorEncoderText = new String(separatorEncoder, 1);
      string encodedSeparatorText = separatorEncoderText + separatorText;
      string encodedEncoderText = separatorEncoderText + separatorEncoderText;

      StringBuilder result = new StringBuilder();
      bool firstValue = true;
      foreach (var value in values) {
        // The encoder character must be doubled before separators are escaped. Otherwise the
        // encoder added in front of each separator would itself be doubled. A null element throws
        // NullReferenceException.
        string entry = value.Replace(separatorEncoderText, encodedEncoderText);
        entry = entry.Replace(separatorText, encodedSeparatorText);
        if (!firstValue)
          result.Append(separatorText);
        result.Append(entry);
        firstValue = false;
      }
      // An empty values sequence gives an empty string, the same result as a null one.
      return result.ToString();
    }

    /// <summary>
    /// Splits a given string by a given seperator. Seperators inside the source string need to be masked.
    /// </summary>
    /// <param name="separator">The seperator to split.</param>
    /// <param name="value">The string to split.</param>
    /// <param name="separatorEncoder">The encoder char to mask the separator inside a given string.</param>
    /// <returns></returns>
    public static IList<string> Split(char separator, string value, char separatorEncoder) {
      IList<string> res = new List<string>();
      if (!String.IsNullOrEmpty(value)) {
        string separatorText = new String(separator, 1);
        string separatorEncoderText = new String(separatorEncoder, 1);
        string encodedSeparatorText = separatorEncoderText + separatorText;
        string encodedEncoderText = separatorEncoderText + separatorEncoderText;
        // create temporary text that only contain seperator and encoder chars
        // by definition the encoder char is never encoded because it must not be used a normal chareacter
        // the seperator char isn't also never encoded. So we can use the AB combination as new text seperator and
        // the CD combination as new text encoder
        char tmpSeparatorChar = 'A';
        // The placeholders only need to differ from the real separator so that tmpText splits
        // solely at unescaped separators. Each replacement keeps the same length, so offsets into
        // tmpText match offsets into value.
        if (separator == tmpSeparatorChar)
          tmpSeparatorChar = 'B';
        char tmpEncoderChar = 'C';
        if (separatorEncoder == tmpEncoderChar)
          tmpEncoderChar = 'D';
        string tmpSeparatorText = new String(tmpSeparatorChar, 1);
        string tmpEncoderText = new String(tmpEncoderChar, 1);
        string tmpEncodedSeparatorText = tmpEncoderText + tmpSeparatorText;
        string tmpEncodedEncoderText = tmpEncoderText + tmpEncoderText;
        // replace encoded text with tmptext for further usage
        string tmpText = value.Replace(encodedEncoderText, tmpEncodedEncoderText);
        tmpText = tmpText.Replace(encodedSeparatorText, tmpEncodedSeparatorText);
        // now we use the original split function on the temporary text
        int offset = 0;
        // For example, with separator ';' and encoder '\', "a\;b;c" becomes "aC;b;c"; splitting
        // that gives lengths 4 and 1, which map back to "a;b" and "c".
        string[] partValues = tmpText.Split(new char[] { separator });
        foreach (var partValue in partValues) {
          // Each part is cut from the original value using lengths measured on tmpText, which is
          // valid only because every replacement kept the same length.
          string realValue = value.Substring(offset, partValue.Length);
          // finally replace tmp text with real splitted text
          realValue = realValue.Replace(encodedEncoderText, separatorEncoderText);
          realValue = realValue.Replace(encodedSeparatorText, separatorText);
          res.Add(realValue);
          offset += partValue.Length;
          // Skips the one separator character that lies between parts.
          offset++;
        }
      }
      // A null or empty value gives an empty list, not a list holding one empty string.
      return res;
    }

    /// <summary>
    /// Removes any none-ASCII characters from a passed in string.
    /// </summary>
    /// <param name="text">The string to remove the characters from.</param>
    /// <returns>The given string, but with non-ASCII chars removed.</returns>
    public static string StripNonAsciiChars(string text) {
      if (text == null) return null;

      char[] chars = text.ToCharArray();
      List<char> stripped = null;
      foreach (char c in chars) {
        if (stripped == null) stripped = new List<char>(chars.Length);
        // Keeps characters up to 127 only, so Latin-1 characters such as 'ä' are removed because
        // they are not ASCII.
        if (c <= 127) stripped.Add(c);
      }
      // Reached only when the text is empty.
      if (stripped == null) return string.Empty;

      return new string(stripped.ToArray());
    }

    /// <summary>
    /// Loads XML text resource into a Localizable object
    /// </summary>
    /// <param name="textResource">text resource</param>
    /// <param name="package">used to get the GUID resource</param>
    /// <param name="defaultCulture">the default culture if nothing or DEFAULT was loaded</param>
    /// <returns>a Localizable string object</returns>
    /// <remarks>method throws exception if filename is equal to DEFAULT and the saved text is not a GUID!</remarks>
    public static DictionaryLocalizable<string> LoadXmlTextResource(IEnumerable<KeyValuePair<string, string>> textResource, FSResourcePackage package, CultureInfo defaultCulture) {
      var properties = new DictionaryLocalizable<string>();
      properties.DefaultCulture = defaultCulture;
      foreach (var kvp in textResource) {
        var cultureName = kvp.Key;
        var cultureValue = kvp.Value;
        // The first DEFAULT entry wins: it returns at once, discarding any culture values
        // collected before it and ignoring every entry after it.
        if (cultureName == "DEFAULT") {
          // get resource text from project for both languages
          ResourceLocalizable rLoc = new ResourceLocalizable(package);
          rLoc.ResourceId = cultureValue;
          var res = rLoc.ToDictionary();
          rLoc.AddDeveloperTextIfEmpty(res);
          return new DictionaryLocalizable<string>(res);
        }
        else {
          // An unknown culture name throws CultureNotFoundException, and a repeated culture name
          // makes Add throw.
          var culture = CultureInfo.GetCultureInfo(cultureName);
          properties.LocalizedValues.Add(culture, cultureValue);
        }
      }
      return properties;
    }

    /// <summary>
    /// Returns true if the given text resource is containing internal text
    /// </summary>
    /// <param name="textResource">text resource list</param>
    /// <returns>True for internal text</returns>
    public static bool ContainsNorvatecCultureText(IEnumerable<KeyValuePair<string, string>> textResource) {
      foreach (var kvp in textResource) {
        if (kvp.Key == "DEFAULT")
          return true;
      }
      return false;
    }

    /// <summary>
    /// Converts the passed in binary data into a hex string.
    /// </summary>
    /// <param name="binary">The binary data to convert.</param>
    /// <returns>The hex data made of the given binary data.</returns>
    public static string ToHex(IEnumerable<byte> binary) {
      StringBuilder sb = new StringBuilder();
      foreach (var b in binary) {
        if (sb.Length > 0)
          sb.Append(' ');
        var s = Convert.ToString(b, 16);
        s = s.ToUpper();
        // Each byte becomes two uppercase hex digits separated by spaces. For example, {10, 255}
        // becomes "0A FF".
        s = s.PadLeft(2, '0');
        sb.Append(s);
      }
      return sb.ToString();
    }

    /// <summary>
    /// Convert the hex formatted string into a byte array.
    /// </summary>
    /// <param name="binary">The hex formatted string to convert.</param>
    /// <returns>The byte array with binary format.</returns>
    public static byte[] FromHex(string binary) {
      // Expects exactly one space between bytes. An empty string, or doubled spaces, yields an
      // empty token, which makes Convert.ToByte throw.
      var hexs = binary.Split(' ');
      List<byte> buf = new List<byte>(hexs.Length);
      foreach (var hex in hexs) {
        buf.Add(Convert.ToByte(hex, 16));
      }
      return buf.ToArray();
    }
  }
}
