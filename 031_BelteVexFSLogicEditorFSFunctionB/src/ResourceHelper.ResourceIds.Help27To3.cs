/*
 * Exposes string identifiers as static read-only properties nested in ResourceHelper.ResourceIds,
 * and each getter returns a string literal spelled exactly like its own property name. Callers can
 * therefore reference a key through a property, so the compiler checks the spelling instead of the
 * caller typing the raw text. The names share a prefix followed by a number (27, 28, 29 or 3) and
 * then a part suffix: Table1 cells addressed by row and column, numbered Text entries, numbered
 * SubTitle entries and one Title per number. No state is kept and no call order matters; every get
 * yields the same literal. The region directive only groups the block for editor folding and has
 * no effect on compilation.
 */
#region Codegen


namespace BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources
{
    public static partial class ResourceHelper
    {
        public static partial class ResourceIds
        {
            /// <summary>
            /// Table cell keys are named R{row}_C{column}, so R5_C1 is row 5, column 1. For number
            /// 27 the rows here run from R5 to R9, each with C1 and C2, which gives ten cell keys
            /// in order R5_C1, R5_C2, R6_C1 and so on. Row comes before column in the name, so
            /// sorting the names walks a table row by row.
            /// </summary>
            public static string cl0FunctionBlockHelp_27_0_Table1_R5_C1 { get { return "cl0FunctionBlockHelp_27_0_Table1_R5_C1"; } }

            /// <summary>
            /// The getter returns a literal rather than building the string, and C# interns string
            /// literals, so repeated reads hand back the same string instance without allocating.
            /// The literal and the property name must stay identical; renaming one without the
            /// other makes the property return a key that no longer matches its own name.
            /// </summary>
            public static string cl0FunctionBlockHelp_27_0_Table1_R5_C2 { get { return "cl0FunctionBlockHelp_27_0_Table1_R5_C2"; } }

            public static string cl0FunctionBlockHelp_27_0_Table1_R6_C1 { get { return "cl0FunctionBlockHelp_27_0_Table1_R6_C1"; } }

            public static string cl0FunctionBlockHelp_27_0_Table1_R6_C2 { get { return "cl0FunctionBlockHelp_27_0_Table1_R6_C2"; } }

            /// <summary>
            /// These are properties, not const fields, so their values are not compile-time
            /// constants. They cannot appear as switch case labels or attribute arguments; code
            /// that needs a constant there has to spell the literal itself or compare with if
            /// statements.
            /// </summary>
            public static string cl0FunctionBlockHelp_27_0_Table1_R7_C1 { get { return "cl0FunctionBlockHelp_27_0_Table1_R7_C1"; } }

            public static string cl0FunctionBlockHelp_27_0_Table1_R7_C2 { get { return "cl0FunctionBlockHelp_27_0_Table1_R7_C2"; } }

            public static string cl0FunctionBlockHelp_27_0_Table1_R8_C1 { get { return "cl0FunctionBlockHelp_27_0_Table1_R8_C1"; } }

            public static string cl0FunctionBlockHelp_27_0_Table1_R8_C2 { get { return "cl0FunctionBlockHelp_27_0_Table1_R8_C2"; } }

            /// <summary>
            /// R9 is the highest row for number 27 in this group, and the two columns end the
            /// Table1 block before the Text entries start. Table1 sorts ahead of Text under ordinal
            /// comparison because the second letters compare 'a' before 'e'.
            /// </summary>
            public static string cl0FunctionBlockHelp_27_0_Table1_R9_C1 { get { return "cl0FunctionBlockHelp_27_0_Table1_R9_C1"; } }

            public static string cl0FunctionBlockHelp_27_0_Table1_R9_C2 { get { return "cl0FunctionBlockHelp_27_0_Table1_R9_C2"; } }

            /// <summary>
            /// Text entries for number 27 run from Text01 to Text54, 54 keys in all. The two-digit
            /// padding keeps ordinal order equal to numeric order. For example, "Text09" sorts
            /// before "Text10" because '0' is less than '1' at the first differing character,
            /// whereas unpadded "Text9" would sort after "Text10".
            /// </summary>
            public static string cl0FunctionBlockHelp_27_0_Text01 { get { return "cl0FunctionBlockHelp_27_0_Text01"; } }

            public static string cl0FunctionBlockHelp_27_0_Text02 { get { return "cl0FunctionBlockHelp_27_0_Text02"; } }

