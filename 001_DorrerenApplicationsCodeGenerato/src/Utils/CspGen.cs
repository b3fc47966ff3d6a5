/*
 * Helpers that turn arbitrary text into C# source fragments for code generation: indentation,
 * identifiers and string literals. Identifiers are built in three stages. StripNonLettersAndDigits
 * removes separators and capitalises the letter after each one, TokenizeIntoWords splits the
 * result at case and digit boundaries, and FormatWithDotNetNamingRules sets the case of each word.
 * HexString and String produce C# expressions for string values.
 */
using System;
using System.Text;
using System.Linq;
using System.Collections.Generic;

namespace Dorreren.Applications.CodeGenerator.Utils
{
    internal static class CspGen
    {
        public static string Indent(uint level)
        {
            // Four spaces per level, so level 2 gives eight spaces.
            return new string(' ', 4 * (int)level);
        }

        /// <summary>
        /// Builds an underscore-prefixed camel-case name with a fully lower-cased first word, so
        /// "myXMLParser" becomes "_myXmlParser". Input with no letters or digits returns just "_".
        /// </summary>
        public static string MemberVariable(string symbol)
        {
            StringBuilder symbolBuilder = new StringBuilder();

            symbolBuilder.Append('_');

            bool notFirst = false;

            foreach (var word in TokenizeIntoWords(symbol))
            {
                string formattedWord = FormatWithDotNetNamingRules(word, notFirst);

                symbolBuilder.Append(formattedWord);
                notFirst = true;
            }

            return symbolBuilder.ToString();
        }

        /// <summary>
        /// For example, "xml_parser" strips to "xmlParser", splits into xml and Parser, and yields
        /// "XmlParser". Input with no letters or digits gives an empty string.
        /// </summary>
        public static string PascalCase(string symbol)
        {
            StringBuilder symbolBuilder = new StringBuilder();

            foreach (var word in TokenizeIntoWords(symbol))
            {
                string formattedWord = FormatWithDotNetNamingRules(word, true);
                symbolBuilder.Append(formattedWord);
            }

            return symbolBuilder.ToString();
        }

        /// <summary>
        /// Each character is judged together with the one after it, so the loop stops one short and
        /// the last character is appended to the open word. For example, "myXMLParser" gives my,
        /// XML, Parser, and "abc2def" gives abc, 2, def.
        /// </summary>
        private static IEnumerable<List<char>> TokenizeIntoWords(string symbol)
        {
            string symbolWithOnlyDigitsAndLetters = StripNonLettersAndDigits(symbol);

            if (symbolWithOnlyDigitsAndLetters.Length == 0)
            {
                yield break;
            }

            List<char> currentWord = new List<char>();

            for (int i = 0; i < symbolWithOnlyDigitsAndLetters.Length - 1; i++)
            {
                char current = symbolWithOnlyDigitsAndLetters[i];
                char next = symbolWithOnlyDigitsAndLetters[i + 1];

                bool closeWord = false;

                if (Char.IsDigit(current))
                {
                    currentWord.Add(current);
                    // A run of digits forms one word, closed as soon as a non-digit follows.
                    closeWord = !Char.IsDigit(next);
                }
                else if (Char.IsLetter(current))
                {
                    if (!Char.IsLetter(next))
                    {
                        currentWord.Add(current);
                        closeWord = true;
                    }
                    else if (Char.IsUpper(current) && Char.IsLower(next))
                    {
                        // An upper-case letter followed by a lower-case one starts a new word,
                        // which is how "XMLParser" splits into XML and Parser. The open word is
                        // handed out first unless it is empty.
                        if (currentWord.Count > 0)
                        {
                            yield return currentWord;
                        }
                        currentWord = new List<char>() { current };
                    }
                    else if (Char.IsLower(current) && Char.IsUpper(next))
                    {
                        // A lower-case letter followed by an upper-case one ends the word,
                        // splitting "myXML" after "my".
                        currentWord.Add(current);
                        closeWord = true;
                    }
                    else
                    {
                        currentWord.Add(current);
                    }
                }

                if (closeWord && currentWord.Count > 0)
                {
                    yield return currentWord;
                    currentWord = new List<char>();
                }
            }

            // A one-character symbol skips the loop entirely and becomes a single one-character
            // word here.
            currentWord.Add(symbolWithOnlyDigitsAndLetters[symbolWithOnlyDigitsAndLetters.Length - 1]);

            yield return currentWord;
        }

