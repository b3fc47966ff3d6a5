/*
 * Exposes a set of help texts as static read-only string properties, each of which forwards to
 * ResourcePackage.GetString with the ResourceHelper.ResourceIds entry that has the same name as
 * the property. No getter stores anything, so every read makes its own GetString call and returns
 * that call's result unchanged. This declaration therefore keeps no state of its own and needs no
 * particular order of calls. The names group the entries by a number pair such as 28_0, 29_0, 3_0
 * or 30_0, and then by a kind: Title, SubTitle, Text, or Table with R and C numbers.
 */
namespace BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources
{
    using System.Runtime.CompilerServices;
    using Dorreren.ResourceManagement;

    public static partial class ResourceHelper
    {
        /// <summary>
        /// The class is static and partial, so these members are reached as ResourceHelper.Name
        /// with no instance. The 28_0 entries here run from Text20 to Text33 and end with Title01.
        /// Nothing here builds a name from a number or loops over a range. To add a Text34 you
        /// would add both a ResourceIds entry and one more getter of this shape, and the two names
        /// must match, because each getter names its id directly.
        /// </summary>
        public static string cl0FunctionBlockHelp_28_0_Text20 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_28_0_Text20); } }
        /// <summary>
        /// Whatever GetString returns is passed straight back with no check, fallback or trimming,
        /// so a caller sees exactly that value.
        /// </summary>
        public static string cl0FunctionBlockHelp_28_0_Text21 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_28_0_Text21); } }
        public static string cl0FunctionBlockHelp_28_0_Text22 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_28_0_Text22); } }
        public static string cl0FunctionBlockHelp_28_0_Text23 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_28_0_Text23); } }
        public static string cl0FunctionBlockHelp_28_0_Text24 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_28_0_Text24); } }
        public static string cl0FunctionBlockHelp_28_0_Text25 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_28_0_Text25); } }
        public static string cl0FunctionBlockHelp_28_0_Text26 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_28_0_Text26); } }
        /// <summary>
        /// Every getter in this run has the same body and differs only in the id it passes.
        /// Renaming a property without renaming its id, or the reverse, breaks the one-to-one
        /// pairing that all the lines here keep.
        /// </summary>
        public static string cl0FunctionBlockHelp_28_0_Text27 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_28_0_Text27); } }
        public static string cl0FunctionBlockHelp_28_0_Text28 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_28_0_Text28); } }
        public static string cl0FunctionBlockHelp_28_0_Text29 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_28_0_Text29); } }
        public static string cl0FunctionBlockHelp_28_0_Text30 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_28_0_Text30); } }
        public static string cl0FunctionBlockHelp_28_0_Text31 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_28_0_Text31); } }
        public static string cl0FunctionBlockHelp_28_0_Text32 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_28_0_Text32); } }
        /// <summary>
        /// Text33 is the highest Text number shown for 28_0. Its two-digit form follows the same
        /// zero-padded pattern as the rest of the Text run.
        /// </summary>
        public static string cl0FunctionBlockHelp_28_0_Text33 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_28_0_Text33); } }
        /// <summary>
        /// Title01 comes after Text33 because the entries are ordered by name as text. After the
        /// shared prefix "T", "e" in Text ranks before "i" in Title, so every Text entry of a group
        /// precedes its Title. Where a line sits has no effect on what its getter returns.
        /// </summary>
        public static string cl0FunctionBlockHelp_28_0_Title01 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_28_0_Title01); } }
        /// <summary>
        /// Group 29_0 starts here. It has seven SubTitle entries (01 to 07), then eight Table1
        /// cells, twenty-four Text entries and one Title, for 40 getters in total.
        /// </summary>
        public static string cl0FunctionBlockHelp_29_0_SubTitle01 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_29_0_SubTitle01); } }
        public static string cl0FunctionBlockHelp_29_0_SubTitle02 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_29_0_SubTitle02); } }
        public static string cl0FunctionBlockHelp_29_0_SubTitle03 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_29_0_SubTitle03); } }
        /// <summary>
        /// SubTitle numbers are zero-padded like the Text numbers. Sorted as text, SubTitle01
        /// through SubTitle07 keep their numeric order.
        /// </summary>
        public static string cl0FunctionBlockHelp_29_0_SubTitle04 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_29_0_SubTitle04); } }
        public static string cl0FunctionBlockHelp_29_0_SubTitle05 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_29_0_SubTitle05); } }
        public static string cl0FunctionBlockHelp_29_0_SubTitle06 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_29_0_SubTitle06); } }
        public static string cl0FunctionBlockHelp_29_0_SubTitle07 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_29_0_SubTitle07); } }
        /// <summary>
        /// Each table cell is its own property rather than part of a collection. Code that
        /// assembles the 29_0 table must read each one separately and triggers one GetString call
        /// per read. With R1 to R4 and C1 to C2 that is 4 × 2 = 8 calls.
        /// </summary>
        public static string cl0FunctionBlockHelp_29_0_Table1_R1_C1 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_29_0_Table1_R1_C1); } }
        public static string cl0FunctionBlockHelp_29_0_Table1_R1_C2 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_29_0_Table1_R1_C2); } }
        public static string cl0FunctionBlockHelp_29_0_Table1_R2_C1 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_29_0_Table1_R2_C1); } }
        public static string cl0FunctionBlockHelp_29_0_Table1_R2_C2 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_29_0_Table1_R2_C2); } }
        /// <summary>
        /// Within Table1 the entries run by R first and then by C, so R3_C1 and R3_C2 sit together
        /// before R4.
        /// </summary>
        public static string cl0FunctionBlockHelp_29_0_Table1_R3_C1 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_29_0_Table1_R3_C1); } }
        public static string cl0FunctionBlockHelp_29_0_Table1_R3_C2 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_29_0_Table1_R3_C2); } }
        public static string cl0FunctionBlockHelp_29_0_Table1_R4_C1 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_29_0_Table1_R4_C1); } }
        public static string cl0FunctionBlockHelp_29_0_Table1_R4_C2 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_29_0_Table1_R4_C2); } }
        /// <summary>
        /// Text numbers use two digits, which keeps Text01 to Text24 in numeric order when the
        /// names are compared as text. For example, Text09 precedes Text10, whereas an unpadded
        /// Text9 would sort after Text10 because "9" ranks above "1".
        /// </summary>
        public static string cl0FunctionBlockHelp_29_0_Text01 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_29_0_Text01); } }
        public static string cl0FunctionBlockHelp_29_0_Text02 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_29_0_Text02); } }
        public static string cl0FunctionBlockHelp_29_0_Text03 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_29_0_Text03); } }
        public static string cl0FunctionBlockHelp_29_0_Text04 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_29_0_Text04); } }
        public static string cl0FunctionBlockHelp_29_0_Text05 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_29_0_Text05); } }
        public static string cl0FunctionBlockHelp_29_0_Text06 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_29_0_Text06); } }
        public static string cl0FunctionBlockHelp_29_0_Text07 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_29_0_Text07); } }
        public static string cl0FunctionBlockHelp_29_0_Text08 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_29_0_Text08); } }
        public static string cl0FunctionBlockHelp_29_0_Text09 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_29_0_Text09); } }
        /// <summary>
        /// Text10 follows Text09 directly in both numeric and text order, a result of the two-digit
        /// padding described above.
        /// </summary>
        public static string cl0FunctionBlockHelp_29_0_Text10 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_29_0_Text10); } }
        public static string cl0FunctionBlockHelp_29_0_Text11 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_29_0_Text11); } }
        public static string cl0FunctionBlockHelp_29_0_Text12 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_29_0_Text12); } }
        public static string cl0FunctionBlockHelp_29_0_Text13 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_29_0_Text13); } }
        public static string cl0FunctionBlockHelp_29_0_Text14 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_29_0_Text14); } }
        public static string cl0FunctionBlockHelp_29_0_Text15 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_29_0_Text15); } }
        public static string cl0FunctionBlockHelp_29_0_Text16 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_29_0_Text16); } }
        public static string cl0FunctionBlockHelp_29_0_Text17 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_29_0_Text17); } }
        /// <summary>
        /// As with every getter here, reading Text18 twice calls GetString twice. No result is
        /// remembered between reads.
        /// </summary>
        public static string cl0FunctionBlockHelp_29_0_Text18 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_29_0_Text18); } }
        public static string cl0FunctionBlockHelp_29_0_Text19 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_29_0_Text19); } }
        public static string cl0FunctionBlockHelp_29_0_Text20 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_29_0_Text20); } }
        public static string cl0FunctionBlockHelp_29_0_Text21 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_29_0_Text21); } }
        public static string cl0FunctionBlockHelp_29_0_Text22 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_29_0_Text22); } }
        public static string cl0FunctionBlockHelp_29_0_Text23 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_29_0_Text23); } }
        /// <summary>
        /// Text24 is the last Text entry for 29_0, and the group's Title01 follows it.
        /// </summary>
        public static string cl0FunctionBlockHelp_29_0_Text24 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_29_0_Text24); } }
        /// <summary>
        /// Title01 closes group 29_0, placed after the Text run for the same reason as in 28_0:
        /// "Text" ranks before "Title".
        /// </summary>
        public static string cl0FunctionBlockHelp_29_0_Title01 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_29_0_Title01); } }
        /// <summary>
        /// Group 3_0 falls between 29_0 and 30_0 because the group numbers are ordered as text, not
        /// as values. "3_" comes after "29" since "3" ranks above "2", and it comes before "30" in
        /// the ordering used here. The getters are unaffected by their position.
        /// </summary>
        public static string cl0FunctionBlockHelp_3_0_SubTitle01 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_3_0_SubTitle01); } }
        public static string cl0FunctionBlockHelp_3_0_SubTitle02 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_3_0_SubTitle02); } }
        public static string cl0FunctionBlockHelp_3_0_SubTitle03 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_3_0_SubTitle03); } }
        /// <summary>
        /// Group 3_0 has seven SubTitle entries, 01 to 07, the same count as 29_0.
        /// </summary>
        public static string cl0FunctionBlockHelp_3_0_SubTitle04 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_3_0_SubTitle04); } }
        public static string cl0FunctionBlockHelp_3_0_SubTitle05 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_3_0_SubTitle05); } }
        public static string cl0FunctionBlockHelp_3_0_SubTitle06 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_3_0_SubTitle06); } }
        public static string cl0FunctionBlockHelp_3_0_SubTitle07 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_3_0_SubTitle07); } }
        /// <summary>
        /// Table1 of 3_0 has three C numbers per R instead of two. R1 to R4 times C1 to C3 gives
        /// the twelve getters here, each doing its own GetString call.
        /// </summary>
        public static string cl0FunctionBlockHelp_3_0_Table1_R1_C1 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_3_0_Table1_R1_C1); } }
        public static string cl0FunctionBlockHelp_3_0_Table1_R1_C2 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_3_0_Table1_R1_C2); } }
        public static string cl0FunctionBlockHelp_3_0_Table1_R1_C3 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_3_0_Table1_R1_C3); } }
        public static string cl0FunctionBlockHelp_3_0_Table1_R2_C1 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_3_0_Table1_R2_C1); } }
        public static string cl0FunctionBlockHelp_3_0_Table1_R2_C2 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_3_0_Table1_R2_C2); } }
        public static string cl0FunctionBlockHelp_3_0_Table1_R2_C3 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_3_0_Table1_R2_C3); } }
        /// <summary>
        /// R3 again holds C1, C2 and C3 in sequence. Every R value of this table has the same three
        /// C numbers.
        /// </summary>
        public static string cl0FunctionBlockHelp_3_0_Table1_R3_C1 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_3_0_Table1_R3_C1); } }
        public static string cl0FunctionBlockHelp_3_0_Table1_R3_C2 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_3_0_Table1_R3_C2); } }
        public static string cl0FunctionBlockHelp_3_0_Table1_R3_C3 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_3_0_Table1_R3_C3); } }
        public static string cl0FunctionBlockHelp_3_0_Table1_R4_C1 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_3_0_Table1_R4_C1); } }
        public static string cl0FunctionBlockHelp_3_0_Table1_R4_C2 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_3_0_Table1_R4_C2); } }
        public static string cl0FunctionBlockHelp_3_0_Table1_R4_C3 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_3_0_Table1_R4_C3); } }
        /// <summary>
        /// Table2 and Table3 of 3_0 each have only an R1 row: two entries for Table2 and three for
        /// Table3. The getter shape does not depend on how many cells a table has.
        /// </summary>
        public static string cl0FunctionBlockHelp_3_0_Table2_R1_C1 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_3_0_Table2_R1_C1); } }
        public static string cl0FunctionBlockHelp_3_0_Table2_R1_C2 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_3_0_Table2_R1_C2); } }
        public static string cl0FunctionBlockHelp_3_0_Table3_R1_C1 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_3_0_Table3_R1_C1); } }
        public static string cl0FunctionBlockHelp_3_0_Table3_R1_C2 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_3_0_Table3_R1_C2); } }
        public static string cl0FunctionBlockHelp_3_0_Table3_R1_C3 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_3_0_Table3_R1_C3); } }
        /// <summary>
        /// Table4 of 3_0 has a single R1 with C1 to C9, nine entries. Because all C numbers are
        /// single digits, text order and numeric order agree here.
        /// </summary>
        public static string cl0FunctionBlockHelp_3_0_Table4_R1_C1 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_3_0_Table4_R1_C1); } }
        public static string cl0FunctionBlockHelp_3_0_Table4_R1_C2 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_3_0_Table4_R1_C2); } }
        public static string cl0FunctionBlockHelp_3_0_Table4_R1_C3 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_3_0_Table4_R1_C3); } }
        public static string cl0FunctionBlockHelp_3_0_Table4_R1_C4 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_3_0_Table4_R1_C4); } }
        /// <summary>
        /// C5 sits in the middle of the nine Table4 cells. Adding a C10 would, under the text
        /// ordering seen in 30_0, place it between C1 and C2 rather than after C9.
        /// </summary>
        public static string cl0FunctionBlockHelp_3_0_Table4_R1_C5 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_3_0_Table4_R1_C5); } }
        public static string cl0FunctionBlockHelp_3_0_Table4_R1_C6 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_3_0_Table4_R1_C6); } }
        public static string cl0FunctionBlockHelp_3_0_Table4_R1_C7 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_3_0_Table4_R1_C7); } }
        public static string cl0FunctionBlockHelp_3_0_Table4_R1_C8 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_3_0_Table4_R1_C8); } }
        public static string cl0FunctionBlockHelp_3_0_Table4_R1_C9 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_3_0_Table4_R1_C9); } }
        /// <summary>
        /// Group 3_0 has eleven Text entries, Text01 to Text11. The zero padding keeps Text10 and
        /// Text11 after Text09.
        /// </summary>
        public static string cl0FunctionBlockHelp_3_0_Text01 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_3_0_Text01); } }
        public static string cl0FunctionBlockHelp_3_0_Text02 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_3_0_Text02); } }
        public static string cl0FunctionBlockHelp_3_0_Text03 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_3_0_Text03); } }
        public static string cl0FunctionBlockHelp_3_0_Text04 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_3_0_Text04); } }
        public static string cl0FunctionBlockHelp_3_0_Text05 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_3_0_Text05); } }
        public static string cl0FunctionBlockHelp_3_0_Text06 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_3_0_Text06); } }
        /// <summary>
        /// Text07 follows the same pattern: one id, one GetString call, and the result returned as
        /// is.
        /// </summary>
        public static string cl0FunctionBlockHelp_3_0_Text07 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_3_0_Text07); } }
        public static string cl0FunctionBlockHelp_3_0_Text08 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_3_0_Text08); } }
        public static string cl0FunctionBlockHelp_3_0_Text09 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_3_0_Text09); } }
        public static string cl0FunctionBlockHelp_3_0_Text10 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_3_0_Text10); } }
        public static string cl0FunctionBlockHelp_3_0_Text11 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_3_0_Text11); } }
        /// <summary>
        /// Title01 ends group 3_0 after its Text entries, consistent with the other groups.
        /// </summary>
        public static string cl0FunctionBlockHelp_3_0_Title01 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_3_0_Title01); } }
        /// <summary>
        /// Group 30_0 comes last because "30" ranks after "3_" in the ordering used here. It has
        /// eight SubTitle entries, one more than 29_0 and 3_0.
        /// </summary>
        public static string cl0FunctionBlockHelp_30_0_SubTitle01 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_30_0_SubTitle01); } }
        public static string cl0FunctionBlockHelp_30_0_SubTitle02 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_30_0_SubTitle02); } }
        public static string cl0FunctionBlockHelp_30_0_SubTitle03 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_30_0_SubTitle03); } }
        public static string cl0FunctionBlockHelp_30_0_SubTitle04 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_30_0_SubTitle04); } }
        public static string cl0FunctionBlockHelp_30_0_SubTitle05 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_30_0_SubTitle05); } }
        public static string cl0FunctionBlockHelp_30_0_SubTitle06 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_30_0_SubTitle06); } }
        public static string cl0FunctionBlockHelp_30_0_SubTitle07 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_30_0_SubTitle07); } }
        /// <summary>
        /// SubTitle08 is the only eighth subtitle in this listing.
        /// </summary>
        public static string cl0FunctionBlockHelp_30_0_SubTitle08 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_30_0_SubTitle08); } }
        /// <summary>
        /// Table1 of 30_0 matches the layout of 29_0's Table1: R1 to R4 with C1 and C2, eight
        /// getters.
        /// </summary>
        public static string cl0FunctionBlockHelp_30_0_Table1_R1_C1 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_30_0_Table1_R1_C1); } }
        public static string cl0FunctionBlockHelp_30_0_Table1_R1_C2 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_30_0_Table1_R1_C2); } }
        public static string cl0FunctionBlockHelp_30_0_Table1_R2_C1 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_30_0_Table1_R2_C1); } }
        public static string cl0FunctionBlockHelp_30_0_Table1_R2_C2 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_30_0_Table1_R2_C2); } }
        public static string cl0FunctionBlockHelp_30_0_Table1_R3_C1 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_30_0_Table1_R3_C1); } }
        public static string cl0FunctionBlockHelp_30_0_Table1_R3_C2 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_30_0_Table1_R3_C2); } }
        public static string cl0FunctionBlockHelp_30_0_Table1_R4_C1 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_30_0_Table1_R4_C1); } }
        public static string cl0FunctionBlockHelp_30_0_Table1_R4_C2 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_30_0_Table1_R4_C2); } }
        /// <summary>
        /// Table2 of 30_0 has one R1 with four C numbers, C1 to C4.
        /// </summary>
        public static string cl0FunctionBlockHelp_30_0_Table2_R1_C1 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_30_0_Table2_R1_C1); } }
        public static string cl0FunctionBlockHelp_30_0_Table2_R1_C2 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_30_0_Table2_R1_C2); } }
        public static string cl0FunctionBlockHelp_30_0_Table2_R1_C3 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_30_0_Table2_R1_C3); } }
        public static string cl0FunctionBlockHelp_30_0_Table2_R1_C4 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_30_0_Table2_R1_C4); } }
        /// <summary>
        /// Table3 of 30_0 uses C numbers that reach two digits without zero padding, so text order
        /// no longer matches numeric order. The sequence runs C1, C10, C11, C12, then C2 to C9,
        /// because "10" compared with "2" is settled by "1" ranking below "2".
        /// </summary>
        public static string cl0FunctionBlockHelp_30_0_Table3_R1_C1 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_30_0_Table3_R1_C1); } }
        /// <summary>
        /// C10, C11 and C12 sit between C1 and C2 only because of that text ordering. A caller that
        /// wants the cells in numeric order has to name them in that order itself, since nothing
        /// here sorts them.
        /// </summary>
        public static string cl0FunctionBlockHelp_30_0_Table3_R1_C10 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_30_0_Table3_R1_C10); } }
        public static string cl0FunctionBlockHelp_30_0_Table3_R1_C11 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_30_0_Table3_R1_C11); } }
        public static string cl0FunctionBlockHelp_30_0_Table3_R1_C12 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_30_0_Table3_R1_C12); } }
        public static string cl0FunctionBlockHelp_30_0_Table3_R1_C2 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_30_0_Table3_R1_C2); } }
        public static string cl0FunctionBlockHelp_30_0_Table3_R1_C3 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_30_0_Table3_R1_C3); } }
        public static string cl0FunctionBlockHelp_30_0_Table3_R1_C4 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_30_0_Table3_R1_C4); } }
        /// <summary>
        /// C5 of Table3 follows C4 and precedes C6 as expected, because within C2 to C9 text and
        /// numeric order agree.
        /// </summary>
        public static string cl0FunctionBlockHelp_30_0_Table3_R1_C5 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_30_0_Table3_R1_C5); } }
        public static string cl0FunctionBlockHelp_30_0_Table3_R1_C6 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_30_0_Table3_R1_C6); } }
        public static string cl0FunctionBlockHelp_30_0_Table3_R1_C7 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_30_0_Table3_R1_C7); } }
        public static string cl0FunctionBlockHelp_30_0_Table3_R1_C8 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_30_0_Table3_R1_C8); } }
        /// <summary>
        /// C9 is the last R1 cell in the listing of Table3, even though C10 to C12 are numerically
        /// larger.
        /// </summary>
        public static string cl0FunctionBlockHelp_30_0_Table3_R1_C9 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_30_0_Table3_R1_C9); } }
        /// <summary>
        /// R11_C1 is the only Table3 entry with an R number other than 1, and no R2 to R10 entries
        /// appear here. It is placed after all R1 cells because "R1_" ranks before "R11" in the
        /// ordering used. Its getter is the same as every other.
        /// </summary>
        public static string cl0FunctionBlockHelp_30_0_Table3_R11_C1 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_30_0_Table3_R11_C1); } }
        /// <summary>
        /// Table4 of 30_0 has one R1 with C1 to C3. These are the last entries in the class body,
        /// and like all the others, each one only forwards to GetString.
        /// </summary>
        public static string cl0FunctionBlockHelp_30_0_Table4_R1_C1 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_30_0_Table4_R1_C1); } }
        public static string cl0FunctionBlockHelp_30_0_Table4_R1_C2 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_30_0_Table4_R1_C2); } }
        /// <summary>
        /// C3 of Table4 is the final getter. Adding more entries after it needs no other change to
        /// the class beyond the matching ResourceIds entry.
        /// </summary>
        public static string cl0FunctionBlockHelp_30_0_Table4_R1_C3 { get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_30_0_Table4_R1_C3); } }
    }
}