            public static string cl0FunctionBlockHelp_27_0_Text03 { get { return "cl0FunctionBlockHelp_27_0_Text03"; } }

            public static string cl0FunctionBlockHelp_27_0_Text04 { get { return "cl0FunctionBlockHelp_27_0_Text04"; } }

            public static string cl0FunctionBlockHelp_27_0_Text05 { get { return "cl0FunctionBlockHelp_27_0_Text05"; } }

            public static string cl0FunctionBlockHelp_27_0_Text06 { get { return "cl0FunctionBlockHelp_27_0_Text06"; } }

            public static string cl0FunctionBlockHelp_27_0_Text07 { get { return "cl0FunctionBlockHelp_27_0_Text07"; } }

            public static string cl0FunctionBlockHelp_27_0_Text08 { get { return "cl0FunctionBlockHelp_27_0_Text08"; } }

            public static string cl0FunctionBlockHelp_27_0_Text09 { get { return "cl0FunctionBlockHelp_27_0_Text09"; } }

            /// <summary>
            /// Text10 here follows Text09 directly because of the zero padding. Any new entry above
            /// 99 would need a third digit, and it would then sort between existing two-digit names
            /// instead of after them.
            /// </summary>
            public static string cl0FunctionBlockHelp_27_0_Text10 { get { return "cl0FunctionBlockHelp_27_0_Text10"; } }

            public static string cl0FunctionBlockHelp_27_0_Text11 { get { return "cl0FunctionBlockHelp_27_0_Text11"; } }

            public static string cl0FunctionBlockHelp_27_0_Text12 { get { return "cl0FunctionBlockHelp_27_0_Text12"; } }

            public static string cl0FunctionBlockHelp_27_0_Text13 { get { return "cl0FunctionBlockHelp_27_0_Text13"; } }

            public static string cl0FunctionBlockHelp_27_0_Text14 { get { return "cl0FunctionBlockHelp_27_0_Text14"; } }

            public static string cl0FunctionBlockHelp_27_0_Text15 { get { return "cl0FunctionBlockHelp_27_0_Text15"; } }

            public static string cl0FunctionBlockHelp_27_0_Text16 { get { return "cl0FunctionBlockHelp_27_0_Text16"; } }

            public static string cl0FunctionBlockHelp_27_0_Text17 { get { return "cl0FunctionBlockHelp_27_0_Text17"; } }

            public static string cl0FunctionBlockHelp_27_0_Text18 { get { return "cl0FunctionBlockHelp_27_0_Text18"; } }

            public static string cl0FunctionBlockHelp_27_0_Text19 { get { return "cl0FunctionBlockHelp_27_0_Text19"; } }

            public static string cl0FunctionBlockHelp_27_0_Text20 { get { return "cl0FunctionBlockHelp_27_0_Text20"; } }

            public static string cl0FunctionBlockHelp_27_0_Text21 { get { return "cl0FunctionBlockHelp_27_0_Text21"; } }

            public static string cl0FunctionBlockHelp_27_0_Text22 { get { return "cl0FunctionBlockHelp_27_0_Text22"; } }

            public static string cl0FunctionBlockHelp_27_0_Text23 { get { return "cl0FunctionBlockHelp_27_0_Text23"; } }

            public static string cl0FunctionBlockHelp_27_0_Text24 { get { return "cl0FunctionBlockHelp_27_0_Text24"; } }

            public static string cl0FunctionBlockHelp_27_0_Text25 { get { return "cl0FunctionBlockHelp_27_0_Text25"; } }

            public static string cl0FunctionBlockHelp_27_0_Text26 { get { return "cl0FunctionBlockHelp_27_0_Text26"; } }

            public static string cl0FunctionBlockHelp_27_0_Text27 { get { return "cl0FunctionBlockHelp_27_0_Text27"; } }

            public static string cl0FunctionBlockHelp_27_0_Text28 { get { return "cl0FunctionBlockHelp_27_0_Text28"; } }

            public static string cl0FunctionBlockHelp_27_0_Text29 { get { return "cl0FunctionBlockHelp_27_0_Text29"; } }

            public static string cl0FunctionBlockHelp_27_0_Text30 { get { return "cl0FunctionBlockHelp_27_0_Text30"; } }

            public static string cl0FunctionBlockHelp_27_0_Text31 { get { return "cl0FunctionBlockHelp_27_0_Text31"; } }

