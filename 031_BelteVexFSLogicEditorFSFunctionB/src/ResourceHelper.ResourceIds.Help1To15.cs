/*
 * Supplies string keys for help-page resources as read-only static properties, and each getter
 * returns a literal that spells out its own property name exactly. A caller reaches a key through
 * ResourceHelper.ResourceIds and gets that string back with no lookup, state or side effect, so
 * the compiler checks the member name while the value stays a plain string. Both ResourceHelper
 * and ResourceIds are partial, so other declarations can add keys to the same nested class, and a
 * second member with a name already used anywhere in it will not compile. Every key follows one
 * pattern: a prefix, two numbers, a part kind such as Title, SubTitle, Text or Table, and then an
 * index or an R and C pair.
 */
namespace BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources
{
    public static partial class ResourceHelper
    {
        public static partial class ResourceIds
        {
            /// <summary>
            /// The literal repeats the property name character for character, including the capital
            /// T in SubTitle and the two-digit index. If a maintainer renames the property but not
            /// the literal, or the literal but not the property, both still compile. Callers then
            /// get a string that no longer matches the member they named, and nothing in this class
            /// will report it.
            /// </summary>
            public static string cl0FunctionBlockHelp_1_0_SubTitle01 { get { return "cl0FunctionBlockHelp_1_0_SubTitle01"; } }

            /// <summary>
            /// The getter returns a string literal, and C# interns literals. Repeated reads
            /// therefore yield the same string instance and allocate nothing, and the class keeps
            /// no fields, so reads from several threads cannot affect one another.
            /// </summary>
            public static string cl0FunctionBlockHelp_1_0_SubTitle02 { get { return "cl0FunctionBlockHelp_1_0_SubTitle02"; } }

            /// <summary>
            /// Each getter here returns a fixed, non-empty literal with no branches. No caller has
            /// to guard against a null or empty key coming from this class.
            /// </summary>
            public static string cl0FunctionBlockHelp_1_0_SubTitle03 { get { return "cl0FunctionBlockHelp_1_0_SubTitle03"; } }

            /// <summary>
            /// SubTitle indexes are zero-padded to two digits. In the group with the 15_1 numbers
            /// the padding carries on up to SubTitle10.
            /// </summary>
            public static string cl0FunctionBlockHelp_1_0_SubTitle04 { get { return "cl0FunctionBlockHelp_1_0_SubTitle04"; } }

            /// <summary>
            /// Table keys add a table number and then an R index and a C index, as in Table1_R1_C1.
            /// These indexes are not zero-padded, unlike the Text and SubTitle indexes. For the 1_0
            /// group only R1 with C1 and C2 is declared.
            /// </summary>
            public static string cl0FunctionBlockHelp_1_0_Table1_R1_C1 { get { return "cl0FunctionBlockHelp_1_0_Table1_R1_C1"; } }

            public static string cl0FunctionBlockHelp_1_0_Table1_R1_C2 { get { return "cl0FunctionBlockHelp_1_0_Table1_R1_C2"; } }

            /// <summary>
            /// Text keys use two-digit indexes. The padding keeps Text09 before Text10 when the
            /// names are compared as text: the comparison reaches '0' against '1' first, so 09
            /// comes before 10.
            /// </summary>
            public static string cl0FunctionBlockHelp_1_0_Text01 { get { return "cl0FunctionBlockHelp_1_0_Text01"; } }

            public static string cl0FunctionBlockHelp_1_0_Text02 { get { return "cl0FunctionBlockHelp_1_0_Text02"; } }

            public static string cl0FunctionBlockHelp_1_0_Text03 { get { return "cl0FunctionBlockHelp_1_0_Text03"; } }

            public static string cl0FunctionBlockHelp_1_0_Text04 { get { return "cl0FunctionBlockHelp_1_0_Text04"; } }

            public static string cl0FunctionBlockHelp_1_0_Text05 { get { return "cl0FunctionBlockHelp_1_0_Text05"; } }

            public static string cl0FunctionBlockHelp_1_0_Text06 { get { return "cl0FunctionBlockHelp_1_0_Text06"; } }

            /// <summary>
            /// Title01 comes after the Text keys because members are listed in name order. "Te" and
            /// "Ti" differ at e against i, so Text sorts before Title. Declaration order does not
            /// change behaviour, so a new key can go anywhere in the class.
            /// </summary>
            public static string cl0FunctionBlockHelp_1_0_Title01 { get { return "cl0FunctionBlockHelp_1_0_Title01"; } }