        /// <summary>
        /// Drops every character that is not a letter or digit and upper-cases the first kept
        /// character after each dropped run, except at the very start. For example, "foo_bar baz"
        /// becomes "fooBarBaz" and "_x" stays "x".
        /// </summary>
        internal static string StripNonLettersAndDigits(string symbol)
        {
            StringBuilder result = new StringBuilder();

            bool foundNonLetterOrDigit = false;
            bool isFirstLetterOfResult = true;

            foreach (char c in symbol)
            {
                if (char.IsLetterOrDigit(c))
                {
                    if (foundNonLetterOrDigit && !isFirstLetterOfResult)
                    {
                        result.Append(char.ToUpper(c));
                    }
                    else
                    {
                        result.Append(c);
                    }

                    foundNonLetterOrDigit = false;
                    isFirstLetterOfResult = false;
                }
                else
                {
                    foundNonLetterOrDigit = true;
                }
            }

            return result.ToString();
        }

        /// <summary>
        /// With capitalisation, a one-letter word is upper-cased. A two-letter word is fully
        /// upper-cased when both letters share a case ("io" gives "IO"), otherwise only its first
        /// letter is ("iO" gives "IO", "Io" stays "Io"). A longer word becomes a capital plus lower
        /// case ("XML" gives "Xml"). Without capitalisation the whole word is lower-cased.
        /// </summary>
        private static string FormatWithDotNetNamingRules(IList<char> word, bool firstAsCapitalLetter)
        {
            StringBuilder builder = new StringBuilder();

            if (firstAsCapitalLetter)
            {
                if (word.Count < 2)
                {
                    builder.Append(word.Select(Char.ToUpperInvariant).ToArray());
                }
                else if (word.Count == 2)
                {
                    if (Char.IsUpper(word[0]) != Char.IsUpper(word[1]))
                    {
                        builder.Append(Char.ToUpperInvariant(word[0]));
                        builder.Append(word[1]);
                    }
                    else
                    {
                        builder.Append(word.Select(Char.ToUpperInvariant).ToArray());
                    }
                }
                else
                {
                    builder.Append(Char.ToUpperInvariant(word[0]));
                    builder.Append(word.Skip(1).Select(Char.ToLowerInvariant).ToArray());
                }
            }
            else
            {
                builder.Append(word.Select(Char.ToLowerInvariant).ToArray());
            }

            return builder.ToString();
        }

        public static string HexString(string hexString)
        {
            if (string.IsNullOrEmpty(hexString))
            {
                return "\"\"";
            }

            // Each space-separated token must parse as an int, so an empty token from a doubled or
            // edge space makes int.Parse throw FormatException. For example, "12 34" yields new
            // string(new[] { '\x0012', '\x0034' }).
            var strings = hexString.Split(' ')
                                   .Select(c => int.Parse(c))
                                   .Select(c => string.Format("'\\x{0:0000}'", c))
                                   .ToArray();

            string result = string.Format("new string(new[] {{ {0} }})", string.Join(", ", strings));

            return result;
        }

        public static string String(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return "\"\"";
            }

            // Only these characters are replaced by escapes; every other character is copied
            // unchanged inside the added quotes, so a"b becomes "a\"b".
            var escapedCharacters = new Dictionary<char, string>
                                    {
                                        { '\\', @"\\" },
                                        { '"', @"\""" },
                                        { '\a', @"\a" },
                                        { '\b', @"\b" },
                                        { '\f', @"\f" },
                                        { '\n', @"\n" },
                                        { '\r', @"\r" },
                                        { '\t', @"\t" },
                                        { '\v', @"\v" },
                                        { '\'', @"\'" }
                                    };

            StringBuilder databuilder = new StringBuilder(text.Length);

            databuilder.Append('\"');
            foreach (char c in text)
            {
                string escapedChar;

                if (escapedCharacters.TryGetValue(c, out escapedChar))
                {
                    databuilder.Append(escapedChar);
                }
                else
                {
                    databuilder.Append(c);
                }
            }
            databuilder.Append('\"');

            return databuilder.ToString();
        }
    }
}