            public static string cl0FunctionBlockHelp_27_0_Text32 { get { return "cl0FunctionBlockHelp_27_0_Text32"; } }

            public static string cl0FunctionBlockHelp_27_0_Text33 { get { return "cl0FunctionBlockHelp_27_0_Text33"; } }

            public static string cl0FunctionBlockHelp_27_0_Text34 { get { return "cl0FunctionBlockHelp_27_0_Text34"; } }

            /// <summary>
            /// Text35 is in the middle of the contiguous Text run for number 27. No numbers are
            /// skipped from 01 to 54, so a caller that builds the expected name from a counter and
            /// compares it against these properties finds a match for every value in that range.
            /// </summary>
            public static string cl0FunctionBlockHelp_27_0_Text35 { get { return "cl0FunctionBlockHelp_27_0_Text35"; } }

            public static string cl0FunctionBlockHelp_27_0_Text36 { get { return "cl0FunctionBlockHelp_27_0_Text36"; } }

            public static string cl0FunctionBlockHelp_27_0_Text37 { get { return "cl0FunctionBlockHelp_27_0_Text37"; } }

            public static string cl0FunctionBlockHelp_27_0_Text38 { get { return "cl0FunctionBlockHelp_27_0_Text38"; } }

            public static string cl0FunctionBlockHelp_27_0_Text39 { get { return "cl0FunctionBlockHelp_27_0_Text39"; } }

            public static string cl0FunctionBlockHelp_27_0_Text40 { get { return "cl0FunctionBlockHelp_27_0_Text40"; } }

            public static string cl0FunctionBlockHelp_27_0_Text41 { get { return "cl0FunctionBlockHelp_27_0_Text41"; } }

            public static string cl0FunctionBlockHelp_27_0_Text42 { get { return "cl0FunctionBlockHelp_27_0_Text42"; } }

            public static string cl0FunctionBlockHelp_27_0_Text43 { get { return "cl0FunctionBlockHelp_27_0_Text43"; } }

            public static string cl0FunctionBlockHelp_27_0_Text44 { get { return "cl0FunctionBlockHelp_27_0_Text44"; } }

            public static string cl0FunctionBlockHelp_27_0_Text45 { get { return "cl0FunctionBlockHelp_27_0_Text45"; } }

            public static string cl0FunctionBlockHelp_27_0_Text46 { get { return "cl0FunctionBlockHelp_27_0_Text46"; } }

            public static string cl0FunctionBlockHelp_27_0_Text47 { get { return "cl0FunctionBlockHelp_27_0_Text47"; } }

            public static string cl0FunctionBlockHelp_27_0_Text48 { get { return "cl0FunctionBlockHelp_27_0_Text48"; } }

            public static string cl0FunctionBlockHelp_27_0_Text49 { get { return "cl0FunctionBlockHelp_27_0_Text49"; } }

            public static string cl0FunctionBlockHelp_27_0_Text50 { get { return "cl0FunctionBlockHelp_27_0_Text50"; } }

            public static string cl0FunctionBlockHelp_27_0_Text51 { get { return "cl0FunctionBlockHelp_27_0_Text51"; } }

            public static string cl0FunctionBlockHelp_27_0_Text52 { get { return "cl0FunctionBlockHelp_27_0_Text52"; } }

            public static string cl0FunctionBlockHelp_27_0_Text53 { get { return "cl0FunctionBlockHelp_27_0_Text53"; } }

            /// <summary>
            /// Text54 is the last Text key for number 27. Its getter follows the same rule as the
            /// others: the returned literal equals the property name character for character.
            /// </summary>
            public static string cl0FunctionBlockHelp_27_0_Text54 { get { return "cl0FunctionBlockHelp_27_0_Text54"; } }

            /// <summary>
            /// A single Title01 closes the group for number 27. It sorts after every Text key
            /// because "Ti" compares greater than "Te" ('i' after 'e'), which is why the title
            /// appears last rather than first in each group.
            /// </summary>
            public static string cl0FunctionBlockHelp_27_0_Title01 { get { return "cl0FunctionBlockHelp_27_0_Title01"; } }

            /// <summary>
            /// The group for number 28 starts with SubTitle01 to SubTitle20, twenty keys. SubTitle
            /// sorts ahead of Table1, Text and Title because 'S' comes before 'T', so within each
            /// number the order is SubTitle, Table1, Text, Title.
            /// </summary>
            public static string cl0FunctionBlockHelp_28_0_SubTitle01 { get { return "cl0FunctionBlockHelp_28_0_SubTitle01"; } }