            /// <summary>
            /// The 10_0 group directly follows the 1_0 group because the names are ordered as text
            /// rather than by number. A maintainer searching for a group number must therefore not
            /// expect 2_0 to sit next to 1_0 in this listing.
            /// </summary>
            public static string cl0FunctionBlockHelp_10_0_SubTitle01 { get { return "cl0FunctionBlockHelp_10_0_SubTitle01"; } }

            public static string cl0FunctionBlockHelp_10_0_SubTitle02 { get { return "cl0FunctionBlockHelp_10_0_SubTitle02"; } }

            public static string cl0FunctionBlockHelp_10_0_SubTitle03 { get { return "cl0FunctionBlockHelp_10_0_SubTitle03"; } }

            public static string cl0FunctionBlockHelp_10_0_SubTitle04 { get { return "cl0FunctionBlockHelp_10_0_SubTitle04"; } }

            /// <summary>
            /// Table1 of the 10_0 group has two R indexes, R1 and R2, and each has a C1 and a C2
            /// key. Together they make four cells declared in row-then-column order.
            /// </summary>
            public static string cl0FunctionBlockHelp_10_0_Table1_R1_C1 { get { return "cl0FunctionBlockHelp_10_0_Table1_R1_C1"; } }

            public static string cl0FunctionBlockHelp_10_0_Table1_R1_C2 { get { return "cl0FunctionBlockHelp_10_0_Table1_R1_C2"; } }

            public static string cl0FunctionBlockHelp_10_0_Table1_R2_C1 { get { return "cl0FunctionBlockHelp_10_0_Table1_R2_C1"; } }

            public static string cl0FunctionBlockHelp_10_0_Table1_R2_C2 { get { return "cl0FunctionBlockHelp_10_0_Table1_R2_C2"; } }

            /// <summary>
            /// The 10_0 group declares Text01 through Text10. That is ten text keys, listed after
            /// the four SubTitle keys and the four Table1 keys.
            /// </summary>
            public static string cl0FunctionBlockHelp_10_0_Text01 { get { return "cl0FunctionBlockHelp_10_0_Text01"; } }

            public static string cl0FunctionBlockHelp_10_0_Text02 { get { return "cl0FunctionBlockHelp_10_0_Text02"; } }

            public static string cl0FunctionBlockHelp_10_0_Text03 { get { return "cl0FunctionBlockHelp_10_0_Text03"; } }

            public static string cl0FunctionBlockHelp_10_0_Text04 { get { return "cl0FunctionBlockHelp_10_0_Text04"; } }

            public static string cl0FunctionBlockHelp_10_0_Text05 { get { return "cl0FunctionBlockHelp_10_0_Text05"; } }

            public static string cl0FunctionBlockHelp_10_0_Text06 { get { return "cl0FunctionBlockHelp_10_0_Text06"; } }

            /// <summary>
            /// Text07 to Text10 keep the same padded pattern. A maintainer adding Text11 should
            /// keep the two-digit form so that the name and its literal still match the existing
            /// scheme.
            /// </summary>
            public static string cl0FunctionBlockHelp_10_0_Text07 { get { return "cl0FunctionBlockHelp_10_0_Text07"; } }

            public static string cl0FunctionBlockHelp_10_0_Text08 { get { return "cl0FunctionBlockHelp_10_0_Text08"; } }

            public static string cl0FunctionBlockHelp_10_0_Text09 { get { return "cl0FunctionBlockHelp_10_0_Text09"; } }

            public static string cl0FunctionBlockHelp_10_0_Text10 { get { return "cl0FunctionBlockHelp_10_0_Text10"; } }

            /// <summary>
            /// Each of the numbered groups shown ends with a single Title01 key. No Title02 is
            /// declared in this class.
            /// </summary>
            public static string cl0FunctionBlockHelp_10_0_Title01 { get { return "cl0FunctionBlockHelp_10_0_Title01"; } }

            /// <summary>
            /// The 11_0 group has the same shape as 10_0: four SubTitle keys, a Table1 with R1 and
            /// R2 each holding C1 and C2, Text01 to Text10, and Title01. Only the number part of
            /// each literal differs.
            /// </summary>
            public static string cl0FunctionBlockHelp_11_0_SubTitle01 { get { return "cl0FunctionBlockHelp_11_0_SubTitle01"; } }

            public static string cl0FunctionBlockHelp_11_0_SubTitle02 { get { return "cl0FunctionBlockHelp_11_0_SubTitle02"; } }

            public static string cl0FunctionBlockHelp_11_0_SubTitle03 { get { return "cl0FunctionBlockHelp_11_0_SubTitle03"; } }

