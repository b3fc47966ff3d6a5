/*
 * Exposes one read-only static string property per resource id, each forwarding to
 * ResourcePackage.GetString with the ResourceIds member of exactly the same name and returning its
 * result unchanged. The properties hold no fields and cache nothing here, so every read is a fresh
 * lookup, and any caching, culture choice or handling of an unknown id lies with ResourcePackage.
 * The 141 properties fall into three name groups, X_10, X_20 and X_30, made of numbered entries
 * such as Text, Title, SubTitle, Footnote and Table1 cells addressed by row and column. Because
 * the class is partial, other parts of ResourceHelper can add members alongside these without
 * touching this one.
 */
namespace BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources
{
    /// <summary>
    /// Access to resource strings.
    /// </summary>
    public static partial class ResourceHelper
    {
        /// <summary>
        /// Sets the pattern every property below repeats: a get-only static accessor whose
        /// ResourceIds argument carries the very same identifier as the property. Keeping the two
        /// names identical is what lets a reader find the id from the property, since a property
        /// whose argument named a different existing id would still compile but return another
        /// string. Adding an entry means adding a ResourceIds member first, because a reference to
        /// an absent member stops the build.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_10_Table1_R8_C4
        {
            // No null check or fallback is applied, so whatever GetString yields for this id
            // reaches the caller as is, and reading the property twice calls GetString twice.
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Table1_R8_C4); }
        }

        public static string cl0FunctionBlockHelp_X_10_Table1_R8_C5
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Table1_R8_C5); }
        }

        /// <summary>
        /// Row 8 jumps from C5 to C7, so a consumer laying out these cells by column number cannot
        /// assume a contiguous range of columns.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_10_Table1_R8_C7
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Table1_R8_C7); }
        }

        /// <summary>
        /// Row 9 repeats row 8's column set of C4, C5 and C7, so the two rows line up cell for
        /// cell; these six cells are the only Table1 entries in the X_10 group.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_10_Table1_R9_C4
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Table1_R9_C4); }
        }

        public static string cl0FunctionBlockHelp_X_10_Table1_R9_C5
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Table1_R9_C5); }
        }

        public static string cl0FunctionBlockHelp_X_10_Table1_R9_C7
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Table1_R9_C7); }
        }

        /// <summary>
        /// The X_10 Text entries run from Text01 to Text27 without gaps, 27 properties in all.
        /// Their two-digit numbering keeps ordinal name order equal to numeric order, which is the
        /// order they are declared in: Text09 sorts before Text10 because the character 0 precedes
        /// 1.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_10_Text01
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Text01); }
        }

        public static string cl0FunctionBlockHelp_X_10_Text02
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Text02); }
        }

        public static string cl0FunctionBlockHelp_X_10_Text03
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Text03); }
        }

        public static string cl0FunctionBlockHelp_X_10_Text04
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Text04); }
        }

        public static string cl0FunctionBlockHelp_X_10_Text05
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Text05); }
        }

        /// <summary>
        /// Each of these getters is independent of the others, so changing which id one of them
        /// passes affects only that property and the callers that read it.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_10_Text06
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Text06); }
        }

        public static string cl0FunctionBlockHelp_X_10_Text07
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Text07); }
        }

        public static string cl0FunctionBlockHelp_X_10_Text08
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Text08); }
        }

        public static string cl0FunctionBlockHelp_X_10_Text09
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Text09); }
        }

        public static string cl0FunctionBlockHelp_X_10_Text10
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Text10); }
        }

        public static string cl0FunctionBlockHelp_X_10_Text11
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Text11); }
        }

        public static string cl0FunctionBlockHelp_X_10_Text12
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Text12); }
        }

        public static string cl0FunctionBlockHelp_X_10_Text13
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Text13); }
        }

        public static string cl0FunctionBlockHelp_X_10_Text14
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Text14); }
        }

        public static string cl0FunctionBlockHelp_X_10_Text15
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Text15); }
        }

        public static string cl0FunctionBlockHelp_X_10_Text16
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Text16); }
        }

        public static string cl0FunctionBlockHelp_X_10_Text17
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Text17); }
        }

        public static string cl0FunctionBlockHelp_X_10_Text18
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Text18); }
        }

        public static string cl0FunctionBlockHelp_X_10_Text19
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Text19); }
        }

        /// <summary>
        /// Text20 through Text27 continue the same one-to-one mapping; renaming or renumbering any
        /// of them changes its lookup and breaks every caller that refers to it by the old name.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_10_Text20
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Text20); }
        }

        public static string cl0FunctionBlockHelp_X_10_Text21
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Text21); }
        }

        public static string cl0FunctionBlockHelp_X_10_Text22
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Text22); }
        }

        public static string cl0FunctionBlockHelp_X_10_Text23
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Text23); }
        }

        public static string cl0FunctionBlockHelp_X_10_Text24
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Text24); }
        }

        public static string cl0FunctionBlockHelp_X_10_Text25
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Text25); }
        }

        public static string cl0FunctionBlockHelp_X_10_Text26
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Text26); }
        }

        public static string cl0FunctionBlockHelp_X_10_Text27
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Text27); }
        }

        /// <summary>
        /// Title01 follows the Text entries because the members are sorted by name (Table1, Text,
        /// Title); declaration order has no effect on what any property returns.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_10_Title01
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Title01); }
        }

        /// <summary>
        /// The X_20 group opens with three footnote entries, Footnote01 to Footnote03, which the
        /// name sort places ahead of SubTitle, Table1, Text and Title.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_20_Footnote01
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Footnote01); }
        }

        public static string cl0FunctionBlockHelp_X_20_Footnote02
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Footnote02); }
        }

        public static string cl0FunctionBlockHelp_X_20_Footnote03
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Footnote03); }
        }

        /// <summary>
        /// X_20 has two subtitle entries, and X_30 below has a pair under the same suffixes; only
        /// the group tag tells them apart, so copying a property between groups needs both the
        /// property name and its ResourceIds argument changed together.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_20_SubTitle01
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_SubTitle01); }
        }

        public static string cl0FunctionBlockHelp_X_20_SubTitle02
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_SubTitle02); }
        }

        /// <summary>
        /// Table1 of X_20 holds 25 cells over rows R1 to R6. Row 1 is the only row with all six
        /// columns C1 to C6, and later rows skip some columns, so code walking this table by row
        /// and column has to check which pairs exist rather than assume a full six by six grid.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_20_Table1_R1_C1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Table1_R1_C1); }
        }

        public static string cl0FunctionBlockHelp_X_20_Table1_R1_C2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Table1_R1_C2); }
        }

        public static string cl0FunctionBlockHelp_X_20_Table1_R1_C3
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Table1_R1_C3); }
        }

        public static string cl0FunctionBlockHelp_X_20_Table1_R1_C4
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Table1_R1_C4); }
        }

        public static string cl0FunctionBlockHelp_X_20_Table1_R1_C5
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Table1_R1_C5); }
        }

        public static string cl0FunctionBlockHelp_X_20_Table1_R1_C6
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Table1_R1_C6); }
        }

        /// <summary>
        /// Row 2 has four cells, C1, C2, C4 and C6.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_20_Table1_R2_C1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Table1_R2_C1); }
        }

        public static string cl0FunctionBlockHelp_X_20_Table1_R2_C2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Table1_R2_C2); }
        }

        public static string cl0FunctionBlockHelp_X_20_Table1_R2_C4
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Table1_R2_C4); }
        }

        public static string cl0FunctionBlockHelp_X_20_Table1_R2_C6
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Table1_R2_C6); }
        }

        /// <summary>
        /// Rows 3 and 4 each expose C1, C2, C3, C4 and C6, five cells apiece; within this table C5
        /// appears only in row 1.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_20_Table1_R3_C1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Table1_R3_C1); }
        }

        public static string cl0FunctionBlockHelp_X_20_Table1_R3_C2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Table1_R3_C2); }
        }

        public static string cl0FunctionBlockHelp_X_20_Table1_R3_C3
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Table1_R3_C3); }
        }

        public static string cl0FunctionBlockHelp_X_20_Table1_R3_C4
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Table1_R3_C4); }
        }

        public static string cl0FunctionBlockHelp_X_20_Table1_R3_C6
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Table1_R3_C6); }
        }

        /// <summary>
        /// Row 4 mirrors row 3's column set, so handling written for row 3's cells fits row 4 as
        /// well.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_20_Table1_R4_C1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Table1_R4_C1); }
        }

        public static string cl0FunctionBlockHelp_X_20_Table1_R4_C2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Table1_R4_C2); }
        }

        public static string cl0FunctionBlockHelp_X_20_Table1_R4_C3
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Table1_R4_C3); }
        }

        public static string cl0FunctionBlockHelp_X_20_Table1_R4_C4
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Table1_R4_C4); }
        }

        public static string cl0FunctionBlockHelp_X_20_Table1_R4_C6
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Table1_R4_C6); }
        }

        /// <summary>
        /// Row 5 narrows to three cells, C1, C2 and C4.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_20_Table1_R5_C1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Table1_R5_C1); }
        }

        public static string cl0FunctionBlockHelp_X_20_Table1_R5_C2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Table1_R5_C2); }
        }

        public static string cl0FunctionBlockHelp_X_20_Table1_R5_C4
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Table1_R5_C4); }
        }

        /// <summary>
        /// Row 6 has only C3 and C4; C4 is the one column present in every row from 1 to 6 of this
        /// table.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_20_Table1_R6_C3
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Table1_R6_C3); }
        }

        public static string cl0FunctionBlockHelp_X_20_Table1_R6_C4
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Table1_R6_C4); }
        }

        /// <summary>
        /// The X_20 Text entries run from Text01 to Text21, again contiguous and two-digit; each
        /// resolves against a ResourceIds member distinct from the X_10 Text entry of the same
        /// number, because the group tag is part of every id name.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_20_Text01
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Text01); }
        }

        public static string cl0FunctionBlockHelp_X_20_Text02
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Text02); }
        }

        public static string cl0FunctionBlockHelp_X_20_Text03
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Text03); }
        }

        public static string cl0FunctionBlockHelp_X_20_Text04
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Text04); }
        }

        public static string cl0FunctionBlockHelp_X_20_Text05
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Text05); }
        }

        public static string cl0FunctionBlockHelp_X_20_Text06
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Text06); }
        }

        public static string cl0FunctionBlockHelp_X_20_Text07
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Text07); }
        }

        public static string cl0FunctionBlockHelp_X_20_Text08
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Text08); }
        }

        public static string cl0FunctionBlockHelp_X_20_Text09
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Text09); }
        }

        public static string cl0FunctionBlockHelp_X_20_Text10
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Text10); }
        }

        public static string cl0FunctionBlockHelp_X_20_Text11
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Text11); }
        }

        public static string cl0FunctionBlockHelp_X_20_Text12
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Text12); }
        }

        public static string cl0FunctionBlockHelp_X_20_Text13
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Text13); }
        }

        public static string cl0FunctionBlockHelp_X_20_Text14
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Text14); }
        }

        public static string cl0FunctionBlockHelp_X_20_Text15
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Text15); }
        }

        public static string cl0FunctionBlockHelp_X_20_Text16
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Text16); }
        }

        public static string cl0FunctionBlockHelp_X_20_Text17
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Text17); }
        }

        public static string cl0FunctionBlockHelp_X_20_Text18
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Text18); }
        }

        public static string cl0FunctionBlockHelp_X_20_Text19
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Text19); }
        }

        public static string cl0FunctionBlockHelp_X_20_Text20
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Text20); }
        }

        public static string cl0FunctionBlockHelp_X_20_Text21
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Text21); }
        }

        /// <summary>
        /// Title01 closes the X_20 group, which, like X_10, has a single title entry.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_20_Title01
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_20_Title01); }
        }

        /// <summary>
        /// X_30 consists of two SubTitle entries followed by its Text entries.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_30_SubTitle01
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_SubTitle01); }
        }

        public static string cl0FunctionBlockHelp_X_30_SubTitle02
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_SubTitle02); }
        }

        /// <summary>
        /// Text01 to Text53 form the longest run here, 53 contiguous entries; two digits still
        /// suffice, so the ordinal name order seen in the other groups still matches numeric order.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_30_Text01
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text01); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text02
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text02); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text03
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text03); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text04
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text04); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text05
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text05); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text06
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text06); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text07
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text07); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text08
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text08); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text09
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text09); }
        }

        /// <summary>
        /// Each lookup happens only when its property is read, so no X_30 string is fetched unless
        /// a caller touches that property; this class preloads nothing.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_30_Text10
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text10); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text11
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text11); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text12
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text12); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text13
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text13); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text14
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text14); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text15
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text15); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text16
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text16); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text17
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text17); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text18
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text18); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text19
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text19); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text20
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text20); }
        }

        /// <summary>
        /// Reading one of these inside a loop repeats the GetString call on every pass; a caller
        /// that needs the same string many times can keep the returned value in a local instead.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_30_Text21
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text21); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text22
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text22); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text23
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text23); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text24
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text24); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text25
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text25); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text26
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text26); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text27
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text27); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text28
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text28); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text29
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text29); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text30
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text30); }
        }

        /// <summary>
        /// The properties are static and this class adds no locking or shared state of its own, so
        /// whether concurrent reads are supported depends entirely on ResourcePackage.GetString.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_30_Text31
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text31); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text32
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text32); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text33
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text33); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text34
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text34); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text35
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text35); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text36
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text36); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text37
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text37); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text38
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text38); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text39
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text39); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text40
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text40); }
        }

        /// <summary>
        /// From Text41 onward the same rule holds: the ResourceIds member name and the property
        /// name match character for character, including the cl0 prefix and the X_30 group tag.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_30_Text41
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text41); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text42
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text42); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text43
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text43); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text44
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text44); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text45
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text45); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text46
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text46); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text47
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text47); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text48
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text48); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text49
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text49); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text50
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text50); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text51
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text51); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text52
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text52); }
        }

        /// <summary>
        /// Text53 is the last member declared here; adding a Text54 would need a ResourceIds member
        /// named cl0FunctionBlockHelp_X_30_Text54 and a property of that name placed after this one
        /// to keep the name order.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_30_Text53
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_30_Text53); }
        }
    }
}