            public static string cl0FunctionBlockHelp_28_0_SubTitle02 { get { return "cl0FunctionBlockHelp_28_0_SubTitle02"; } }

            public static string cl0FunctionBlockHelp_28_0_SubTitle03 { get { return "cl0FunctionBlockHelp_28_0_SubTitle03"; } }

            public static string cl0FunctionBlockHelp_28_0_SubTitle04 { get { return "cl0FunctionBlockHelp_28_0_SubTitle04"; } }

            public static string cl0FunctionBlockHelp_28_0_SubTitle05 { get { return "cl0FunctionBlockHelp_28_0_SubTitle05"; } }

            public static string cl0FunctionBlockHelp_28_0_SubTitle06 { get { return "cl0FunctionBlockHelp_28_0_SubTitle06"; } }

            public static string cl0FunctionBlockHelp_28_0_SubTitle07 { get { return "cl0FunctionBlockHelp_28_0_SubTitle07"; } }

            public static string cl0FunctionBlockHelp_28_0_SubTitle08 { get { return "cl0FunctionBlockHelp_28_0_SubTitle08"; } }

            public static string cl0FunctionBlockHelp_28_0_SubTitle09 { get { return "cl0FunctionBlockHelp_28_0_SubTitle09"; } }

            public static string cl0FunctionBlockHelp_28_0_SubTitle10 { get { return "cl0FunctionBlockHelp_28_0_SubTitle10"; } }

            public static string cl0FunctionBlockHelp_28_0_SubTitle11 { get { return "cl0FunctionBlockHelp_28_0_SubTitle11"; } }

            public static string cl0FunctionBlockHelp_28_0_SubTitle12 { get { return "cl0FunctionBlockHelp_28_0_SubTitle12"; } }

            public static string cl0FunctionBlockHelp_28_0_SubTitle13 { get { return "cl0FunctionBlockHelp_28_0_SubTitle13"; } }

            public static string cl0FunctionBlockHelp_28_0_SubTitle14 { get { return "cl0FunctionBlockHelp_28_0_SubTitle14"; } }

            public static string cl0FunctionBlockHelp_28_0_SubTitle15 { get { return "cl0FunctionBlockHelp_28_0_SubTitle15"; } }

            public static string cl0FunctionBlockHelp_28_0_SubTitle16 { get { return "cl0FunctionBlockHelp_28_0_SubTitle16"; } }

            public static string cl0FunctionBlockHelp_28_0_SubTitle17 { get { return "cl0FunctionBlockHelp_28_0_SubTitle17"; } }

            public static string cl0FunctionBlockHelp_28_0_SubTitle18 { get { return "cl0FunctionBlockHelp_28_0_SubTitle18"; } }

            public static string cl0FunctionBlockHelp_28_0_SubTitle19 { get { return "cl0FunctionBlockHelp_28_0_SubTitle19"; } }

            public static string cl0FunctionBlockHelp_28_0_SubTitle20 { get { return "cl0FunctionBlockHelp_28_0_SubTitle20"; } }

            /// <summary>
            /// The Table1 block for number 28 has rows R1 to R6 with two columns each, giving
            /// twelve keys from R1_C1 through R6_C2. Single-digit row numbers sort correctly only
            /// while rows stay below 10; an R10 name would sort before R2 under ordinal comparison.
            /// </summary>
            public static string cl0FunctionBlockHelp_28_0_Table1_R1_C1 { get { return "cl0FunctionBlockHelp_28_0_Table1_R1_C1"; } }

            public static string cl0FunctionBlockHelp_28_0_Table1_R1_C2 { get { return "cl0FunctionBlockHelp_28_0_Table1_R1_C2"; } }

            public static string cl0FunctionBlockHelp_28_0_Table1_R2_C1 { get { return "cl0FunctionBlockHelp_28_0_Table1_R2_C1"; } }

            public static string cl0FunctionBlockHelp_28_0_Table1_R2_C2 { get { return "cl0FunctionBlockHelp_28_0_Table1_R2_C2"; } }

            public static string cl0FunctionBlockHelp_28_0_Table1_R3_C1 { get { return "cl0FunctionBlockHelp_28_0_Table1_R3_C1"; } }