            public static string cl0FunctionBlockHelp_11_0_SubTitle04 { get { return "cl0FunctionBlockHelp_11_0_SubTitle04"; } }

            /// <summary>
            /// In these table keys the R value comes before the C value. R1_C2 and R2_C1 are
            /// therefore different keys even though they contain the same digits.
            /// </summary>
            public static string cl0FunctionBlockHelp_11_0_Table1_R1_C1 { get { return "cl0FunctionBlockHelp_11_0_Table1_R1_C1"; } }

            public static string cl0FunctionBlockHelp_11_0_Table1_R1_C2 { get { return "cl0FunctionBlockHelp_11_0_Table1_R1_C2"; } }

            public static string cl0FunctionBlockHelp_11_0_Table1_R2_C1 { get { return "cl0FunctionBlockHelp_11_0_Table1_R2_C1"; } }

            public static string cl0FunctionBlockHelp_11_0_Table1_R2_C2 { get { return "cl0FunctionBlockHelp_11_0_Table1_R2_C2"; } }

            public static string cl0FunctionBlockHelp_11_0_Text01 { get { return "cl0FunctionBlockHelp_11_0_Text01"; } }

            public static string cl0FunctionBlockHelp_11_0_Text02 { get { return "cl0FunctionBlockHelp_11_0_Text02"; } }

            public static string cl0FunctionBlockHelp_11_0_Text03 { get { return "cl0FunctionBlockHelp_11_0_Text03"; } }

            public static string cl0FunctionBlockHelp_11_0_Text04 { get { return "cl0FunctionBlockHelp_11_0_Text04"; } }

            public static string cl0FunctionBlockHelp_11_0_Text05 { get { return "cl0FunctionBlockHelp_11_0_Text05"; } }

            public static string cl0FunctionBlockHelp_11_0_Text06 { get { return "cl0FunctionBlockHelp_11_0_Text06"; } }

            public static string cl0FunctionBlockHelp_11_0_Text07 { get { return "cl0FunctionBlockHelp_11_0_Text07"; } }

            public static string cl0FunctionBlockHelp_11_0_Text08 { get { return "cl0FunctionBlockHelp_11_0_Text08"; } }

            public static string cl0FunctionBlockHelp_11_0_Text09 { get { return "cl0FunctionBlockHelp_11_0_Text09"; } }

            public static string cl0FunctionBlockHelp_11_0_Text10 { get { return "cl0FunctionBlockHelp_11_0_Text10"; } }

            /// <summary>
            /// The literal must keep the underscore between every segment. A key written as
            /// 11_0Title01 would be a different string that compiles just as well.
            /// </summary>
            public static string cl0FunctionBlockHelp_11_0_Title01 { get { return "cl0FunctionBlockHelp_11_0_Title01"; } }

            /// <summary>
            /// The 12_0 group is the largest one shown. It has six SubTitle keys, a Table1 and a
            /// Table2, and Text01 to Text14.
            /// </summary>
            public static string cl0FunctionBlockHelp_12_0_SubTitle01 { get { return "cl0FunctionBlockHelp_12_0_SubTitle01"; } }

            public static string cl0FunctionBlockHelp_12_0_SubTitle02 { get { return "cl0FunctionBlockHelp_12_0_SubTitle02"; } }

            public static string cl0FunctionBlockHelp_12_0_SubTitle03 { get { return "cl0FunctionBlockHelp_12_0_SubTitle03"; } }

            public static string cl0FunctionBlockHelp_12_0_SubTitle04 { get { return "cl0FunctionBlockHelp_12_0_SubTitle04"; } }

            public static string cl0FunctionBlockHelp_12_0_SubTitle05 { get { return "cl0FunctionBlockHelp_12_0_SubTitle05"; } }

            public static string cl0FunctionBlockHelp_12_0_SubTitle06 { get { return "cl0FunctionBlockHelp_12_0_SubTitle06"; } }

            /// <summary>
            /// Table1 of the 12_0 group runs from R1 to R5, and each R has a C1 and a C2 key. That
            /// gives ten cell keys in all.
            /// </summary>
            public static string cl0FunctionBlockHelp_12_0_Table1_R1_C1 { get { return "cl0FunctionBlockHelp_12_0_Table1_R1_C1"; } }

            public static string cl0FunctionBlockHelp_12_0_Table1_R1_C2 { get { return "cl0FunctionBlockHelp_12_0_Table1_R1_C2"; } }

            public static string cl0FunctionBlockHelp_12_0_Table1_R2_C1 { get { return "cl0FunctionBlockHelp_12_0_Table1_R2_C1"; } }

