/*
 * Supplies resource ids as static read-only string properties, and each getter returns a literal
 * spelled exactly like the property's own name. The properties hold no state and depend on nothing
 * else. They can be read in any order, from any thread and any number of times, and each read
 * yields the same text. Ids are grouped by the numeric segments after the shared prefix. Within a
 * group they run through sub-titles, table cells, texts and a title. Members are listed in ordinal
 * name order, which is why the 2_0 group comes after 19_31.
 */
namespace BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using Dorreren.ResourceManagement;

    /// <summary>
    ///   Strongly-typed and parameterized string and image classes.
    ///   This file is generated automatically, don't modify it!
    /// </summary>
    public static partial class ResourceHelper
    {
        public static partial class ResourceIds
        {
            /// <summary>
            /// Each property has only a getter and no backing field, so every read evaluates the
            /// literal again. Because C# interns string literals, repeated reads give back the same
            /// string instance, never null and never empty. The returned text equals what
            /// nameof(cl0FunctionBlockHelp_19_11_SubTitle02) would produce. If the property is
            /// renamed without the literal, or the literal is edited alone, the two drift apart and
            /// callers get a different string than the name they typed.
            /// </summary>
            public static string cl0FunctionBlockHelp_19_11_SubTitle02 { get { return "cl0FunctionBlockHelp_19_11_SubTitle02"; } }

            /// <summary>
            /// Sub-title ids carry a two-digit counter. Here 02 follows 01's slot, so the suffixes
            /// compare correctly as plain strings up to 99.
            /// </summary>
            public static string cl0FunctionBlockHelp_19_11_SubTitle03 { get { return "cl0FunctionBlockHelp_19_11_SubTitle03"; } }

            /// <summary>
            /// These are properties rather than const fields, so a caller in another assembly reads
            /// the value at run time. Changing a literal reaches such a caller without recompiling
            /// it. The same choice means the values can't be used where C# demands a constant, such
            /// as attribute arguments or switch case labels.
            /// </summary>
            public static string cl0FunctionBlockHelp_19_11_SubTitle04 { get { return "cl0FunctionBlockHelp_19_11_SubTitle04"; } }

            /// <summary>
            /// SubTitle05 is the last sub-title id in the 19_11 group before the table ids start.
            /// "SubTitle" sorts before "Table" because 'S' comes before 'T'.
            /// </summary>
            public static string cl0FunctionBlockHelp_19_11_SubTitle05 { get { return "cl0FunctionBlockHelp_19_11_SubTitle05"; } }

            /// <summary>
            /// The Table1 ids of the 19_11 group form a grid of R1 to R4, each paired with C1 and
            /// C2, for eight properties. Names are ordered by the R value first and then by C,
            /// matching ordinal order of the full name.
            /// </summary>
            public static string cl0FunctionBlockHelp_19_11_Table1_R1_C1 { get { return "cl0FunctionBlockHelp_19_11_Table1_R1_C1"; } }

            public static string cl0FunctionBlockHelp_19_11_Table1_R1_C2 { get { return "cl0FunctionBlockHelp_19_11_Table1_R1_C2"; } }

            /// <summary>
            /// R2 ids follow both R1 ids because the R digit is compared before the C digit. For
            /// example, "R1_C2" sorts before "R2_C1" at the character after "R", where '1' is less
            /// than '2'.
            /// </summary>
            public static string cl0FunctionBlockHelp_19_11_Table1_R2_C1 { get { return "cl0FunctionBlockHelp_19_11_Table1_R2_C1"; } }

            public static string cl0FunctionBlockHelp_19_11_Table1_R2_C2 { get { return "cl0FunctionBlockHelp_19_11_Table1_R2_C2"; } }

            public static string cl0FunctionBlockHelp_19_11_Table1_R3_C1 { get { return "cl0FunctionBlockHelp_19_11_Table1_R3_C1"; } }

            public static string cl0FunctionBlockHelp_19_11_Table1_R3_C2 { get { return "cl0FunctionBlockHelp_19_11_Table1_R3_C2"; } }

            /// <summary>
            /// R4 is the last row in this table, and its C1 and C2 ids close the 19_11 table block.
            /// A new R5 pair would go directly after R4_C2 to keep ordinal order.
            /// </summary>
            public static string cl0FunctionBlockHelp_19_11_Table1_R4_C1 { get { return "cl0FunctionBlockHelp_19_11_Table1_R4_C1"; } }

            public static string cl0FunctionBlockHelp_19_11_Table1_R4_C2 { get { return "cl0FunctionBlockHelp_19_11_Table1_R4_C2"; } }

            /// <summary>
            /// Text ids in the 19_11 group run from Text01 to Text32, each padded to two digits.
            /// The padding keeps ordinal order equal to numeric order: "Text02" sorts before
            /// "Text10" because '0' is less than '1'. An unpadded "Text2" would sort after
            /// "Text10".
            /// </summary>
            public static string cl0FunctionBlockHelp_19_11_Text01 { get { return "cl0FunctionBlockHelp_19_11_Text01"; } }

            public static string cl0FunctionBlockHelp_19_11_Text02 { get { return "cl0FunctionBlockHelp_19_11_Text02"; } }

            public static string cl0FunctionBlockHelp_19_11_Text03 { get { return "cl0FunctionBlockHelp_19_11_Text03"; } }

            public static string cl0FunctionBlockHelp_19_11_Text04 { get { return "cl0FunctionBlockHelp_19_11_Text04"; } }

            public static string cl0FunctionBlockHelp_19_11_Text05 { get { return "cl0FunctionBlockHelp_19_11_Text05"; } }

            public static string cl0FunctionBlockHelp_19_11_Text06 { get { return "cl0FunctionBlockHelp_19_11_Text06"; } }

            public static string cl0FunctionBlockHelp_19_11_Text07 { get { return "cl0FunctionBlockHelp_19_11_Text07"; } }

            public static string cl0FunctionBlockHelp_19_11_Text08 { get { return "cl0FunctionBlockHelp_19_11_Text08"; } }

            public static string cl0FunctionBlockHelp_19_11_Text09 { get { return "cl0FunctionBlockHelp_19_11_Text09"; } }

            /// <summary>
            /// Text10 is the first two-digit counter in the sequence, and it follows Text09 only
            /// because of the leading zero on the earlier ids.
            /// </summary>
            public static string cl0FunctionBlockHelp_19_11_Text10 { get { return "cl0FunctionBlockHelp_19_11_Text10"; } }

            public static string cl0FunctionBlockHelp_19_11_Text11 { get { return "cl0FunctionBlockHelp_19_11_Text11"; } }

            public static string cl0FunctionBlockHelp_19_11_Text12 { get { return "cl0FunctionBlockHelp_19_11_Text12"; } }

            public static string cl0FunctionBlockHelp_19_11_Text13 { get { return "cl0FunctionBlockHelp_19_11_Text13"; } }

            public static string cl0FunctionBlockHelp_19_11_Text14 { get { return "cl0FunctionBlockHelp_19_11_Text14"; } }

            public static string cl0FunctionBlockHelp_19_11_Text15 { get { return "cl0FunctionBlockHelp_19_11_Text15"; } }

            public static string cl0FunctionBlockHelp_19_11_Text16 { get { return "cl0FunctionBlockHelp_19_11_Text16"; } }

            public static string cl0FunctionBlockHelp_19_11_Text17 { get { return "cl0FunctionBlockHelp_19_11_Text17"; } }

            public static string cl0FunctionBlockHelp_19_11_Text18 { get { return "cl0FunctionBlockHelp_19_11_Text18"; } }

            public static string cl0FunctionBlockHelp_19_11_Text19 { get { return "cl0FunctionBlockHelp_19_11_Text19"; } }

            public static string cl0FunctionBlockHelp_19_11_Text20 { get { return "cl0FunctionBlockHelp_19_11_Text20"; } }

            /// <summary>
            /// The getters here follow the same one-line pattern as all others. Adding a member
            /// means copying the line and changing both the property name and the literal together.
            /// </summary>
            public static string cl0FunctionBlockHelp_19_11_Text21 { get { return "cl0FunctionBlockHelp_19_11_Text21"; } }

            public static string cl0FunctionBlockHelp_19_11_Text22 { get { return "cl0FunctionBlockHelp_19_11_Text22"; } }

            public static string cl0FunctionBlockHelp_19_11_Text23 { get { return "cl0FunctionBlockHelp_19_11_Text23"; } }

            public static string cl0FunctionBlockHelp_19_11_Text24 { get { return "cl0FunctionBlockHelp_19_11_Text24"; } }

            public static string cl0FunctionBlockHelp_19_11_Text25 { get { return "cl0FunctionBlockHelp_19_11_Text25"; } }

            public static string cl0FunctionBlockHelp_19_11_Text26 { get { return "cl0FunctionBlockHelp_19_11_Text26"; } }

            public static string cl0FunctionBlockHelp_19_11_Text27 { get { return "cl0FunctionBlockHelp_19_11_Text27"; } }

            public static string cl0FunctionBlockHelp_19_11_Text28 { get { return "cl0FunctionBlockHelp_19_11_Text28"; } }

            public static string cl0FunctionBlockHelp_19_11_Text29 { get { return "cl0FunctionBlockHelp_19_11_Text29"; } }

            public static string cl0FunctionBlockHelp_19_11_Text30 { get { return "cl0FunctionBlockHelp_19_11_Text30"; } }

            public static string cl0FunctionBlockHelp_19_11_Text31 { get { return "cl0FunctionBlockHelp_19_11_Text31"; } }

            /// <summary>
            /// Text32 is the highest text counter in the 19_11 group.
            /// </summary>
            public static string cl0FunctionBlockHelp_19_11_Text32 { get { return "cl0FunctionBlockHelp_19_11_Text32"; } }

            /// <summary>
            /// Title01 closes the 19_11 group even though it is the group's heading. Ordinal
            /// comparison puts "Title" after "Text" because 'i' comes after 'e' in the second
            /// letter.
            /// </summary>
            public static string cl0FunctionBlockHelp_19_11_Title01 { get { return "cl0FunctionBlockHelp_19_11_Title01"; } }

            /// <summary>
            /// The 19_21 group starts here. It has SubTitle01 to SubTitle05, five sub-title ids.
            /// </summary>
            public static string cl0FunctionBlockHelp_19_21_SubTitle01 { get { return "cl0FunctionBlockHelp_19_21_SubTitle01"; } }

            public static string cl0FunctionBlockHelp_19_21_SubTitle02 { get { return "cl0FunctionBlockHelp_19_21_SubTitle02"; } }

            public static string cl0FunctionBlockHelp_19_21_SubTitle03 { get { return "cl0FunctionBlockHelp_19_21_SubTitle03"; } }

            public static string cl0FunctionBlockHelp_19_21_SubTitle04 { get { return "cl0FunctionBlockHelp_19_21_SubTitle04"; } }

            public static string cl0FunctionBlockHelp_19_21_SubTitle05 { get { return "cl0FunctionBlockHelp_19_21_SubTitle05"; } }

            /// <summary>
            /// The Table1 block of 19_21 has the same shape as that of 19_11: R1 to R4, each with
            /// C1 and C2, for eight ids ordered by R and then C.
            /// </summary>
            public static string cl0FunctionBlockHelp_19_21_Table1_R1_C1 { get { return "cl0FunctionBlockHelp_19_21_Table1_R1_C1"; } }

            public static string cl0FunctionBlockHelp_19_21_Table1_R1_C2 { get { return "cl0FunctionBlockHelp_19_21_Table1_R1_C2"; } }

            public static string cl0FunctionBlockHelp_19_21_Table1_R2_C1 { get { return "cl0FunctionBlockHelp_19_21_Table1_R2_C1"; } }

            public static string cl0FunctionBlockHelp_19_21_Table1_R2_C2 { get { return "cl0FunctionBlockHelp_19_21_Table1_R2_C2"; } }

            public static string cl0FunctionBlockHelp_19_21_Table1_R3_C1 { get { return "cl0FunctionBlockHelp_19_21_Table1_R3_C1"; } }

            /// <summary>
            /// R3 ids sit between R2 and R4 exactly as in the 19_11 table, so both groups can be
            /// indexed the same way by callers that build names from the R and C numbers.
            /// </summary>
            public static string cl0FunctionBlockHelp_19_21_Table1_R3_C2 { get { return "cl0FunctionBlockHelp_19_21_Table1_R3_C2"; } }

            public static string cl0FunctionBlockHelp_19_21_Table1_R4_C1 { get { return "cl0FunctionBlockHelp_19_21_Table1_R4_C1"; } }

            public static string cl0FunctionBlockHelp_19_21_Table1_R4_C2 { get { return "cl0FunctionBlockHelp_19_21_Table1_R4_C2"; } }

            /// <summary>
            /// The number of text ids differs by group: 32 for 19_11, 33 for 19_21, 38 for 19_31
            /// and 8 for 2_0. Anything that walks these ids by counter has to stop at each group's
            /// own highest number rather than a shared one.
            /// </summary>
            public static string cl0FunctionBlockHelp_19_21_Text01 { get { return "cl0FunctionBlockHelp_19_21_Text01"; } }

            public static string cl0FunctionBlockHelp_19_21_Text02 { get { return "cl0FunctionBlockHelp_19_21_Text02"; } }

            public static string cl0FunctionBlockHelp_19_21_Text03 { get { return "cl0FunctionBlockHelp_19_21_Text03"; } }

            public static string cl0FunctionBlockHelp_19_21_Text04 { get { return "cl0FunctionBlockHelp_19_21_Text04"; } }

            public static string cl0FunctionBlockHelp_19_21_Text05 { get { return "cl0FunctionBlockHelp_19_21_Text05"; } }

            public static string cl0FunctionBlockHelp_19_21_Text06 { get { return "cl0FunctionBlockHelp_19_21_Text06"; } }

            public static string cl0FunctionBlockHelp_19_21_Text07 { get { return "cl0FunctionBlockHelp_19_21_Text07"; } }

            public static string cl0FunctionBlockHelp_19_21_Text08 { get { return "cl0FunctionBlockHelp_19_21_Text08"; } }

            public static string cl0FunctionBlockHelp_19_21_Text09 { get { return "cl0FunctionBlockHelp_19_21_Text09"; } }

            public static string cl0FunctionBlockHelp_19_21_Text10 { get { return "cl0FunctionBlockHelp_19_21_Text10"; } }

            public static string cl0FunctionBlockHelp_19_21_Text11 { get { return "cl0FunctionBlockHelp_19_21_Text11"; } }

            public static string cl0FunctionBlockHelp_19_21_Text12 { get { return "cl0FunctionBlockHelp_19_21_Text12"; } }

            public static string cl0FunctionBlockHelp_19_21_Text13 { get { return "cl0FunctionBlockHelp_19_21_Text13"; } }

            public static string cl0FunctionBlockHelp_19_21_Text14 { get { return "cl0FunctionBlockHelp_19_21_Text14"; } }

            public static string cl0FunctionBlockHelp_19_21_Text15 { get { return "cl0FunctionBlockHelp_19_21_Text15"; } }

            public static string cl0FunctionBlockHelp_19_21_Text16 { get { return "cl0FunctionBlockHelp_19_21_Text16"; } }

            public static string cl0FunctionBlockHelp_19_21_Text17 { get { return "cl0FunctionBlockHelp_19_21_Text17"; } }

            public static string cl0FunctionBlockHelp_19_21_Text18 { get { return "cl0FunctionBlockHelp_19_21_Text18"; } }

            public static string cl0FunctionBlockHelp_19_21_Text19 { get { return "cl0FunctionBlockHelp_19_21_Text19"; } }

            /// <summary>
            /// Text20 follows Text19 with no gap. All text counters in every group shown here are
            /// consecutive from 01.
            /// </summary>
            public static string cl0FunctionBlockHelp_19_21_Text20 { get { return "cl0FunctionBlockHelp_19_21_Text20"; } }

            public static string cl0FunctionBlockHelp_19_21_Text21 { get { return "cl0FunctionBlockHelp_19_21_Text21"; } }

            public static string cl0FunctionBlockHelp_19_21_Text22 { get { return "cl0FunctionBlockHelp_19_21_Text22"; } }

            public static string cl0FunctionBlockHelp_19_21_Text23 { get { return "cl0FunctionBlockHelp_19_21_Text23"; } }

            public static string cl0FunctionBlockHelp_19_21_Text24 { get { return "cl0FunctionBlockHelp_19_21_Text24"; } }

            public static string cl0FunctionBlockHelp_19_21_Text25 { get { return "cl0FunctionBlockHelp_19_21_Text25"; } }

            public static string cl0FunctionBlockHelp_19_21_Text26 { get { return "cl0FunctionBlockHelp_19_21_Text26"; } }

            public static string cl0FunctionBlockHelp_19_21_Text27 { get { return "cl0FunctionBlockHelp_19_21_Text27"; } }

            public static string cl0FunctionBlockHelp_19_21_Text28 { get { return "cl0FunctionBlockHelp_19_21_Text28"; } }

            public static string cl0FunctionBlockHelp_19_21_Text29 { get { return "cl0FunctionBlockHelp_19_21_Text29"; } }

            public static string cl0FunctionBlockHelp_19_21_Text30 { get { return "cl0FunctionBlockHelp_19_21_Text30"; } }

            public static string cl0FunctionBlockHelp_19_21_Text31 { get { return "cl0FunctionBlockHelp_19_21_Text31"; } }

            public static string cl0FunctionBlockHelp_19_21_Text32 { get { return "cl0FunctionBlockHelp_19_21_Text32"; } }

            /// <summary>
            /// Text33 exists for 19_21 and 19_31 but not for 19_11, whose texts stop at 32.
            /// </summary>
            public static string cl0FunctionBlockHelp_19_21_Text33 { get { return "cl0FunctionBlockHelp_19_21_Text33"; } }

            /// <summary>
            /// Title01 ends the 19_21 group, again sorted after the texts because "Title" follows
            /// "Text" ordinally.
            /// </summary>
            public static string cl0FunctionBlockHelp_19_21_Title01 { get { return "cl0FunctionBlockHelp_19_21_Title01"; } }

            /// <summary>
            /// The 19_31 group starts here with six sub-title ids, SubTitle01 to SubTitle06. That
            /// is one more than either earlier 19_ group.
            /// </summary>
            public static string cl0FunctionBlockHelp_19_31_SubTitle01 { get { return "cl0FunctionBlockHelp_19_31_SubTitle01"; } }

            public static string cl0FunctionBlockHelp_19_31_SubTitle02 { get { return "cl0FunctionBlockHelp_19_31_SubTitle02"; } }

            public static string cl0FunctionBlockHelp_19_31_SubTitle03 { get { return "cl0FunctionBlockHelp_19_31_SubTitle03"; } }

            public static string cl0FunctionBlockHelp_19_31_SubTitle04 { get { return "cl0FunctionBlockHelp_19_31_SubTitle04"; } }

            public static string cl0FunctionBlockHelp_19_31_SubTitle05 { get { return "cl0FunctionBlockHelp_19_31_SubTitle05"; } }

            public static string cl0FunctionBlockHelp_19_31_SubTitle06 { get { return "cl0FunctionBlockHelp_19_31_SubTitle06"; } }

            /// <summary>
            /// Table1 of 19_31 has only R1 and R2, each with C1 and C2, so four ids instead of the
            /// eight in the earlier groups.
            /// </summary>
            public static string cl0FunctionBlockHelp_19_31_Table1_R1_C1 { get { return "cl0FunctionBlockHelp_19_31_Table1_R1_C1"; } }

            public static string cl0FunctionBlockHelp_19_31_Table1_R1_C2 { get { return "cl0FunctionBlockHelp_19_31_Table1_R1_C2"; } }

            public static string cl0FunctionBlockHelp_19_31_Table1_R2_C1 { get { return "cl0FunctionBlockHelp_19_31_Table1_R2_C1"; } }

            /// <summary>
            /// R2_C2 is the final table id for 19_31, and the text ids follow directly after it.
            /// </summary>
            public static string cl0FunctionBlockHelp_19_31_Table1_R2_C2 { get { return "cl0FunctionBlockHelp_19_31_Table1_R2_C2"; } }

            /// <summary>
            /// Text ids for 19_31 run from Text01 to Text38, the longest text sequence in this
            /// class.
            /// </summary>
            public static string cl0FunctionBlockHelp_19_31_Text01 { get { return "cl0FunctionBlockHelp_19_31_Text01"; } }

            public static string cl0FunctionBlockHelp_19_31_Text02 { get { return "cl0FunctionBlockHelp_19_31_Text02"; } }

            public static string cl0FunctionBlockHelp_19_31_Text03 { get { return "cl0FunctionBlockHelp_19_31_Text03"; } }

            public static string cl0FunctionBlockHelp_19_31_Text04 { get { return "cl0FunctionBlockHelp_19_31_Text04"; } }

            public static string cl0FunctionBlockHelp_19_31_Text05 { get { return "cl0FunctionBlockHelp_19_31_Text05"; } }

            public static string cl0FunctionBlockHelp_19_31_Text06 { get { return "cl0FunctionBlockHelp_19_31_Text06"; } }

            public static string cl0FunctionBlockHelp_19_31_Text07 { get { return "cl0FunctionBlockHelp_19_31_Text07"; } }

            public static string cl0FunctionBlockHelp_19_31_Text08 { get { return "cl0FunctionBlockHelp_19_31_Text08"; } }

            public static string cl0FunctionBlockHelp_19_31_Text09 { get { return "cl0FunctionBlockHelp_19_31_Text09"; } }

            public static string cl0FunctionBlockHelp_19_31_Text10 { get { return "cl0FunctionBlockHelp_19_31_Text10"; } }

            public static string cl0FunctionBlockHelp_19_31_Text11 { get { return "cl0FunctionBlockHelp_19_31_Text11"; } }

            public static string cl0FunctionBlockHelp_19_31_Text12 { get { return "cl0FunctionBlockHelp_19_31_Text12"; } }

            public static string cl0FunctionBlockHelp_19_31_Text13 { get { return "cl0FunctionBlockHelp_19_31_Text13"; } }

            public static string cl0FunctionBlockHelp_19_31_Text14 { get { return "cl0FunctionBlockHelp_19_31_Text14"; } }

            public static string cl0FunctionBlockHelp_19_31_Text15 { get { return "cl0FunctionBlockHelp_19_31_Text15"; } }

            public static string cl0FunctionBlockHelp_19_31_Text16 { get { return "cl0FunctionBlockHelp_19_31_Text16"; } }

            public static string cl0FunctionBlockHelp_19_31_Text17 { get { return "cl0FunctionBlockHelp_19_31_Text17"; } }

            public static string cl0FunctionBlockHelp_19_31_Text18 { get { return "cl0FunctionBlockHelp_19_31_Text18"; } }

            public static string cl0FunctionBlockHelp_19_31_Text19 { get { return "cl0FunctionBlockHelp_19_31_Text19"; } }

            /// <summary>
            /// Text20 here and Text20 in the other groups are distinct members. Only the group
            /// segment in the name tells them apart, and each literal carries that segment too.
            /// </summary>
            public static string cl0FunctionBlockHelp_19_31_Text20 { get { return "cl0FunctionBlockHelp_19_31_Text20"; } }

            public static string cl0FunctionBlockHelp_19_31_Text21 { get { return "cl0FunctionBlockHelp_19_31_Text21"; } }

            public static string cl0FunctionBlockHelp_19_31_Text22 { get { return "cl0FunctionBlockHelp_19_31_Text22"; } }

            public static string cl0FunctionBlockHelp_19_31_Text23 { get { return "cl0FunctionBlockHelp_19_31_Text23"; } }

            public static string cl0FunctionBlockHelp_19_31_Text24 { get { return "cl0FunctionBlockHelp_19_31_Text24"; } }

            public static string cl0FunctionBlockHelp_19_31_Text25 { get { return "cl0FunctionBlockHelp_19_31_Text25"; } }

            public static string cl0FunctionBlockHelp_19_31_Text26 { get { return "cl0FunctionBlockHelp_19_31_Text26"; } }

            public static string cl0FunctionBlockHelp_19_31_Text27 { get { return "cl0FunctionBlockHelp_19_31_Text27"; } }

            public static string cl0FunctionBlockHelp_19_31_Text28 { get { return "cl0FunctionBlockHelp_19_31_Text28"; } }

            public static string cl0FunctionBlockHelp_19_31_Text29 { get { return "cl0FunctionBlockHelp_19_31_Text29"; } }

            public static string cl0FunctionBlockHelp_19_31_Text30 { get { return "cl0FunctionBlockHelp_19_31_Text30"; } }

            public static string cl0FunctionBlockHelp_19_31_Text31 { get { return "cl0FunctionBlockHelp_19_31_Text31"; } }

            public static string cl0FunctionBlockHelp_19_31_Text32 { get { return "cl0FunctionBlockHelp_19_31_Text32"; } }

            public static string cl0FunctionBlockHelp_19_31_Text33 { get { return "cl0FunctionBlockHelp_19_31_Text33"; } }

            public static string cl0FunctionBlockHelp_19_31_Text34 { get { return "cl0FunctionBlockHelp_19_31_Text34"; } }

            public static string cl0FunctionBlockHelp_19_31_Text35 { get { return "cl0FunctionBlockHelp_19_31_Text35"; } }

            public static string cl0FunctionBlockHelp_19_31_Text36 { get { return "cl0FunctionBlockHelp_19_31_Text36"; } }

            public static string cl0FunctionBlockHelp_19_31_Text37 { get { return "cl0FunctionBlockHelp_19_31_Text37"; } }

            /// <summary>
            /// Text38 is the last text id of 19_31.
            /// </summary>
            public static string cl0FunctionBlockHelp_19_31_Text38 { get { return "cl0FunctionBlockHelp_19_31_Text38"; } }

            /// <summary>
            /// Title01 closes the 19_31 group.
            /// </summary>
            public static string cl0FunctionBlockHelp_19_31_Title01 { get { return "cl0FunctionBlockHelp_19_31_Title01"; } }

            /// <summary>
            /// The 2_0 group follows all 19_ groups because names are compared character by
            /// character, not by number. The first differing character is '1' in "19_" against '2'
            /// in "2_", and '1' is the smaller. The group has seven sub-title ids, SubTitle01 to
            /// SubTitle07.
            /// </summary>
            public static string cl0FunctionBlockHelp_2_0_SubTitle01 { get { return "cl0FunctionBlockHelp_2_0_SubTitle01"; } }

            public static string cl0FunctionBlockHelp_2_0_SubTitle02 { get { return "cl0FunctionBlockHelp_2_0_SubTitle02"; } }

            public static string cl0FunctionBlockHelp_2_0_SubTitle03 { get { return "cl0FunctionBlockHelp_2_0_SubTitle03"; } }

            public static string cl0FunctionBlockHelp_2_0_SubTitle04 { get { return "cl0FunctionBlockHelp_2_0_SubTitle04"; } }

            public static string cl0FunctionBlockHelp_2_0_SubTitle05 { get { return "cl0FunctionBlockHelp_2_0_SubTitle05"; } }

            public static string cl0FunctionBlockHelp_2_0_SubTitle06 { get { return "cl0FunctionBlockHelp_2_0_SubTitle06"; } }

            public static string cl0FunctionBlockHelp_2_0_SubTitle07 { get { return "cl0FunctionBlockHelp_2_0_SubTitle07"; } }

            /// <summary>
            /// Table1 of 2_0 has R1 to R4, each with three C values, C1 to C3, for twelve ids. This
            /// is the only table here with three C values per row.
            /// </summary>
            public static string cl0FunctionBlockHelp_2_0_Table1_R1_C1 { get { return "cl0FunctionBlockHelp_2_0_Table1_R1_C1"; } }

            public static string cl0FunctionBlockHelp_2_0_Table1_R1_C2 { get { return "cl0FunctionBlockHelp_2_0_Table1_R1_C2"; } }

            public static string cl0FunctionBlockHelp_2_0_Table1_R1_C3 { get { return "cl0FunctionBlockHelp_2_0_Table1_R1_C3"; } }

            public static string cl0FunctionBlockHelp_2_0_Table1_R2_C1 { get { return "cl0FunctionBlockHelp_2_0_Table1_R2_C1"; } }

            public static string cl0FunctionBlockHelp_2_0_Table1_R2_C2 { get { return "cl0FunctionBlockHelp_2_0_Table1_R2_C2"; } }

            public static string cl0FunctionBlockHelp_2_0_Table1_R2_C3 { get { return "cl0FunctionBlockHelp_2_0_Table1_R2_C3"; } }

            /// <summary>
            /// R3 ids keep the same ordering rule as the other tables: all C values for one R
            /// before the next R starts.
            /// </summary>
            public static string cl0FunctionBlockHelp_2_0_Table1_R3_C1 { get { return "cl0FunctionBlockHelp_2_0_Table1_R3_C1"; } }

            public static string cl0FunctionBlockHelp_2_0_Table1_R3_C2 { get { return "cl0FunctionBlockHelp_2_0_Table1_R3_C2"; } }

            public static string cl0FunctionBlockHelp_2_0_Table1_R3_C3 { get { return "cl0FunctionBlockHelp_2_0_Table1_R3_C3"; } }

            public static string cl0FunctionBlockHelp_2_0_Table1_R4_C1 { get { return "cl0FunctionBlockHelp_2_0_Table1_R4_C1"; } }

            public static string cl0FunctionBlockHelp_2_0_Table1_R4_C2 { get { return "cl0FunctionBlockHelp_2_0_Table1_R4_C2"; } }

            public static string cl0FunctionBlockHelp_2_0_Table1_R4_C3 { get { return "cl0FunctionBlockHelp_2_0_Table1_R4_C3"; } }

            /// <summary>
            /// Table2 of 2_0 has a single row, R1, with C1 to C3. Table2 sorts after every Table1
            /// id because '2' follows '1' at the character after "Table".
            /// </summary>
            public static string cl0FunctionBlockHelp_2_0_Table2_R1_C1 { get { return "cl0FunctionBlockHelp_2_0_Table2_R1_C1"; } }

            public static string cl0FunctionBlockHelp_2_0_Table2_R1_C2 { get { return "cl0FunctionBlockHelp_2_0_Table2_R1_C2"; } }

            public static string cl0FunctionBlockHelp_2_0_Table2_R1_C3 { get { return "cl0FunctionBlockHelp_2_0_Table2_R1_C3"; } }

            /// <summary>
            /// Table3 of 2_0 has one row, R1, with nine C values, C1 to C9. The C digit is not
            /// padded. A C10 would sort between C1 and C2 under ordinal order, so a tenth id would
            /// break the current ordering pattern unless the digits were widened.
            /// </summary>
            public static string cl0FunctionBlockHelp_2_0_Table3_R1_C1 { get { return "cl0FunctionBlockHelp_2_0_Table3_R1_C1"; } }

            public static string cl0FunctionBlockHelp_2_0_Table3_R1_C2 { get { return "cl0FunctionBlockHelp_2_0_Table3_R1_C2"; } }

            public static string cl0FunctionBlockHelp_2_0_Table3_R1_C3 { get { return "cl0FunctionBlockHelp_2_0_Table3_R1_C3"; } }

            public static string cl0FunctionBlockHelp_2_0_Table3_R1_C4 { get { return "cl0FunctionBlockHelp_2_0_Table3_R1_C4"; } }

            public static string cl0FunctionBlockHelp_2_0_Table3_R1_C5 { get { return "cl0FunctionBlockHelp_2_0_Table3_R1_C5"; } }

            public static string cl0FunctionBlockHelp_2_0_Table3_R1_C6 { get { return "cl0FunctionBlockHelp_2_0_Table3_R1_C6"; } }

            public static string cl0FunctionBlockHelp_2_0_Table3_R1_C7 { get { return "cl0FunctionBlockHelp_2_0_Table3_R1_C7"; } }

            public static string cl0FunctionBlockHelp_2_0_Table3_R1_C8 { get { return "cl0FunctionBlockHelp_2_0_Table3_R1_C8"; } }

            /// <summary>
            /// C9 is the highest single-digit C value and the last Table3 id.
            /// </summary>
            public static string cl0FunctionBlockHelp_2_0_Table3_R1_C9 { get { return "cl0FunctionBlockHelp_2_0_Table3_R1_C9"; } }

            /// <summary>
            /// Table4 of 2_0 mirrors Table3: one row, R1, with C1 to C9, nine ids in all.
            /// </summary>
            public static string cl0FunctionBlockHelp_2_0_Table4_R1_C1 { get { return "cl0FunctionBlockHelp_2_0_Table4_R1_C1"; } }

            public static string cl0FunctionBlockHelp_2_0_Table4_R1_C2 { get { return "cl0FunctionBlockHelp_2_0_Table4_R1_C2"; } }

            public static string cl0FunctionBlockHelp_2_0_Table4_R1_C3 { get { return "cl0FunctionBlockHelp_2_0_Table4_R1_C3"; } }

            public static string cl0FunctionBlockHelp_2_0_Table4_R1_C4 { get { return "cl0FunctionBlockHelp_2_0_Table4_R1_C4"; } }

            public static string cl0FunctionBlockHelp_2_0_Table4_R1_C5 { get { return "cl0FunctionBlockHelp_2_0_Table4_R1_C5"; } }

            public static string cl0FunctionBlockHelp_2_0_Table4_R1_C6 { get { return "cl0FunctionBlockHelp_2_0_Table4_R1_C6"; } }

            public static string cl0FunctionBlockHelp_2_0_Table4_R1_C7 { get { return "cl0FunctionBlockHelp_2_0_Table4_R1_C7"; } }

            public static string cl0FunctionBlockHelp_2_0_Table4_R1_C8 { get { return "cl0FunctionBlockHelp_2_0_Table4_R1_C8"; } }

            /// <summary>
            /// Table4_R1_C9 is the last table id of the 2_0 group. The text ids that follow sort
            /// after it because "Text" compares greater than "Table".
            /// </summary>
            public static string cl0FunctionBlockHelp_2_0_Table4_R1_C9 { get { return "cl0FunctionBlockHelp_2_0_Table4_R1_C9"; } }

            /// <summary>
            /// Text ids for 2_0 run from Text01 to Text08, padded to two digits like those of every
            /// other group.
            /// </summary>
            public static string cl0FunctionBlockHelp_2_0_Text01 { get { return "cl0FunctionBlockHelp_2_0_Text01"; } }

            public static string cl0FunctionBlockHelp_2_0_Text02 { get { return "cl0FunctionBlockHelp_2_0_Text02"; } }

            public static string cl0FunctionBlockHelp_2_0_Text03 { get { return "cl0FunctionBlockHelp_2_0_Text03"; } }

            public static string cl0FunctionBlockHelp_2_0_Text04 { get { return "cl0FunctionBlockHelp_2_0_Text04"; } }

            public static string cl0FunctionBlockHelp_2_0_Text05 { get { return "cl0FunctionBlockHelp_2_0_Text05"; } }

            public static string cl0FunctionBlockHelp_2_0_Text06 { get { return "cl0FunctionBlockHelp_2_0_Text06"; } }

            public static string cl0FunctionBlockHelp_2_0_Text07 { get { return "cl0FunctionBlockHelp_2_0_Text07"; } }

            /// <summary>
            /// Text08 is the last member of ResourceIds in this declaration. Like every other
            /// getter, it returns its own name as text.
            /// </summary>
            public static string cl0FunctionBlockHelp_2_0_Text08 { get { return "cl0FunctionBlockHelp_2_0_Text08"; } }

        }
    }
}