            public static string cl0FunctionBlockHelp_28_0_Table1_R3_C2 { get { return "cl0FunctionBlockHelp_28_0_Table1_R3_C2"; } }

            public static string cl0FunctionBlockHelp_28_0_Table1_R4_C1 { get { return "cl0FunctionBlockHelp_28_0_Table1_R4_C1"; } }

            public static string cl0FunctionBlockHelp_28_0_Table1_R4_C2 { get { return "cl0FunctionBlockHelp_28_0_Table1_R4_C2"; } }

            public static string cl0FunctionBlockHelp_28_0_Table1_R5_C1 { get { return "cl0FunctionBlockHelp_28_0_Table1_R5_C1"; } }

            public static string cl0FunctionBlockHelp_28_0_Table1_R5_C2 { get { return "cl0FunctionBlockHelp_28_0_Table1_R5_C2"; } }

            public static string cl0FunctionBlockHelp_28_0_Table1_R6_C1 { get { return "cl0FunctionBlockHelp_28_0_Table1_R6_C1"; } }

            public static string cl0FunctionBlockHelp_28_0_Table1_R6_C2 { get { return "cl0FunctionBlockHelp_28_0_Table1_R6_C2"; } }

            /// <summary>
            /// Number 28 has Text01 to Text33, thirty-three consecutive keys. They use the same
            /// two-digit padding as the Text keys for number 27, so their listed order matches
            /// numeric order.
            /// </summary>
            public static string cl0FunctionBlockHelp_28_0_Text01 { get { return "cl0FunctionBlockHelp_28_0_Text01"; } }

            public static string cl0FunctionBlockHelp_28_0_Text02 { get { return "cl0FunctionBlockHelp_28_0_Text02"; } }

            public static string cl0FunctionBlockHelp_28_0_Text03 { get { return "cl0FunctionBlockHelp_28_0_Text03"; } }

            public static string cl0FunctionBlockHelp_28_0_Text04 { get { return "cl0FunctionBlockHelp_28_0_Text04"; } }

            public static string cl0FunctionBlockHelp_28_0_Text05 { get { return "cl0FunctionBlockHelp_28_0_Text05"; } }

            public static string cl0FunctionBlockHelp_28_0_Text06 { get { return "cl0FunctionBlockHelp_28_0_Text06"; } }

            public static string cl0FunctionBlockHelp_28_0_Text07 { get { return "cl0FunctionBlockHelp_28_0_Text07"; } }

            public static string cl0FunctionBlockHelp_28_0_Text08 { get { return "cl0FunctionBlockHelp_28_0_Text08"; } }

            public static string cl0FunctionBlockHelp_28_0_Text09 { get { return "cl0FunctionBlockHelp_28_0_Text09"; } }

            public static string cl0FunctionBlockHelp_28_0_Text10 { get { return "cl0FunctionBlockHelp_28_0_Text10"; } }

            public static string cl0FunctionBlockHelp_28_0_Text11 { get { return "cl0FunctionBlockHelp_28_0_Text11"; } }

            public static string cl0FunctionBlockHelp_28_0_Text12 { get { return "cl0FunctionBlockHelp_28_0_Text12"; } }

            public static string cl0FunctionBlockHelp_28_0_Text13 { get { return "cl0FunctionBlockHelp_28_0_Text13"; } }

            public static string cl0FunctionBlockHelp_28_0_Text14 { get { return "cl0FunctionBlockHelp_28_0_Text14"; } }

            public static string cl0FunctionBlockHelp_28_0_Text15 { get { return "cl0FunctionBlockHelp_28_0_Text15"; } }

            public static string cl0FunctionBlockHelp_28_0_Text16 { get { return "cl0FunctionBlockHelp_28_0_Text16"; } }

            public static string cl0FunctionBlockHelp_28_0_Text17 { get { return "cl0FunctionBlockHelp_28_0_Text17"; } }

            public static string cl0FunctionBlockHelp_28_0_Text18 { get { return "cl0FunctionBlockHelp_28_0_Text18"; } }

            public static string cl0FunctionBlockHelp_28_0_Text19 { get { return "cl0FunctionBlockHelp_28_0_Text19"; } }

            public static string cl0FunctionBlockHelp_28_0_Text20 { get { return "cl0FunctionBlockHelp_28_0_Text20"; } }