            public static string cl0FunctionBlockHelp_12_0_Table1_R2_C2 { get { return "cl0FunctionBlockHelp_12_0_Table1_R2_C2"; } }

            public static string cl0FunctionBlockHelp_12_0_Table1_R3_C1 { get { return "cl0FunctionBlockHelp_12_0_Table1_R3_C1"; } }

            public static string cl0FunctionBlockHelp_12_0_Table1_R3_C2 { get { return "cl0FunctionBlockHelp_12_0_Table1_R3_C2"; } }

            public static string cl0FunctionBlockHelp_12_0_Table1_R4_C1 { get { return "cl0FunctionBlockHelp_12_0_Table1_R4_C1"; } }

            public static string cl0FunctionBlockHelp_12_0_Table1_R4_C2 { get { return "cl0FunctionBlockHelp_12_0_Table1_R4_C2"; } }

            public static string cl0FunctionBlockHelp_12_0_Table1_R5_C1 { get { return "cl0FunctionBlockHelp_12_0_Table1_R5_C1"; } }

            public static string cl0FunctionBlockHelp_12_0_Table1_R5_C2 { get { return "cl0FunctionBlockHelp_12_0_Table1_R5_C2"; } }

            /// <summary>
            /// Table2 of the 12_0 group is sparse. R1 declares only C1 and C9, R11 and R12 declare
            /// only C1 and C10, and R2 declares C2 through C17. No other Table2 cells exist in this
            /// class, so code that builds a Table2 key for some other R and C pair has no member
            /// here to match it.
            /// </summary>
            public static string cl0FunctionBlockHelp_12_0_Table2_R1_C1 { get { return "cl0FunctionBlockHelp_12_0_Table2_R1_C1"; } }

            public static string cl0FunctionBlockHelp_12_0_Table2_R1_C9 { get { return "cl0FunctionBlockHelp_12_0_Table2_R1_C9"; } }

            /// <summary>
            /// R11 is listed before R2 because text comparison stops at the first differing
            /// character. After "R", '1' is compared against '2', so R11 and R12 sort ahead of R2
            /// even though 11 is the larger number.
            /// </summary>
            public static string cl0FunctionBlockHelp_12_0_Table2_R11_C1 { get { return "cl0FunctionBlockHelp_12_0_Table2_R11_C1"; } }

            /// <summary>
            /// For R11 and R12 the second declared cell is C10, not C2. The columns of this table
            /// do not all start from C2, so they cannot be assumed to be contiguous.
            /// </summary>
            public static string cl0FunctionBlockHelp_12_0_Table2_R11_C10 { get { return "cl0FunctionBlockHelp_12_0_Table2_R11_C10"; } }

            public static string cl0FunctionBlockHelp_12_0_Table2_R12_C1 { get { return "cl0FunctionBlockHelp_12_0_Table2_R12_C1"; } }

            public static string cl0FunctionBlockHelp_12_0_Table2_R12_C10 { get { return "cl0FunctionBlockHelp_12_0_Table2_R12_C10"; } }

            /// <summary>
            /// R2_C11 to R2_C17 come before R2_C2 for the same text-order reason. "C11" and "C2"
            /// differ at '1' against '2', so the seven two-digit columns are listed first.
            /// </summary>
            public static string cl0FunctionBlockHelp_12_0_Table2_R2_C11 { get { return "cl0FunctionBlockHelp_12_0_Table2_R2_C11"; } }

            public static string cl0FunctionBlockHelp_12_0_Table2_R2_C12 { get { return "cl0FunctionBlockHelp_12_0_Table2_R2_C12"; } }

            public static string cl0FunctionBlockHelp_12_0_Table2_R2_C13 { get { return "cl0FunctionBlockHelp_12_0_Table2_R2_C13"; } }

            public static string cl0FunctionBlockHelp_12_0_Table2_R2_C14 { get { return "cl0FunctionBlockHelp_12_0_Table2_R2_C14"; } }

            public static string cl0FunctionBlockHelp_12_0_Table2_R2_C15 { get { return "cl0FunctionBlockHelp_12_0_Table2_R2_C15"; } }

            public static string cl0FunctionBlockHelp_12_0_Table2_R2_C16 { get { return "cl0FunctionBlockHelp_12_0_Table2_R2_C16"; } }

            public static string cl0FunctionBlockHelp_12_0_Table2_R2_C17 { get { return "cl0FunctionBlockHelp_12_0_Table2_R2_C17"; } }

            /// <summary>
            /// R2_C2 through R2_C9 follow the two-digit columns. Together with C11 to C17 they make
            /// sixteen R2 cells, while C10 and C1 have no R2 key in this class.
            /// </summary>
            public static string cl0FunctionBlockHelp_12_0_Table2_R2_C2 { get { return "cl0FunctionBlockHelp_12_0_Table2_R2_C2"; } }

