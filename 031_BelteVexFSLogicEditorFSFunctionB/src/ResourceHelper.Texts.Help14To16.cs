/*
 * Exposes a set of help strings as static read-only properties. Each read passes the ResourceIds
 * member of the same name to ResourcePackage.GetString and returns that value. The class declares
 * no fields, so any lookup, caching or fallback lies inside ResourcePackage, and the properties
 * can be read in any order. Names group the strings by a section prefix (14_0, 15_1, 16_0) and
 * then by kind: SubTitle, Table entries with R and C numbers, Text, and Title. No property here
 * joins or formats more than one string, so callers combine the pieces themselves.
 */
namespace BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources
{
    using Dorreren.ResourceManagement;
    using System.CodeDom.Compiler;

    public static partial class ResourceHelper
    {
        /// <summary>
        /// Every accessor in the class follows this pattern. The getter makes one call with the
        /// ResourceIds member of the identical name and returns the result unchanged, with no null
        /// check, trimming or formatting. Properties are paired with ids by name only, so a
        /// property that passed a different ResourceIds member would still compile and silently
        /// return the wrong text. When adding or editing an entry, check that both names match
        /// exactly.
        /// </summary>
        public static string cl0FunctionBlockHelp_14_0_Table1_R1_C2
        {
            // No backing field keeps the result, so two reads of this property make two GetString
            // calls. A caller that needs the same string many times, for example inside a loop,
            // can hold it in a local variable instead of reading the property again.
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_14_0_Table1_R1_C2 ); }
        }
        /// <summary>
        /// Table entries carry an R number and a C number in their names, and each accessor
        /// supplies exactly one of those strings. Nothing here maps a pair of numbers to a
        /// property, so code that lays out a table must name the accessor for each position itself.
        /// </summary>
        public static string cl0FunctionBlockHelp_14_0_Table1_R2_C1
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_14_0_Table1_R2_C1 ); }
        }
        public static string cl0FunctionBlockHelp_14_0_Table1_R2_C2
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_14_0_Table1_R2_C2 ); }
        }
        /// <summary>
        /// The Text entries of section 14_0 run from Text01 to Text09 with two-digit numbers, so
        /// their order here matches their numbers. New entries should keep the leading zero: sorted
        /// as text, an unpadded Text1 and Text10 would end up next to each other.
        /// </summary>
        public static string cl0FunctionBlockHelp_14_0_Text01
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_14_0_Text01 ); }
        }
        public static string cl0FunctionBlockHelp_14_0_Text02
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_14_0_Text02 ); }
        }
        public static string cl0FunctionBlockHelp_14_0_Text03
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_14_0_Text03 ); }
        }
        public static string cl0FunctionBlockHelp_14_0_Text04
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_14_0_Text04 ); }
        }
        public static string cl0FunctionBlockHelp_14_0_Text05
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_14_0_Text05 ); }
        }
        public static string cl0FunctionBlockHelp_14_0_Text06
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_14_0_Text06 ); }
        }
        public static string cl0FunctionBlockHelp_14_0_Text07
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_14_0_Text07 ); }
        }
        public static string cl0FunctionBlockHelp_14_0_Text08
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_14_0_Text08 ); }
        }
        public static string cl0FunctionBlockHelp_14_0_Text09
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_14_0_Text09 ); }
        }
        /// <summary>
        /// Title01 comes after all Text entries because names within a section are ordered as text.
        /// Table sorts before Text because a precedes e, and Text sorts before Title because e
        /// precedes i. Placing a new property by this rule keeps each kind of entry together and
        /// easy to find.
        /// </summary>
        public static string cl0FunctionBlockHelp_14_0_Title01
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_14_0_Title01 ); }
        }
        /// <summary>
        /// Section 15_1 opens with its SubTitle entries, which sort ahead of Table, Text and Title
        /// because S precedes T. SubTitle01 through SubTitle10 use two digits, so SubTitle10 lands
        /// after SubTitle09 rather than between SubTitle01 and SubTitle02.
        /// </summary>
        public static string cl0FunctionBlockHelp_15_1_SubTitle01
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_SubTitle01 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_SubTitle02
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_SubTitle02 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_SubTitle03
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_SubTitle03 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_SubTitle04
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_SubTitle04 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_SubTitle05
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_SubTitle05 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_SubTitle06
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_SubTitle06 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_SubTitle07
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_SubTitle07 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_SubTitle08
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_SubTitle08 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_SubTitle09
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_SubTitle09 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_SubTitle10
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_SubTitle10 ); }
        }
        /// <summary>
        /// Table1 of section 15_1 has a C1 and a C2 entry for each R number from 1 to 7, fourteen
        /// accessors in all. They are declared row by row with C1 before C2, so a two-column layout
        /// can take them in declaration order.
        /// </summary>
        public static string cl0FunctionBlockHelp_15_1_Table1_R1_C1
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table1_R1_C1 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Table1_R1_C2
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table1_R1_C2 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Table1_R2_C1
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table1_R2_C1 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Table1_R2_C2
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table1_R2_C2 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Table1_R3_C1
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table1_R3_C1 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Table1_R3_C2
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table1_R3_C2 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Table1_R4_C1
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table1_R4_C1 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Table1_R4_C2
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table1_R4_C2 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Table1_R5_C1
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table1_R5_C1 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Table1_R5_C2
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table1_R5_C2 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Table1_R6_C1
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table1_R6_C1 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Table1_R6_C2
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table1_R6_C2 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Table1_R7_C1
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table1_R7_C1 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Table1_R7_C2
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table1_R7_C2 ); }
        }
        /// <summary>
        /// Table2 of section 15_1 has eight C entries for R1, C1 through C8, and fewer for each
        /// later row. Its R numbers are not zero-padded, which affects where rows 10 and 11 appear
        /// below.
        /// </summary>
        public static string cl0FunctionBlockHelp_15_1_Table2_R1_C1
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table2_R1_C1 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Table2_R1_C2
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table2_R1_C2 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Table2_R1_C3
        {
            // R1 is the only row of Table2 with C3, C4, C7 and C8 entries. Every later row uses at
            // most four column numbers, drawn from C1, C2, C5 and C6.
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table2_R1_C3 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Table2_R1_C4
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table2_R1_C4 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Table2_R1_C5
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table2_R1_C5 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Table2_R1_C6
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table2_R1_C6 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Table2_R1_C7
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table2_R1_C7 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Table2_R1_C8
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table2_R1_C8 ); }
        }
        /// <summary>
        /// R10 and R11 come right after R1_C8 and before R2 because names are ordered as text
        /// rather than by number. R1_ sorts ahead of R10, and R10 and R11 sort ahead of R2. Look
        /// for rows 10 and 11 here, not after row 9 near the end of the table.
        /// </summary>
        public static string cl0FunctionBlockHelp_15_1_Table2_R10_C1
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table2_R10_C1 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Table2_R10_C2
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table2_R10_C2 ); }
        }
        /// <summary>
        /// For R10 the entries jump from C2 to C5, and this row declares no C3 or C4 property. A
        /// caller that fills a grid by row and column needs its own rule for those positions.
        /// </summary>
        public static string cl0FunctionBlockHelp_15_1_Table2_R10_C5
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table2_R10_C5 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Table2_R10_C6
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table2_R10_C6 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Table2_R11_C1
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table2_R11_C1 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Table2_R11_C2
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table2_R11_C2 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Table2_R11_C5
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table2_R11_C5 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Table2_R11_C6
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table2_R11_C6 ); }
        }
        /// <summary>
        /// From R2 on, the rows of Table2 expose different column sets. R2, R3 and R4 have C2, C5
        /// and C6. R5, R6 and R7 have C1, C5 and C6 instead, so reading C2 for every row would find
        /// no property for R5 to R7.
        /// </summary>
        public static string cl0FunctionBlockHelp_15_1_Table2_R2_C2
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table2_R2_C2 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Table2_R2_C5
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table2_R2_C5 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Table2_R2_C6
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table2_R2_C6 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Table2_R3_C2
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table2_R3_C2 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Table2_R3_C5
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table2_R3_C5 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Table2_R3_C6
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table2_R3_C6 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Table2_R4_C2
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table2_R4_C2 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Table2_R4_C5
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table2_R4_C5 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Table2_R4_C6
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table2_R4_C6 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Table2_R5_C1
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table2_R5_C1 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Table2_R5_C5
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table2_R5_C5 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Table2_R5_C6
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table2_R5_C6 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Table2_R6_C1
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table2_R6_C1 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Table2_R6_C5
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table2_R6_C5 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Table2_R6_C6
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table2_R6_C6 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Table2_R7_C1
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table2_R7_C1 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Table2_R7_C5
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table2_R7_C5 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Table2_R7_C6
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table2_R7_C6 ); }
        }
        /// <summary>
        /// R8 is the only row of Table2 with just C5 and C6 entries. The following R9 again has C1
        /// and C2. Every row from R1 through R11 declares both C5 and C6, so those two columns have
        /// an accessor in each row of this table.
        /// </summary>
        public static string cl0FunctionBlockHelp_15_1_Table2_R8_C5
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table2_R8_C5 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Table2_R8_C6
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table2_R8_C6 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Table2_R9_C1
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table2_R9_C1 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Table2_R9_C2
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table2_R9_C2 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Table2_R9_C5
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table2_R9_C5 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Table2_R9_C6
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Table2_R9_C6 ); }
        }
        /// <summary>
        /// Text01 through Text28 is the longest Text run in the class. Like the others it uses
        /// two-digit numbers, so text order and numeric order agree across the steps from Text09 to
        /// Text10 and from Text19 to Text20.
        /// </summary>
        public static string cl0FunctionBlockHelp_15_1_Text01
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Text01 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Text02
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Text02 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Text03
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Text03 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Text04
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Text04 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Text05
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Text05 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Text06
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Text06 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Text07
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Text07 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Text08
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Text08 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Text09
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Text09 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Text10
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Text10 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Text11
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Text11 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Text12
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Text12 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Text13
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Text13 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Text14
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Text14 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Text15
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Text15 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Text16
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Text16 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Text17
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Text17 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Text18
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Text18 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Text19
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Text19 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Text20
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Text20 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Text21
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Text21 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Text22
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Text22 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Text23
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Text23 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Text24
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Text24 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Text25
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Text25 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Text26
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Text26 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Text27
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Text27 ); }
        }
        public static string cl0FunctionBlockHelp_15_1_Text28
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Text28 ); }
        }
        /// <summary>
        /// Title01 closes section 15_1 after Text28. The same text ordering places Title01 after
        /// the Text entries of section 14_0.
        /// </summary>
        public static string cl0FunctionBlockHelp_15_1_Title01
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_15_1_Title01 ); }
        }
        /// <summary>
        /// Section 16_0 begins with SubTitle01 to SubTitle05. Sections sort by their number prefix,
        /// so 14_0, 15_1 and 16_0 follow one another, and a section with a higher prefix belongs
        /// after these entries.
        /// </summary>
        public static string cl0FunctionBlockHelp_16_0_SubTitle01
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_16_0_SubTitle01 ); }
        }
        public static string cl0FunctionBlockHelp_16_0_SubTitle02
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_16_0_SubTitle02 ); }
        }
        public static string cl0FunctionBlockHelp_16_0_SubTitle03
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_16_0_SubTitle03 ); }
        }
        public static string cl0FunctionBlockHelp_16_0_SubTitle04
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_16_0_SubTitle04 ); }
        }
        public static string cl0FunctionBlockHelp_16_0_SubTitle05
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_16_0_SubTitle05 ); }
        }
        /// <summary>
        /// Table1 of section 16_0 has the same shape as Table1 of section 15_1, a C1 and a C2 entry
        /// per row, but only for R1 through R4, eight accessors in all.
        /// </summary>
        public static string cl0FunctionBlockHelp_16_0_Table1_R1_C1
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_16_0_Table1_R1_C1 ); }
        }
        public static string cl0FunctionBlockHelp_16_0_Table1_R1_C2
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_16_0_Table1_R1_C2 ); }
        }
        public static string cl0FunctionBlockHelp_16_0_Table1_R2_C1
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_16_0_Table1_R2_C1 ); }
        }
        public static string cl0FunctionBlockHelp_16_0_Table1_R2_C2
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_16_0_Table1_R2_C2 ); }
        }
        public static string cl0FunctionBlockHelp_16_0_Table1_R3_C1
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_16_0_Table1_R3_C1 ); }
        }
        public static string cl0FunctionBlockHelp_16_0_Table1_R3_C2
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_16_0_Table1_R3_C2 ); }
        }
        public static string cl0FunctionBlockHelp_16_0_Table1_R4_C1
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_16_0_Table1_R4_C1 ); }
        }
        public static string cl0FunctionBlockHelp_16_0_Table1_R4_C2
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_16_0_Table1_R4_C2 ); }
        }
        /// <summary>
        /// The Text entries of section 16_0 run from Text01 to Text17 with the same two-digit
        /// numbering, so they are declared in numeric order.
        /// </summary>
        public static string cl0FunctionBlockHelp_16_0_Text01
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_16_0_Text01 ); }
        }
        public static string cl0FunctionBlockHelp_16_0_Text02
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_16_0_Text02 ); }
        }
        public static string cl0FunctionBlockHelp_16_0_Text03
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_16_0_Text03 ); }
        }
        public static string cl0FunctionBlockHelp_16_0_Text04
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_16_0_Text04 ); }
        }
        public static string cl0FunctionBlockHelp_16_0_Text05
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_16_0_Text05 ); }
        }
        public static string cl0FunctionBlockHelp_16_0_Text06
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_16_0_Text06 ); }
        }
        public static string cl0FunctionBlockHelp_16_0_Text07
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_16_0_Text07 ); }
        }
        public static string cl0FunctionBlockHelp_16_0_Text08
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_16_0_Text08 ); }
        }
        public static string cl0FunctionBlockHelp_16_0_Text09
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_16_0_Text09 ); }
        }
        public static string cl0FunctionBlockHelp_16_0_Text10
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_16_0_Text10 ); }
        }
        public static string cl0FunctionBlockHelp_16_0_Text11
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_16_0_Text11 ); }
        }
        public static string cl0FunctionBlockHelp_16_0_Text12
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_16_0_Text12 ); }
        }
        public static string cl0FunctionBlockHelp_16_0_Text13
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_16_0_Text13 ); }
        }
        public static string cl0FunctionBlockHelp_16_0_Text14
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_16_0_Text14 ); }
        }
        public static string cl0FunctionBlockHelp_16_0_Text15
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_16_0_Text15 ); }
        }
        public static string cl0FunctionBlockHelp_16_0_Text16
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_16_0_Text16 ); }
        }
        /// <summary>
        /// Text17 is the last accessor. To add a string to section 16_0, add a new ResourceIds
        /// member and a property here with exactly the same name, placed by the same text order.
        /// </summary>
        public static string cl0FunctionBlockHelp_16_0_Text17
        {
            get{ return ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_16_0_Text17 ); }
        }
    }
}