            public static string cl0FunctionBlockHelp_28_0_Text21 { get { return "cl0FunctionBlockHelp_28_0_Text21"; } }

            public static string cl0FunctionBlockHelp_28_0_Text22 { get { return "cl0FunctionBlockHelp_28_0_Text22"; } }

            public static string cl0FunctionBlockHelp_28_0_Text23 { get { return "cl0FunctionBlockHelp_28_0_Text23"; } }

            public static string cl0FunctionBlockHelp_28_0_Text24 { get { return "cl0FunctionBlockHelp_28_0_Text24"; } }

            public static string cl0FunctionBlockHelp_28_0_Text25 { get { return "cl0FunctionBlockHelp_28_0_Text25"; } }

            public static string cl0FunctionBlockHelp_28_0_Text26 { get { return "cl0FunctionBlockHelp_28_0_Text26"; } }

            public static string cl0FunctionBlockHelp_28_0_Text27 { get { return "cl0FunctionBlockHelp_28_0_Text27"; } }

            public static string cl0FunctionBlockHelp_28_0_Text28 { get { return "cl0FunctionBlockHelp_28_0_Text28"; } }

            public static string cl0FunctionBlockHelp_28_0_Text29 { get { return "cl0FunctionBlockHelp_28_0_Text29"; } }

            public static string cl0FunctionBlockHelp_28_0_Text30 { get { return "cl0FunctionBlockHelp_28_0_Text30"; } }

            public static string cl0FunctionBlockHelp_28_0_Text31 { get { return "cl0FunctionBlockHelp_28_0_Text31"; } }

            public static string cl0FunctionBlockHelp_28_0_Text32 { get { return "cl0FunctionBlockHelp_28_0_Text32"; } }

            public static string cl0FunctionBlockHelp_28_0_Text33 { get { return "cl0FunctionBlockHelp_28_0_Text33"; } }

            /// <summary>
            /// Title01 ends the group for number 28, following the same SubTitle, Table1, Text,
            /// Title sequence that the group for number 27 ends with.
            /// </summary>
            public static string cl0FunctionBlockHelp_28_0_Title01 { get { return "cl0FunctionBlockHelp_28_0_Title01"; } }

            /// <summary>
            /// The group for number 29 has SubTitle01 to SubTitle07, seven keys. Each getter is
            /// independent and holds no state, so reading them in any order or from several threads
            /// yields the same literals.
            /// </summary>
            public static string cl0FunctionBlockHelp_29_0_SubTitle01 { get { return "cl0FunctionBlockHelp_29_0_SubTitle01"; } }

            public static string cl0FunctionBlockHelp_29_0_SubTitle02 { get { return "cl0FunctionBlockHelp_29_0_SubTitle02"; } }

            public static string cl0FunctionBlockHelp_29_0_SubTitle03 { get { return "cl0FunctionBlockHelp_29_0_SubTitle03"; } }

            public static string cl0FunctionBlockHelp_29_0_SubTitle04 { get { return "cl0FunctionBlockHelp_29_0_SubTitle04"; } }

            public static string cl0FunctionBlockHelp_29_0_SubTitle05 { get { return "cl0FunctionBlockHelp_29_0_SubTitle05"; } }

            public static string cl0FunctionBlockHelp_29_0_SubTitle06 { get { return "cl0FunctionBlockHelp_29_0_SubTitle06"; } }

            public static string cl0FunctionBlockHelp_29_0_SubTitle07 { get { return "cl0FunctionBlockHelp_29_0_SubTitle07"; } }

            /// <summary>
            /// The Table1 block for number 29 has rows R1 to R4 with columns C1 and C2, eight keys
            /// in total, listed row by row as R1_C1, R1_C2, R2_C1 and so on through R4_C2.
            /// </summary>
            public static string cl0FunctionBlockHelp_29_0_Table1_R1_C1 { get { return "cl0FunctionBlockHelp_29_0_Table1_R1_C1"; } }

            public static string cl0FunctionBlockHelp_29_0_Table1_R1_C2 { get { return "cl0FunctionBlockHelp_29_0_Table1_R1_C2"; } }

            public static string cl0FunctionBlockHelp_29_0_Table1_R2_C1 { get { return "cl0FunctionBlockHelp_29_0_Table1_R2_C1"; } }

            public static string cl0FunctionBlockHelp_29_0_Table1_R2_C2 { get { return "cl0FunctionBlockHelp_29_0_Table1_R2_C2"; } }