            public static string cl0FunctionBlockHelp_12_0_Table2_R2_C3 { get { return "cl0FunctionBlockHelp_12_0_Table2_R2_C3"; } }

            public static string cl0FunctionBlockHelp_12_0_Table2_R2_C4 { get { return "cl0FunctionBlockHelp_12_0_Table2_R2_C4"; } }

            public static string cl0FunctionBlockHelp_12_0_Table2_R2_C5 { get { return "cl0FunctionBlockHelp_12_0_Table2_R2_C5"; } }

            public static string cl0FunctionBlockHelp_12_0_Table2_R2_C6 { get { return "cl0FunctionBlockHelp_12_0_Table2_R2_C6"; } }

            public static string cl0FunctionBlockHelp_12_0_Table2_R2_C7 { get { return "cl0FunctionBlockHelp_12_0_Table2_R2_C7"; } }

            public static string cl0FunctionBlockHelp_12_0_Table2_R2_C8 { get { return "cl0FunctionBlockHelp_12_0_Table2_R2_C8"; } }

            public static string cl0FunctionBlockHelp_12_0_Table2_R2_C9 { get { return "cl0FunctionBlockHelp_12_0_Table2_R2_C9"; } }

            /// <summary>
            /// The 12_0 group declares Text01 to Text14, more than any other group shown. The
            /// padded indexes keep Text10 to Text14 listed after Text09.
            /// </summary>
            public static string cl0FunctionBlockHelp_12_0_Text01 { get { return "cl0FunctionBlockHelp_12_0_Text01"; } }

            public static string cl0FunctionBlockHelp_12_0_Text02 { get { return "cl0FunctionBlockHelp_12_0_Text02"; } }

            public static string cl0FunctionBlockHelp_12_0_Text03 { get { return "cl0FunctionBlockHelp_12_0_Text03"; } }

            public static string cl0FunctionBlockHelp_12_0_Text04 { get { return "cl0FunctionBlockHelp_12_0_Text04"; } }

            public static string cl0FunctionBlockHelp_12_0_Text05 { get { return "cl0FunctionBlockHelp_12_0_Text05"; } }

            public static string cl0FunctionBlockHelp_12_0_Text06 { get { return "cl0FunctionBlockHelp_12_0_Text06"; } }

            public static string cl0FunctionBlockHelp_12_0_Text07 { get { return "cl0FunctionBlockHelp_12_0_Text07"; } }

            public static string cl0FunctionBlockHelp_12_0_Text08 { get { return "cl0FunctionBlockHelp_12_0_Text08"; } }

            public static string cl0FunctionBlockHelp_12_0_Text09 { get { return "cl0FunctionBlockHelp_12_0_Text09"; } }

            public static string cl0FunctionBlockHelp_12_0_Text10 { get { return "cl0FunctionBlockHelp_12_0_Text10"; } }

            public static string cl0FunctionBlockHelp_12_0_Text11 { get { return "cl0FunctionBlockHelp_12_0_Text11"; } }

            public static string cl0FunctionBlockHelp_12_0_Text12 { get { return "cl0FunctionBlockHelp_12_0_Text12"; } }

            public static string cl0FunctionBlockHelp_12_0_Text13 { get { return "cl0FunctionBlockHelp_12_0_Text13"; } }

            public static string cl0FunctionBlockHelp_12_0_Text14 { get { return "cl0FunctionBlockHelp_12_0_Text14"; } }

            public static string cl0FunctionBlockHelp_12_0_Title01 { get { return "cl0FunctionBlockHelp_12_0_Title01"; } }

            /// <summary>
            /// The 13_0 group has four SubTitle keys and two tables. Its Table1 is uneven and its
            /// Table2 has only one R index.
            /// </summary>
            public static string cl0FunctionBlockHelp_13_0_SubTitle01 { get { return "cl0FunctionBlockHelp_13_0_SubTitle01"; } }

            public static string cl0FunctionBlockHelp_13_0_SubTitle02 { get { return "cl0FunctionBlockHelp_13_0_SubTitle02"; } }

            public static string cl0FunctionBlockHelp_13_0_SubTitle03 { get { return "cl0FunctionBlockHelp_13_0_SubTitle03"; } }

            public static string cl0FunctionBlockHelp_13_0_SubTitle04 { get { return "cl0FunctionBlockHelp_13_0_SubTitle04"; } }

