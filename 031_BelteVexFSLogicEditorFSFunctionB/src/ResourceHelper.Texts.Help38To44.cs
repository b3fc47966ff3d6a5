/*
 * Exposes help-text entries for several function blocks as read-only static string properties.
 * Each property forwards the ResourceIds member of the same name to ResourcePackage.GetString and
 * returns the result unchanged. The class holds no fields, so every read performs a fresh lookup,
 * and the text a caller sees depends wholly on ResourcePackage. Entries are grouped by the number
 * after cl0FunctionBlockHelp_ (38, 4, 40, 41, 42 and 44 here) and, within a group, by kind: Title,
 * SubTitle, Table and Text. There is no required call order; any property can be read at any time.
 */
namespace BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources
{
    public static partial class ResourceHelper
    {
        /// <summary>
        /// Only two entries of the 38 group appear in this declaration, Text18 and Title01. They
        /// sit at the top because the entries run in textual rather than numeric order of their
        /// group numbers: 38, then 4, then 40. Keep new entries in the same order so that a given
        /// key stays easy to find among the hundreds of near-identical getters.
        /// </summary>
        public static string cl0FunctionBlockHelp_38_0_Text18
        {
            // The getter has no null or empty check and no fallback text. Whatever GetString
            // yields for this identifier, including a null or empty value, reaches the caller as
            // is, so any defensive handling has to live in ResourcePackage or at the call site.
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_38_0_Text18); }
        }

        /// <summary>
        /// Title01 is the only Title entry in each group that appears here. Every group shown,
        /// except 44, ends its Text run with this single title.
        /// </summary>
        public static string cl0FunctionBlockHelp_38_0_Title01
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_38_0_Title01); }
        }

        /// <summary>
        /// Group 4 starts here with four SubTitle entries, SubTitle01 to SubTitle04, followed by
        /// three Table1 cells, six Text entries and one Title. The suffix numbers are zero-padded
        /// to two digits, which keeps SubTitle10 and later entries beside their lower-numbered
        /// siblings when names are compared as text.
        /// </summary>
        public static string cl0FunctionBlockHelp_4_0_SubTitle01
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_4_0_SubTitle01); }
        }

        public static string cl0FunctionBlockHelp_4_0_SubTitle02
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_4_0_SubTitle02); }
        }

        public static string cl0FunctionBlockHelp_4_0_SubTitle03
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_4_0_SubTitle03); }
        }

        public static string cl0FunctionBlockHelp_4_0_SubTitle04
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_4_0_SubTitle04); }
        }

        /// <summary>
        /// Group 4 has a single Table1 row, R1, with three cells, C1 to C3. This is the only Table1
        /// in this class that has a C3 cell; every other group shown uses at most C1 and C2.
        /// </summary>
        public static string cl0FunctionBlockHelp_4_0_Table1_R1_C1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_4_0_Table1_R1_C1); }
        }

        public static string cl0FunctionBlockHelp_4_0_Table1_R1_C2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_4_0_Table1_R1_C2); }
        }

        public static string cl0FunctionBlockHelp_4_0_Table1_R1_C3
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_4_0_Table1_R1_C3); }
        }

        /// <summary>
        /// Text01 to Text06 are the group 4 body texts. Each is looked up by its own identifier, so
        /// changing one resource string does not shift the others.
        /// </summary>
        public static string cl0FunctionBlockHelp_4_0_Text01
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_4_0_Text01); }
        }

        public static string cl0FunctionBlockHelp_4_0_Text02
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_4_0_Text02); }
        }

        public static string cl0FunctionBlockHelp_4_0_Text03
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_4_0_Text03); }
        }

        public static string cl0FunctionBlockHelp_4_0_Text04
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_4_0_Text04); }
        }

        public static string cl0FunctionBlockHelp_4_0_Text05
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_4_0_Text05); }
        }

        public static string cl0FunctionBlockHelp_4_0_Text06
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_4_0_Text06); }
        }

        /// <summary>
        /// Closes group 4 with its Title01 entry. The next group, 40, follows immediately because
        /// in text order "40" comes after "4", even though numerically 38 and 40 both lie on the
        /// other side of 4.
        /// </summary>
        public static string cl0FunctionBlockHelp_4_0_Title01
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_4_0_Title01); }
        }

        /// <summary>
        /// Group 40 is by far the largest block in this class: 22 SubTitle entries, twelve Table1
        /// cells, 43 Text entries and one Title, which is 78 properties. Its numbering runs without
        /// gaps from 01 upward in each kind, so the next free suffix is one past the last shown.
        /// </summary>
        public static string cl0FunctionBlockHelp_40_0_SubTitle01
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_SubTitle01); }
        }

        public static string cl0FunctionBlockHelp_40_0_SubTitle02
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_SubTitle02); }
        }

        public static string cl0FunctionBlockHelp_40_0_SubTitle03
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_SubTitle03); }
        }

        public static string cl0FunctionBlockHelp_40_0_SubTitle04
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_SubTitle04); }
        }

        public static string cl0FunctionBlockHelp_40_0_SubTitle05
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_SubTitle05); }
        }

        public static string cl0FunctionBlockHelp_40_0_SubTitle06
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_SubTitle06); }
        }

        public static string cl0FunctionBlockHelp_40_0_SubTitle07
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_SubTitle07); }
        }

        public static string cl0FunctionBlockHelp_40_0_SubTitle08
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_SubTitle08); }
        }

        public static string cl0FunctionBlockHelp_40_0_SubTitle09
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_SubTitle09); }
        }

        /// <summary>
        /// SubTitle10 is the first two-digit suffix with a non-zero first digit. Because SubTitle01
        /// to SubTitle09 carry a leading zero, plain text ordering puts this entry directly after
        /// SubTitle09 rather than after SubTitle01.
        /// </summary>
        public static string cl0FunctionBlockHelp_40_0_SubTitle10
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_SubTitle10); }
        }

        public static string cl0FunctionBlockHelp_40_0_SubTitle11
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_SubTitle11); }
        }

        public static string cl0FunctionBlockHelp_40_0_SubTitle12
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_SubTitle12); }
        }

        public static string cl0FunctionBlockHelp_40_0_SubTitle13
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_SubTitle13); }
        }

        public static string cl0FunctionBlockHelp_40_0_SubTitle14
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_SubTitle14); }
        }

        public static string cl0FunctionBlockHelp_40_0_SubTitle15
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_SubTitle15); }
        }

        public static string cl0FunctionBlockHelp_40_0_SubTitle16
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_SubTitle16); }
        }

        public static string cl0FunctionBlockHelp_40_0_SubTitle17
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_SubTitle17); }
        }

        public static string cl0FunctionBlockHelp_40_0_SubTitle18
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_SubTitle18); }
        }

        public static string cl0FunctionBlockHelp_40_0_SubTitle19
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_SubTitle19); }
        }

        /// <summary>
        /// SubTitle20 to SubTitle22 end the subtitle run of group 40. As with every entry here, the
        /// lookup runs on each read, so a caller that needs the same text repeatedly may keep its
        /// own copy.
        /// </summary>
        public static string cl0FunctionBlockHelp_40_0_SubTitle20
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_SubTitle20); }
        }

        public static string cl0FunctionBlockHelp_40_0_SubTitle21
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_SubTitle21); }
        }

        public static string cl0FunctionBlockHelp_40_0_SubTitle22
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_SubTitle22); }
        }

        /// <summary>
        /// Table1 of group 40 has six rows, R1 to R6, each with exactly two cells, C1 and C2, for
        /// twelve properties in all. Each cell has its own identifier, so a caller assembling the
        /// table reads the cells one by one.
        /// </summary>
        public static string cl0FunctionBlockHelp_40_0_Table1_R1_C1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Table1_R1_C1); }
        }

        public static string cl0FunctionBlockHelp_40_0_Table1_R1_C2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Table1_R1_C2); }
        }

        public static string cl0FunctionBlockHelp_40_0_Table1_R2_C1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Table1_R2_C1); }
        }

        public static string cl0FunctionBlockHelp_40_0_Table1_R2_C2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Table1_R2_C2); }
        }

        public static string cl0FunctionBlockHelp_40_0_Table1_R3_C1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Table1_R3_C1); }
        }

        public static string cl0FunctionBlockHelp_40_0_Table1_R3_C2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Table1_R3_C2); }
        }

        public static string cl0FunctionBlockHelp_40_0_Table1_R4_C1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Table1_R4_C1); }
        }

        public static string cl0FunctionBlockHelp_40_0_Table1_R4_C2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Table1_R4_C2); }
        }

        public static string cl0FunctionBlockHelp_40_0_Table1_R5_C1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Table1_R5_C1); }
        }

        public static string cl0FunctionBlockHelp_40_0_Table1_R5_C2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Table1_R5_C2); }
        }

        /// <summary>
        /// R6 is the last row of this table. A seventh row would need both an R7_C1 and an R7_C2
        /// identifier in ResourceIds, plus a matching pair of properties here, to keep the two-cell
        /// shape of the earlier rows.
        /// </summary>
        public static string cl0FunctionBlockHelp_40_0_Table1_R6_C1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Table1_R6_C1); }
        }

        public static string cl0FunctionBlockHelp_40_0_Table1_R6_C2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Table1_R6_C2); }
        }

        /// <summary>
        /// Text01 begins the 43 body-text entries of group 40, the longest single run in this
        /// class. They are independent lookups that share nothing except the pattern of their
        /// identifiers.
        /// </summary>
        public static string cl0FunctionBlockHelp_40_0_Text01
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Text01); }
        }

        public static string cl0FunctionBlockHelp_40_0_Text02
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Text02); }
        }

        public static string cl0FunctionBlockHelp_40_0_Text03
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Text03); }
        }

        public static string cl0FunctionBlockHelp_40_0_Text04
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Text04); }
        }

        public static string cl0FunctionBlockHelp_40_0_Text05
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Text05); }
        }

        public static string cl0FunctionBlockHelp_40_0_Text06
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Text06); }
        }

        public static string cl0FunctionBlockHelp_40_0_Text07
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Text07); }
        }

        public static string cl0FunctionBlockHelp_40_0_Text08
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Text08); }
        }

        public static string cl0FunctionBlockHelp_40_0_Text09
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Text09); }
        }

        /// <summary>
        /// From Text10 onward the suffix needs no leading zero. The two-digit width is kept the
        /// same for all 43 entries, so text and numeric order agree within this run.
        /// </summary>
        public static string cl0FunctionBlockHelp_40_0_Text10
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Text10); }
        }

        public static string cl0FunctionBlockHelp_40_0_Text11
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Text11); }
        }

        public static string cl0FunctionBlockHelp_40_0_Text12
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Text12); }
        }

        public static string cl0FunctionBlockHelp_40_0_Text13
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Text13); }
        }

        public static string cl0FunctionBlockHelp_40_0_Text14
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Text14); }
        }

        public static string cl0FunctionBlockHelp_40_0_Text15
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Text15); }
        }

        public static string cl0FunctionBlockHelp_40_0_Text16
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Text16); }
        }

        public static string cl0FunctionBlockHelp_40_0_Text17
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Text17); }
        }

        public static string cl0FunctionBlockHelp_40_0_Text18
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Text18); }
        }

        public static string cl0FunctionBlockHelp_40_0_Text19
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Text19); }
        }

        /// <summary>
        /// Text20 lies at the midpoint of the group 40 text run. Nothing in the getters depends on
        /// the number itself, so a gap or reordering in the numbers would still compile, as long as
        /// each ResourceIds member exists.
        /// </summary>
        public static string cl0FunctionBlockHelp_40_0_Text20
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Text20); }
        }

        public static string cl0FunctionBlockHelp_40_0_Text21
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Text21); }
        }

        public static string cl0FunctionBlockHelp_40_0_Text22
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Text22); }
        }

        public static string cl0FunctionBlockHelp_40_0_Text23
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Text23); }
        }

        public static string cl0FunctionBlockHelp_40_0_Text24
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Text24); }
        }

        public static string cl0FunctionBlockHelp_40_0_Text25
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Text25); }
        }

        public static string cl0FunctionBlockHelp_40_0_Text26
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Text26); }
        }

        public static string cl0FunctionBlockHelp_40_0_Text27
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Text27); }
        }

        public static string cl0FunctionBlockHelp_40_0_Text28
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Text28); }
        }

        public static string cl0FunctionBlockHelp_40_0_Text29
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Text29); }
        }

        /// <summary>
        /// Text30 to Text39 follow the same one-call pattern. A rename in ResourceIds breaks the
        /// build at the matching getter, which makes the link between property name and identifier
        /// visible at compile time.
        /// </summary>
        public static string cl0FunctionBlockHelp_40_0_Text30
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Text30); }
        }

        public static string cl0FunctionBlockHelp_40_0_Text31
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Text31); }
        }

        public static string cl0FunctionBlockHelp_40_0_Text32
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Text32); }
        }

        public static string cl0FunctionBlockHelp_40_0_Text33
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Text33); }
        }

        public static string cl0FunctionBlockHelp_40_0_Text34
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Text34); }
        }

        public static string cl0FunctionBlockHelp_40_0_Text35
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Text35); }
        }

        public static string cl0FunctionBlockHelp_40_0_Text36
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Text36); }
        }

        public static string cl0FunctionBlockHelp_40_0_Text37
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Text37); }
        }

        public static string cl0FunctionBlockHelp_40_0_Text38
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Text38); }
        }

        public static string cl0FunctionBlockHelp_40_0_Text39
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Text39); }
        }

        /// <summary>
        /// Text40 to Text43 end the group 40 text run. Text43 is the highest Text suffix anywhere
        /// in this class.
        /// </summary>
        public static string cl0FunctionBlockHelp_40_0_Text40
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Text40); }
        }

        public static string cl0FunctionBlockHelp_40_0_Text41
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Text41); }
        }

        public static string cl0FunctionBlockHelp_40_0_Text42
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Text42); }
        }

        public static string cl0FunctionBlockHelp_40_0_Text43
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Text43); }
        }

        /// <summary>
        /// Group 40 closes with its single Title01. The title sorts after the texts because "Title"
        /// follows "Text" in text order, the same placement seen at the end of groups 4, 41 and 42.
        /// </summary>
        public static string cl0FunctionBlockHelp_40_0_Title01
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_40_0_Title01); }
        }

        /// <summary>
        /// Group 41 opens here with four SubTitle entries, seven Table1 cells, eight Text entries
        /// and one Title, which is 20 properties. Group 42 below has exactly the same shape.
        /// </summary>
        public static string cl0FunctionBlockHelp_41_0_SubTitle01
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_41_0_SubTitle01); }
        }

        public static string cl0FunctionBlockHelp_41_0_SubTitle02
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_41_0_SubTitle02); }
        }

        public static string cl0FunctionBlockHelp_41_0_SubTitle03
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_41_0_SubTitle03); }
        }

        public static string cl0FunctionBlockHelp_41_0_SubTitle04
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_41_0_SubTitle04); }
        }

        /// <summary>
        /// Table1 of group 41 is uneven: rows R1 and R2 have both a C1 and a C2 cell, while rows
        /// R3, R4 and R5 have only C1. That gives seven cells rather than ten, so a caller must not
        /// assume every row has a C2 property.
        /// </summary>
        public static string cl0FunctionBlockHelp_41_0_Table1_R1_C1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_41_0_Table1_R1_C1); }
        }

        public static string cl0FunctionBlockHelp_41_0_Table1_R1_C2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_41_0_Table1_R1_C2); }
        }

        public static string cl0FunctionBlockHelp_41_0_Table1_R2_C1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_41_0_Table1_R2_C1); }
        }

        public static string cl0FunctionBlockHelp_41_0_Table1_R2_C2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_41_0_Table1_R2_C2); }
        }

        public static string cl0FunctionBlockHelp_41_0_Table1_R3_C1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_41_0_Table1_R3_C1); }
        }

        /// <summary>
        /// R4_C1 follows R3_C1 directly, because rows R3 to R5 have no C2 entry here. Adding one
        /// would mean declaring it between the C1 properties of adjacent rows to keep the ordering.
        /// </summary>
        public static string cl0FunctionBlockHelp_41_0_Table1_R4_C1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_41_0_Table1_R4_C1); }
        }

        public static string cl0FunctionBlockHelp_41_0_Table1_R5_C1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_41_0_Table1_R5_C1); }
        }

        /// <summary>
        /// Text01 to Text08 are the group 41 body texts, each a separate lookup with no shared
        /// state between them.
        /// </summary>
        public static string cl0FunctionBlockHelp_41_0_Text01
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_41_0_Text01); }
        }

        public static string cl0FunctionBlockHelp_41_0_Text02
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_41_0_Text02); }
        }

        public static string cl0FunctionBlockHelp_41_0_Text03
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_41_0_Text03); }
        }

        public static string cl0FunctionBlockHelp_41_0_Text04
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_41_0_Text04); }
        }

        public static string cl0FunctionBlockHelp_41_0_Text05
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_41_0_Text05); }
        }

        public static string cl0FunctionBlockHelp_41_0_Text06
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_41_0_Text06); }
        }

        public static string cl0FunctionBlockHelp_41_0_Text07
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_41_0_Text07); }
        }

        public static string cl0FunctionBlockHelp_41_0_Text08
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_41_0_Text08); }
        }

        /// <summary>
        /// Title01 of group 41. Like every other property here it has only a getter, so callers
        /// cannot overwrite the text through this class.
        /// </summary>
        public static string cl0FunctionBlockHelp_41_0_Title01
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_41_0_Title01); }
        }

        /// <summary>
        /// Group 42 mirrors group 41 kind by kind: four SubTitle entries, the same seven-cell
        /// Table1 layout, eight Text entries and one Title.
        /// </summary>
        public static string cl0FunctionBlockHelp_42_0_SubTitle01
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_42_0_SubTitle01); }
        }

        public static string cl0FunctionBlockHelp_42_0_SubTitle02
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_42_0_SubTitle02); }
        }

        public static string cl0FunctionBlockHelp_42_0_SubTitle03
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_42_0_SubTitle03); }
        }

        public static string cl0FunctionBlockHelp_42_0_SubTitle04
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_42_0_SubTitle04); }
        }

        /// <summary>
        /// As in group 41, rows R1 and R2 of this table have C1 and C2 cells, and rows R3 to R5
        /// have only C1. Code that walks both groups can use the same row and cell pattern for
        /// each.
        /// </summary>
        public static string cl0FunctionBlockHelp_42_0_Table1_R1_C1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_42_0_Table1_R1_C1); }
        }

        public static string cl0FunctionBlockHelp_42_0_Table1_R1_C2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_42_0_Table1_R1_C2); }
        }

        public static string cl0FunctionBlockHelp_42_0_Table1_R2_C1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_42_0_Table1_R2_C1); }
        }

        public static string cl0FunctionBlockHelp_42_0_Table1_R2_C2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_42_0_Table1_R2_C2); }
        }

        public static string cl0FunctionBlockHelp_42_0_Table1_R3_C1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_42_0_Table1_R3_C1); }
        }

        /// <summary>
        /// R4_C1 and R5_C1 complete the group 42 table, whose last row has a single cell.
        /// </summary>
        public static string cl0FunctionBlockHelp_42_0_Table1_R4_C1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_42_0_Table1_R4_C1); }
        }

        public static string cl0FunctionBlockHelp_42_0_Table1_R5_C1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_42_0_Table1_R5_C1); }
        }

        /// <summary>
        /// Text01 to Text08 of group 42 use the same numbering range as group 41. They stay
        /// distinct only because the group number is part of each identifier, so swapping the group
        /// number in an identifier would silently show the other block's text.
        /// </summary>
        public static string cl0FunctionBlockHelp_42_0_Text01
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_42_0_Text01); }
        }

        public static string cl0FunctionBlockHelp_42_0_Text02
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_42_0_Text02); }
        }

        public static string cl0FunctionBlockHelp_42_0_Text03
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_42_0_Text03); }
        }

        public static string cl0FunctionBlockHelp_42_0_Text04
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_42_0_Text04); }
        }

        public static string cl0FunctionBlockHelp_42_0_Text05
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_42_0_Text05); }
        }

        public static string cl0FunctionBlockHelp_42_0_Text06
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_42_0_Text06); }
        }

        public static string cl0FunctionBlockHelp_42_0_Text07
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_42_0_Text07); }
        }

        public static string cl0FunctionBlockHelp_42_0_Text08
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_42_0_Text08); }
        }

        /// <summary>
        /// Title01 closes group 42, and the group 44 subtitles follow.
        /// </summary>
        public static string cl0FunctionBlockHelp_42_0_Title01
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_42_0_Title01); }
        }

        /// <summary>
        /// Group 44 has only SubTitle entries in this class, SubTitle01 to SubTitle05. No Table,
        /// Text or Title property for 44 is declared in this partial declaration.
        /// </summary>
        public static string cl0FunctionBlockHelp_44_0_SubTitle01
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_SubTitle01); }
        }

        public static string cl0FunctionBlockHelp_44_0_SubTitle02
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_SubTitle02); }
        }

        public static string cl0FunctionBlockHelp_44_0_SubTitle03
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_SubTitle03); }
        }

        public static string cl0FunctionBlockHelp_44_0_SubTitle04
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_SubTitle04); }
        }

        /// <summary>
        /// SubTitle05 is the last property of this declaration. Anything added for group 44 after
        /// it should keep the same kind order used by the groups above: SubTitle, then Table1, then
        /// Text, then Title.
        /// </summary>
        public static string cl0FunctionBlockHelp_44_0_SubTitle05
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_SubTitle05); }
        }
    }
}