            public static string cl0FunctionBlockHelp_29_0_Table1_R3_C1 { get { return "cl0FunctionBlockHelp_29_0_Table1_R3_C1"; } }

            public static string cl0FunctionBlockHelp_29_0_Table1_R3_C2 { get { return "cl0FunctionBlockHelp_29_0_Table1_R3_C2"; } }

            public static string cl0FunctionBlockHelp_29_0_Table1_R4_C1 { get { return "cl0FunctionBlockHelp_29_0_Table1_R4_C1"; } }

            public static string cl0FunctionBlockHelp_29_0_Table1_R4_C2 { get { return "cl0FunctionBlockHelp_29_0_Table1_R4_C2"; } }

            /// <summary>
            /// Number 29 has Text01 to Text24, twenty-four consecutive keys with two-digit padding,
            /// followed by its single Title01.
            /// </summary>
            public static string cl0FunctionBlockHelp_29_0_Text01 { get { return "cl0FunctionBlockHelp_29_0_Text01"; } }

            public static string cl0FunctionBlockHelp_29_0_Text02 { get { return "cl0FunctionBlockHelp_29_0_Text02"; } }

            public static string cl0FunctionBlockHelp_29_0_Text03 { get { return "cl0FunctionBlockHelp_29_0_Text03"; } }

            public static string cl0FunctionBlockHelp_29_0_Text04 { get { return "cl0FunctionBlockHelp_29_0_Text04"; } }

            public static string cl0FunctionBlockHelp_29_0_Text05 { get { return "cl0FunctionBlockHelp_29_0_Text05"; } }

            public static string cl0FunctionBlockHelp_29_0_Text06 { get { return "cl0FunctionBlockHelp_29_0_Text06"; } }

            public static string cl0FunctionBlockHelp_29_0_Text07 { get { return "cl0FunctionBlockHelp_29_0_Text07"; } }

            public static string cl0FunctionBlockHelp_29_0_Text08 { get { return "cl0FunctionBlockHelp_29_0_Text08"; } }

            public static string cl0FunctionBlockHelp_29_0_Text09 { get { return "cl0FunctionBlockHelp_29_0_Text09"; } }

            public static string cl0FunctionBlockHelp_29_0_Text10 { get { return "cl0FunctionBlockHelp_29_0_Text10"; } }

            public static string cl0FunctionBlockHelp_29_0_Text11 { get { return "cl0FunctionBlockHelp_29_0_Text11"; } }

            public static string cl0FunctionBlockHelp_29_0_Text12 { get { return "cl0FunctionBlockHelp_29_0_Text12"; } }

            public static string cl0FunctionBlockHelp_29_0_Text13 { get { return "cl0FunctionBlockHelp_29_0_Text13"; } }

            public static string cl0FunctionBlockHelp_29_0_Text14 { get { return "cl0FunctionBlockHelp_29_0_Text14"; } }

            public static string cl0FunctionBlockHelp_29_0_Text15 { get { return "cl0FunctionBlockHelp_29_0_Text15"; } }

            public static string cl0FunctionBlockHelp_29_0_Text16 { get { return "cl0FunctionBlockHelp_29_0_Text16"; } }

            public static string cl0FunctionBlockHelp_29_0_Text17 { get { return "cl0FunctionBlockHelp_29_0_Text17"; } }

            public static string cl0FunctionBlockHelp_29_0_Text18 { get { return "cl0FunctionBlockHelp_29_0_Text18"; } }

            public static string cl0FunctionBlockHelp_29_0_Text19 { get { return "cl0FunctionBlockHelp_29_0_Text19"; } }

            public static string cl0FunctionBlockHelp_29_0_Text20 { get { return "cl0FunctionBlockHelp_29_0_Text20"; } }

            public static string cl0FunctionBlockHelp_29_0_Text21 { get { return "cl0FunctionBlockHelp_29_0_Text21"; } }

            public static string cl0FunctionBlockHelp_29_0_Text22 { get { return "cl0FunctionBlockHelp_29_0_Text22"; } }

            public static string cl0FunctionBlockHelp_29_0_Text23 { get { return "cl0FunctionBlockHelp_29_0_Text23"; } }

            public static string cl0FunctionBlockHelp_29_0_Text24 { get { return "cl0FunctionBlockHelp_29_0_Text24"; } }