            public static string cl0FunctionBlockHelp_13_0_Table1_R1_C1 { get { return "cl0FunctionBlockHelp_13_0_Table1_R1_C1"; } }

            public static string cl0FunctionBlockHelp_13_0_Table1_R1_C2 { get { return "cl0FunctionBlockHelp_13_0_Table1_R1_C2"; } }

            public static string cl0FunctionBlockHelp_13_0_Table1_R2_C1 { get { return "cl0FunctionBlockHelp_13_0_Table1_R2_C1"; } }

            public static string cl0FunctionBlockHelp_13_0_Table1_R2_C2 { get { return "cl0FunctionBlockHelp_13_0_Table1_R2_C2"; } }

            /// <summary>
            /// R3 of Table1 in the 13_0 group declares only C1, while R1 and R2 each declare C1 and
            /// C2. A loop over columns cannot assume two cells for every row.
            /// </summary>
            public static string cl0FunctionBlockHelp_13_0_Table1_R3_C1 { get { return "cl0FunctionBlockHelp_13_0_Table1_R3_C1"; } }

            /// <summary>
            /// Table2 of the 13_0 group declares R1 with C1 to C5 and no other R index. That gives
            /// five keys in a single row.
            /// </summary>
            public static string cl0FunctionBlockHelp_13_0_Table2_R1_C1 { get { return "cl0FunctionBlockHelp_13_0_Table2_R1_C1"; } }

            public static string cl0FunctionBlockHelp_13_0_Table2_R1_C2 { get { return "cl0FunctionBlockHelp_13_0_Table2_R1_C2"; } }

            public static string cl0FunctionBlockHelp_13_0_Table2_R1_C3 { get { return "cl0FunctionBlockHelp_13_0_Table2_R1_C3"; } }

            public static string cl0FunctionBlockHelp_13_0_Table2_R1_C4 { get { return "cl0FunctionBlockHelp_13_0_Table2_R1_C4"; } }

            public static string cl0FunctionBlockHelp_13_0_Table2_R1_C5 { get { return "cl0FunctionBlockHelp_13_0_Table2_R1_C5"; } }

            public static string cl0FunctionBlockHelp_13_0_Text01 { get { return "cl0FunctionBlockHelp_13_0_Text01"; } }

            public static string cl0FunctionBlockHelp_13_0_Text02 { get { return "cl0FunctionBlockHelp_13_0_Text02"; } }

            public static string cl0FunctionBlockHelp_13_0_Text03 { get { return "cl0FunctionBlockHelp_13_0_Text03"; } }

            public static string cl0FunctionBlockHelp_13_0_Text04 { get { return "cl0FunctionBlockHelp_13_0_Text04"; } }

            public static string cl0FunctionBlockHelp_13_0_Text05 { get { return "cl0FunctionBlockHelp_13_0_Text05"; } }

            public static string cl0FunctionBlockHelp_13_0_Text06 { get { return "cl0FunctionBlockHelp_13_0_Text06"; } }

            public static string cl0FunctionBlockHelp_13_0_Text07 { get { return "cl0FunctionBlockHelp_13_0_Text07"; } }

            public static string cl0FunctionBlockHelp_13_0_Text08 { get { return "cl0FunctionBlockHelp_13_0_Text08"; } }

            public static string cl0FunctionBlockHelp_13_0_Text09 { get { return "cl0FunctionBlockHelp_13_0_Text09"; } }

            public static string cl0FunctionBlockHelp_13_0_Text10 { get { return "cl0FunctionBlockHelp_13_0_Text10"; } }

            public static string cl0FunctionBlockHelp_13_0_Title01 { get { return "cl0FunctionBlockHelp_13_0_Title01"; } }

            /// <summary>
            /// The 14_0 group has four SubTitle keys and a Table1 with R1 and R2 each holding C1
            /// and C2. Its text keys stop at Text09 rather than Text10.
            /// </summary>
            public static string cl0FunctionBlockHelp_14_0_SubTitle01 { get { return "cl0FunctionBlockHelp_14_0_SubTitle01"; } }

            public static string cl0FunctionBlockHelp_14_0_SubTitle02 { get { return "cl0FunctionBlockHelp_14_0_SubTitle02"; } }

            public static string cl0FunctionBlockHelp_14_0_SubTitle03 { get { return "cl0FunctionBlockHelp_14_0_SubTitle03"; } }

            public static string cl0FunctionBlockHelp_14_0_SubTitle04 { get { return "cl0FunctionBlockHelp_14_0_SubTitle04"; } }

            public static string cl0FunctionBlockHelp_14_0_Table1_R1_C1 { get { return "cl0FunctionBlockHelp_14_0_Table1_R1_C1"; } }