            /// <summary>
            /// Title01 closes the group for number 29. With it, numbers 28 and 29 each contribute
            /// exactly one Title key in this class part.
            /// </summary>
            public static string cl0FunctionBlockHelp_29_0_Title01 { get { return "cl0FunctionBlockHelp_29_0_Title01"; } }

            /// <summary>
            /// Number 3 is placed after 29 because the numbers are not zero-padded. Ordinal
            /// comparison looks at the first character, and '3' is greater than '2', so "3_0" sorts
            /// after "29_0". Its seven SubTitle keys, SubTitle01 to SubTitle07, follow the same
            /// padding rule as the other groups.
            /// </summary>
            public static string cl0FunctionBlockHelp_3_0_SubTitle01 { get { return "cl0FunctionBlockHelp_3_0_SubTitle01"; } }

            public static string cl0FunctionBlockHelp_3_0_SubTitle02 { get { return "cl0FunctionBlockHelp_3_0_SubTitle02"; } }

            public static string cl0FunctionBlockHelp_3_0_SubTitle03 { get { return "cl0FunctionBlockHelp_3_0_SubTitle03"; } }

            public static string cl0FunctionBlockHelp_3_0_SubTitle04 { get { return "cl0FunctionBlockHelp_3_0_SubTitle04"; } }

            public static string cl0FunctionBlockHelp_3_0_SubTitle05 { get { return "cl0FunctionBlockHelp_3_0_SubTitle05"; } }

            public static string cl0FunctionBlockHelp_3_0_SubTitle06 { get { return "cl0FunctionBlockHelp_3_0_SubTitle06"; } }

            public static string cl0FunctionBlockHelp_3_0_SubTitle07 { get { return "cl0FunctionBlockHelp_3_0_SubTitle07"; } }

            /// <summary>
            /// The Table1 block for number 3 has three columns, C1 to C3, across rows R1 to R4,
            /// giving twelve keys. Code that walks table cells must read the column count from the
            /// names rather than assume the two columns used by numbers 27, 28 and 29.
            /// </summary>
            public static string cl0FunctionBlockHelp_3_0_Table1_R1_C1 { get { return "cl0FunctionBlockHelp_3_0_Table1_R1_C1"; } }

            public static string cl0FunctionBlockHelp_3_0_Table1_R1_C2 { get { return "cl0FunctionBlockHelp_3_0_Table1_R1_C2"; } }

            public static string cl0FunctionBlockHelp_3_0_Table1_R1_C3 { get { return "cl0FunctionBlockHelp_3_0_Table1_R1_C3"; } }

            public static string cl0FunctionBlockHelp_3_0_Table1_R2_C1 { get { return "cl0FunctionBlockHelp_3_0_Table1_R2_C1"; } }

            public static string cl0FunctionBlockHelp_3_0_Table1_R2_C2 { get { return "cl0FunctionBlockHelp_3_0_Table1_R2_C2"; } }

            public static string cl0FunctionBlockHelp_3_0_Table1_R2_C3 { get { return "cl0FunctionBlockHelp_3_0_Table1_R2_C3"; } }

            public static string cl0FunctionBlockHelp_3_0_Table1_R3_C1 { get { return "cl0FunctionBlockHelp_3_0_Table1_R3_C1"; } }

            public static string cl0FunctionBlockHelp_3_0_Table1_R3_C2 { get { return "cl0FunctionBlockHelp_3_0_Table1_R3_C2"; } }

            public static string cl0FunctionBlockHelp_3_0_Table1_R3_C3 { get { return "cl0FunctionBlockHelp_3_0_Table1_R3_C3"; } }

            public static string cl0FunctionBlockHelp_3_0_Table1_R4_C1 { get { return "cl0FunctionBlockHelp_3_0_Table1_R4_C1"; } }

            public static string cl0FunctionBlockHelp_3_0_Table1_R4_C2 { get { return "cl0FunctionBlockHelp_3_0_Table1_R4_C2"; } }

            /// <summary>
            /// R4_C3 is the last key in this part of ResourceIds. The class is declared partial, so
            /// other declarations of the same class can add members. Property names must be unique
            /// across all those declarations, and adding a duplicate name anywhere is a compile
            /// error.
            /// </summary>
            public static string cl0FunctionBlockHelp_3_0_Table1_R4_C3 { get { return "cl0FunctionBlockHelp_3_0_Table1_R4_C3"; } }
        }
    }
}
#endregion