            public static string cl0FunctionBlockHelp_14_0_Table1_R1_C2 { get { return "cl0FunctionBlockHelp_14_0_Table1_R1_C2"; } }

            public static string cl0FunctionBlockHelp_14_0_Table1_R2_C1 { get { return "cl0FunctionBlockHelp_14_0_Table1_R2_C1"; } }

            public static string cl0FunctionBlockHelp_14_0_Table1_R2_C2 { get { return "cl0FunctionBlockHelp_14_0_Table1_R2_C2"; } }

            public static string cl0FunctionBlockHelp_14_0_Text01 { get { return "cl0FunctionBlockHelp_14_0_Text01"; } }

            public static string cl0FunctionBlockHelp_14_0_Text02 { get { return "cl0FunctionBlockHelp_14_0_Text02"; } }

            public static string cl0FunctionBlockHelp_14_0_Text03 { get { return "cl0FunctionBlockHelp_14_0_Text03"; } }

            public static string cl0FunctionBlockHelp_14_0_Text04 { get { return "cl0FunctionBlockHelp_14_0_Text04"; } }

            public static string cl0FunctionBlockHelp_14_0_Text05 { get { return "cl0FunctionBlockHelp_14_0_Text05"; } }

            public static string cl0FunctionBlockHelp_14_0_Text06 { get { return "cl0FunctionBlockHelp_14_0_Text06"; } }

            public static string cl0FunctionBlockHelp_14_0_Text07 { get { return "cl0FunctionBlockHelp_14_0_Text07"; } }

            public static string cl0FunctionBlockHelp_14_0_Text08 { get { return "cl0FunctionBlockHelp_14_0_Text08"; } }

            /// <summary>
            /// Text09 is the highest text index declared for the 14_0 group. Counting text keys
            /// from 01 to 10 here would ask for a member that does not exist in this class.
            /// </summary>
            public static string cl0FunctionBlockHelp_14_0_Text09 { get { return "cl0FunctionBlockHelp_14_0_Text09"; } }

            public static string cl0FunctionBlockHelp_14_0_Title01 { get { return "cl0FunctionBlockHelp_14_0_Title01"; } }

            /// <summary>
            /// The 15_1 group uses 1 as its second number where every earlier group uses 0. Its
            /// literals must carry 15_1 exactly, because a key built with 15_0 names no member
            /// declared here.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_SubTitle01 { get { return "cl0FunctionBlockHelp_15_1_SubTitle01"; } }

            public static string cl0FunctionBlockHelp_15_1_SubTitle02 { get { return "cl0FunctionBlockHelp_15_1_SubTitle02"; } }

            public static string cl0FunctionBlockHelp_15_1_SubTitle03 { get { return "cl0FunctionBlockHelp_15_1_SubTitle03"; } }

            public static string cl0FunctionBlockHelp_15_1_SubTitle04 { get { return "cl0FunctionBlockHelp_15_1_SubTitle04"; } }

            public static string cl0FunctionBlockHelp_15_1_SubTitle05 { get { return "cl0FunctionBlockHelp_15_1_SubTitle05"; } }

            public static string cl0FunctionBlockHelp_15_1_SubTitle06 { get { return "cl0FunctionBlockHelp_15_1_SubTitle06"; } }

            public static string cl0FunctionBlockHelp_15_1_SubTitle07 { get { return "cl0FunctionBlockHelp_15_1_SubTitle07"; } }

            public static string cl0FunctionBlockHelp_15_1_SubTitle08 { get { return "cl0FunctionBlockHelp_15_1_SubTitle08"; } }

            public static string cl0FunctionBlockHelp_15_1_SubTitle09 { get { return "cl0FunctionBlockHelp_15_1_SubTitle09"; } }

            /// <summary>
            /// SubTitle10 is the highest SubTitle index in this class. The ten keys in this group
            /// run from 01 to 10 with padding.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_SubTitle10 { get { return "cl0FunctionBlockHelp_15_1_SubTitle10"; } }

            /// <summary>
            /// Table1 of the 15_1 group runs from R1 to R7, and each R declares C1 and C2. That
            /// gives fourteen cell keys in plain row-then-column order.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Table1_R1_C1 { get { return "cl0FunctionBlockHelp_15_1_Table1_R1_C1"; } }

            public static string cl0FunctionBlockHelp_15_1_Table1_R1_C2 { get { return "cl0FunctionBlockHelp_15_1_Table1_R1_C2"; } }

            public static string cl0FunctionBlockHelp_15_1_Table1_R2_C1 { get { return "cl0FunctionBlockHelp_15_1_Table1_R2_C1"; } }

            public static string cl0FunctionBlockHelp_15_1_Table1_R2_C2 { get { return "cl0FunctionBlockHelp_15_1_Table1_R2_C2"; } }

            public static string cl0FunctionBlockHelp_15_1_Table1_R3_C1 { get { return "cl0FunctionBlockHelp_15_1_Table1_R3_C1"; } }

            public static string cl0FunctionBlockHelp_15_1_Table1_R3_C2 { get { return "cl0FunctionBlockHelp_15_1_Table1_R3_C2"; } }

            public static string cl0FunctionBlockHelp_15_1_Table1_R4_C1 { get { return "cl0FunctionBlockHelp_15_1_Table1_R4_C1"; } }

            public static string cl0FunctionBlockHelp_15_1_Table1_R4_C2 { get { return "cl0FunctionBlockHelp_15_1_Table1_R4_C2"; } }

            public static string cl0FunctionBlockHelp_15_1_Table1_R5_C1 { get { return "cl0FunctionBlockHelp_15_1_Table1_R5_C1"; } }

            public static string cl0FunctionBlockHelp_15_1_Table1_R5_C2 { get { return "cl0FunctionBlockHelp_15_1_Table1_R5_C2"; } }

            public static string cl0FunctionBlockHelp_15_1_Table1_R6_C1 { get { return "cl0FunctionBlockHelp_15_1_Table1_R6_C1"; } }

            public static string cl0FunctionBlockHelp_15_1_Table1_R6_C2 { get { return "cl0FunctionBlockHelp_15_1_Table1_R6_C2"; } }

            public static string cl0FunctionBlockHelp_15_1_Table1_R7_C1 { get { return "cl0FunctionBlockHelp_15_1_Table1_R7_C1"; } }

            public static string cl0FunctionBlockHelp_15_1_Table1_R7_C2 { get { return "cl0FunctionBlockHelp_15_1_Table1_R7_C2"; } }

            /// <summary>
            /// Table2 of the 15_1 group declares C1 to C8 for R1. The R10 and R11 keys that follow
            /// come after R1 and before any R2 because of text order.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Table2_R1_C1 { get { return "cl0FunctionBlockHelp_15_1_Table2_R1_C1"; } }

            public static string cl0FunctionBlockHelp_15_1_Table2_R1_C2 { get { return "cl0FunctionBlockHelp_15_1_Table2_R1_C2"; } }

            public static string cl0FunctionBlockHelp_15_1_Table2_R1_C3 { get { return "cl0FunctionBlockHelp_15_1_Table2_R1_C3"; } }

            public static string cl0FunctionBlockHelp_15_1_Table2_R1_C4 { get { return "cl0FunctionBlockHelp_15_1_Table2_R1_C4"; } }

            public static string cl0FunctionBlockHelp_15_1_Table2_R1_C5 { get { return "cl0FunctionBlockHelp_15_1_Table2_R1_C5"; } }

            public static string cl0FunctionBlockHelp_15_1_Table2_R1_C6 { get { return "cl0FunctionBlockHelp_15_1_Table2_R1_C6"; } }

            public static string cl0FunctionBlockHelp_15_1_Table2_R1_C7 { get { return "cl0FunctionBlockHelp_15_1_Table2_R1_C7"; } }

            public static string cl0FunctionBlockHelp_15_1_Table2_R1_C8 { get { return "cl0FunctionBlockHelp_15_1_Table2_R1_C8"; } }

            /// <summary>
            /// Only C1, C2, C5 and C6 are declared for R10 of this table. Code that expects every
            /// column from C1 to C8 for R10 will find no member for C3, C4, C7 or C8.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Table2_R10_C1 { get { return "cl0FunctionBlockHelp_15_1_Table2_R10_C1"; } }

            public static string cl0FunctionBlockHelp_15_1_Table2_R10_C2 { get { return "cl0FunctionBlockHelp_15_1_Table2_R10_C2"; } }

            public static string cl0FunctionBlockHelp_15_1_Table2_R10_C5 { get { return "cl0FunctionBlockHelp_15_1_Table2_R10_C5"; } }

            public static string cl0FunctionBlockHelp_15_1_Table2_R10_C6 { get { return "cl0FunctionBlockHelp_15_1_Table2_R10_C6"; } }

            /// <summary>
            /// R11_C1 is the last key in this class. Like every other property it returns only its
            /// own name, so any text tied to it has to be obtained by whatever code receives this
            /// string.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Table2_R11_C1 { get { return "cl0FunctionBlockHelp_15_1_Table2_R11_C1"; } }
        }
    }
}
