/*
 * Exposes 138 read-only static string properties, each a one-line getter that passes the
 * identically named ResourceIds member to ResourcePackage.GetString and returns what it gets back.
 * The class holds no fields, so every read repeats the lookup and no property depends on another
 * or on any order of calls. The names are grouped by two prefixes, 46_0 and 47_0, followed by a
 * suffix. The suffix names a title, a subtitle, a numbered text, or a table cell addressed by
 * table, row (R) and column (C). Callers use a property name in place of passing the matching
 * ResourceIds key themselves.
 */
namespace BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources
{
    public static partial class ResourceHelper
    {
        /// <summary>
        /// Opens the 46_0 group with column C3 of Table4. Only rows R3 and R4 of that table are
        /// declared in this class, so a caller needing another row of Table4 has no accessor for it
        /// here.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table4_R3_C3
        {
            // The getter neither checks nor catches anything, so whatever GetString returns,
            // including null, reaches the caller as is, and any exception it throws propagates out
            // of the property. Because the argument is a compile-time member reference, removing
            // or renaming ResourceIds.cl0FunctionBlockHelp_46_0_Table4_R3_C3 breaks this line at
            // build time instead of failing silently at run time.
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table4_R3_C3); }
        }

        /// <summary>
        /// Same pattern as row R3: only the row number in the name and in the key differs, and the
        /// two must stay spelled alike for the property to keep returning the intended entry.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table4_R4_C3
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table4_R4_C3); }
        }

        /// <summary>
        /// Table5 is declared as four rows, R1 through R4, all in column C3. No other column of
        /// Table5 is exposed, so code that builds the table from these accessors fills one column
        /// per row.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table5_R1_C3
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table5_R1_C3); }
        }

        /// <summary>
        /// Row R2 of Table5, column C3; like every accessor here it performs a fresh GetString call
        /// on each read, so reading it in a loop repeats the lookup each time.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table5_R2_C3
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table5_R2_C3); }
        }

        /// <summary>
        /// Row R3 of Table5, column C3; keeps the property name and the ResourceIds member
        /// identical, which is the only link between the two.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table5_R3_C3
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table5_R3_C3); }
        }

        /// <summary>
        /// Last row declared for Table5; after it the declarations move on to Table6 with the same
        /// four-row, single-column shape.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table5_R4_C3
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table5_R4_C3); }
        }

        /// <summary>
        /// Table6 mirrors Table5: rows R1 to R4, column C3 only, so a renderer can treat Tables 5
        /// and 6 the same way when reading through these properties.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table6_R1_C3
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table6_R1_C3); }
        }

        /// <summary>
        /// Row R2 of Table6, column C3.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table6_R2_C3
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table6_R2_C3); }
        }

        /// <summary>
        /// Row R3 of Table6, column C3.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table6_R3_C3
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table6_R3_C3); }
        }

        /// <summary>
        /// Final table cell of the 46_0 group; no table cell of that group is declared after this
        /// point.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table6_R4_C3
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table6_R4_C3); }
        }

        /// <summary>
        /// Start of the numbered texts for 46_0, Text01 to Text46, 46 accessors in all. The numbers
        /// are zero-padded to two digits, so for example Text05 sorts before Text10 when the names
        /// are listed as strings, and the order of declaration here matches the numeric order.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Text01
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Text01); }
        }

        /// <summary>
        /// Text02 of 46_0; adding a text entry means adding both a ResourceIds member and a
        /// property that passes it, with the same name in both places.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Text02
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Text02); }
        }

        public static string cl0FunctionBlockHelp_46_0_Text03
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Text03); }
        }

        public static string cl0FunctionBlockHelp_46_0_Text04
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Text04); }
        }

        public static string cl0FunctionBlockHelp_46_0_Text05
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Text05); }
        }

        public static string cl0FunctionBlockHelp_46_0_Text06
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Text06); }
        }

        public static string cl0FunctionBlockHelp_46_0_Text07
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Text07); }
        }

        public static string cl0FunctionBlockHelp_46_0_Text08
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Text08); }
        }

        public static string cl0FunctionBlockHelp_46_0_Text09
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Text09); }
        }

        /// <summary>
        /// Text10 follows Text09 directly because of the two-digit padding; with unpadded numbers
        /// Text10 would list next to Text1 instead.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Text10
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Text10); }
        }

        public static string cl0FunctionBlockHelp_46_0_Text11
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Text11); }
        }

        public static string cl0FunctionBlockHelp_46_0_Text12
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Text12); }
        }

        public static string cl0FunctionBlockHelp_46_0_Text13
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Text13); }
        }

        public static string cl0FunctionBlockHelp_46_0_Text14
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Text14); }
        }

        public static string cl0FunctionBlockHelp_46_0_Text15
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Text15); }
        }

        public static string cl0FunctionBlockHelp_46_0_Text16
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Text16); }
        }

        public static string cl0FunctionBlockHelp_46_0_Text17
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Text17); }
        }

        public static string cl0FunctionBlockHelp_46_0_Text18
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Text18); }
        }

        public static string cl0FunctionBlockHelp_46_0_Text19
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Text19); }
        }

        /// <summary>
        /// Text20 of 46_0; each of these getters is independent, so a caller may read any subset of
        /// the texts in any order.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Text20
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Text20); }
        }

        public static string cl0FunctionBlockHelp_46_0_Text21
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Text21); }
        }

        public static string cl0FunctionBlockHelp_46_0_Text22
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Text22); }
        }

        public static string cl0FunctionBlockHelp_46_0_Text23
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Text23); }
        }

        public static string cl0FunctionBlockHelp_46_0_Text24
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Text24); }
        }

        public static string cl0FunctionBlockHelp_46_0_Text25
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Text25); }
        }

        public static string cl0FunctionBlockHelp_46_0_Text26
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Text26); }
        }

        public static string cl0FunctionBlockHelp_46_0_Text27
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Text27); }
        }

        public static string cl0FunctionBlockHelp_46_0_Text28
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Text28); }
        }

        public static string cl0FunctionBlockHelp_46_0_Text29
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Text29); }
        }

        /// <summary>
        /// Text30 of 46_0.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Text30
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Text30); }
        }

        public static string cl0FunctionBlockHelp_46_0_Text31
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Text31); }
        }

        public static string cl0FunctionBlockHelp_46_0_Text32
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Text32); }
        }

        public static string cl0FunctionBlockHelp_46_0_Text33
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Text33); }
        }

        public static string cl0FunctionBlockHelp_46_0_Text34
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Text34); }
        }

        public static string cl0FunctionBlockHelp_46_0_Text35
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Text35); }
        }

        public static string cl0FunctionBlockHelp_46_0_Text36
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Text36); }
        }

        public static string cl0FunctionBlockHelp_46_0_Text37
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Text37); }
        }

        public static string cl0FunctionBlockHelp_46_0_Text38
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Text38); }
        }

        public static string cl0FunctionBlockHelp_46_0_Text39
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Text39); }
        }

        /// <summary>
        /// Text40 of 46_0; the numbered texts of this group run on to Text46.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Text40
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Text40); }
        }

        public static string cl0FunctionBlockHelp_46_0_Text41
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Text41); }
        }

        public static string cl0FunctionBlockHelp_46_0_Text42
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Text42); }
        }

        public static string cl0FunctionBlockHelp_46_0_Text43
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Text43); }
        }

        public static string cl0FunctionBlockHelp_46_0_Text44
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Text44); }
        }

        public static string cl0FunctionBlockHelp_46_0_Text45
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Text45); }
        }

        /// <summary>
        /// Text46, the highest text number declared for 46_0.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Text46
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Text46); }
        }

        /// <summary>
        /// The single title accessor of 46_0. It is declared after all the texts because the names
        /// are ordered as text, Title after Text, not by where a title would appear on screen;
        /// declaration order has no effect on behavior.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Title01
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Title01); }
        }

        /// <summary>
        /// Start of the 47_0 group, which opens with subtitles SubTitle01 to SubTitle11,
        /// zero-padded like the texts so SubTitle10 and SubTitle11 come last. This group declares
        /// 81 accessors: 11 subtitles, 22 cells of Table1, 14 cells of Table2 and 34 texts.
        /// </summary>
        public static string cl0FunctionBlockHelp_47_0_SubTitle01
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_SubTitle01); }
        }

        /// <summary>
        /// SubTitle02 of 47_0; like the others it returns exactly what GetString gives for its key,
        /// with no trimming or formatting applied here.
        /// </summary>
        public static string cl0FunctionBlockHelp_47_0_SubTitle02
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_SubTitle02); }
        }

        public static string cl0FunctionBlockHelp_47_0_SubTitle03
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_SubTitle03); }
        }

        public static string cl0FunctionBlockHelp_47_0_SubTitle04
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_SubTitle04); }
        }

        public static string cl0FunctionBlockHelp_47_0_SubTitle05
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_SubTitle05); }
        }

        public static string cl0FunctionBlockHelp_47_0_SubTitle06
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_SubTitle06); }
        }

        public static string cl0FunctionBlockHelp_47_0_SubTitle07
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_SubTitle07); }
        }

        public static string cl0FunctionBlockHelp_47_0_SubTitle08
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_SubTitle08); }
        }

        public static string cl0FunctionBlockHelp_47_0_SubTitle09
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_SubTitle09); }
        }

        /// <summary>
        /// SubTitle10 of 47_0.
        /// </summary>
        public static string cl0FunctionBlockHelp_47_0_SubTitle10
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_SubTitle10); }
        }

        /// <summary>
        /// Last subtitle of 47_0; the table cells follow.
        /// </summary>
        public static string cl0FunctionBlockHelp_47_0_SubTitle11
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_SubTitle11); }
        }

        /// <summary>
        /// Table1 of 47_0 has two columns, C1 and C2, and every row from R1 to R11 has both, giving
        /// 22 accessors. Row numbers are not zero-padded, so the declarations run R1, R10, R11, R2
        /// through R9; anyone looking for row 10 should look right after row 1.
        /// </summary>
        public static string cl0FunctionBlockHelp_47_0_Table1_R1_C1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Table1_R1_C1); }
        }

        /// <summary>
        /// Column C2 of row R1; each row of Table1 is declared as a C1 and C2 pair, so the two
        /// cells of a row always sit next to each other.
        /// </summary>
        public static string cl0FunctionBlockHelp_47_0_Table1_R1_C2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Table1_R1_C2); }
        }

        /// <summary>
        /// Row R10 is declared here, between R1 and R2, only because of the ordering of the
        /// unpadded names; rows are still addressed by the number in the name, not by position.
        /// </summary>
        public static string cl0FunctionBlockHelp_47_0_Table1_R10_C1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Table1_R10_C1); }
        }

        public static string cl0FunctionBlockHelp_47_0_Table1_R10_C2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Table1_R10_C2); }
        }

        /// <summary>
        /// Row R11, the highest row of Table1; it is also declared before R2 for the same naming
        /// reason.
        /// </summary>
        public static string cl0FunctionBlockHelp_47_0_Table1_R11_C1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Table1_R11_C1); }
        }

        public static string cl0FunctionBlockHelp_47_0_Table1_R11_C2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Table1_R11_C2); }
        }

        /// <summary>
        /// From here rows R2 to R9 of Table1 follow in numeric order, each again as a C1 and C2
        /// pair.
        /// </summary>
        public static string cl0FunctionBlockHelp_47_0_Table1_R2_C1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Table1_R2_C1); }
        }

        public static string cl0FunctionBlockHelp_47_0_Table1_R2_C2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Table1_R2_C2); }
        }

        public static string cl0FunctionBlockHelp_47_0_Table1_R3_C1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Table1_R3_C1); }
        }

        public static string cl0FunctionBlockHelp_47_0_Table1_R3_C2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Table1_R3_C2); }
        }

        public static string cl0FunctionBlockHelp_47_0_Table1_R4_C1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Table1_R4_C1); }
        }

        public static string cl0FunctionBlockHelp_47_0_Table1_R4_C2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Table1_R4_C2); }
        }

        public static string cl0FunctionBlockHelp_47_0_Table1_R5_C1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Table1_R5_C1); }
        }

        public static string cl0FunctionBlockHelp_47_0_Table1_R5_C2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Table1_R5_C2); }
        }

        /// <summary>
        /// Row R6 of Table1, column C1.
        /// </summary>
        public static string cl0FunctionBlockHelp_47_0_Table1_R6_C1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Table1_R6_C1); }
        }

        public static string cl0FunctionBlockHelp_47_0_Table1_R6_C2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Table1_R6_C2); }
        }

        public static string cl0FunctionBlockHelp_47_0_Table1_R7_C1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Table1_R7_C1); }
        }

        public static string cl0FunctionBlockHelp_47_0_Table1_R7_C2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Table1_R7_C2); }
        }

        public static string cl0FunctionBlockHelp_47_0_Table1_R8_C1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Table1_R8_C1); }
        }

        public static string cl0FunctionBlockHelp_47_0_Table1_R8_C2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Table1_R8_C2); }
        }

        /// <summary>
        /// Row R9 of Table1; together with R1, R10 and R11 this completes all eleven rows.
        /// </summary>
        public static string cl0FunctionBlockHelp_47_0_Table1_R9_C1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Table1_R9_C1); }
        }

        public static string cl0FunctionBlockHelp_47_0_Table1_R9_C2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Table1_R9_C2); }
        }

        /// <summary>
        /// Table2 of 47_0 has up to four columns but is filled sparsely: R1 has C1 through C4, R2
        /// and R6 have C1 and C4, and R3 to R5 and R7 to R9 have only C4, which makes 14 accessors.
        /// Code that lays out Table2 from these properties must not expect a value for every row
        /// and column pair.
        /// </summary>
        public static string cl0FunctionBlockHelp_47_0_Table2_R1_C1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Table2_R1_C1); }
        }

        public static string cl0FunctionBlockHelp_47_0_Table2_R1_C2
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Table2_R1_C2); }
        }

        /// <summary>
        /// Columns C3 and C4 of Table2 are declared only in row R1 for C3; no other row exposes C3.
        /// </summary>
        public static string cl0FunctionBlockHelp_47_0_Table2_R1_C3
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Table2_R1_C3); }
        }

        public static string cl0FunctionBlockHelp_47_0_Table2_R1_C4
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Table2_R1_C4); }
        }

        /// <summary>
        /// Row R2 starts the sparse rows: it has column C1 and, next, C4, but no C2 or C3.
        /// </summary>
        public static string cl0FunctionBlockHelp_47_0_Table2_R2_C1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Table2_R2_C1); }
        }

        public static string cl0FunctionBlockHelp_47_0_Table2_R2_C4
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Table2_R2_C4); }
        }

        /// <summary>
        /// Rows R3, R4 and R5 expose only column C4, so for these rows C4 is the only cell a caller
        /// can read through this class.
        /// </summary>
        public static string cl0FunctionBlockHelp_47_0_Table2_R3_C4
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Table2_R3_C4); }
        }

        public static string cl0FunctionBlockHelp_47_0_Table2_R4_C4
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Table2_R4_C4); }
        }

        public static string cl0FunctionBlockHelp_47_0_Table2_R5_C4
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Table2_R5_C4); }
        }

        /// <summary>
        /// Row R6 is the second sparse row that carries a C1 cell besides C4; it is the last row of
        /// Table2 with any column other than C4.
        /// </summary>
        public static string cl0FunctionBlockHelp_47_0_Table2_R6_C1
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Table2_R6_C1); }
        }

        public static string cl0FunctionBlockHelp_47_0_Table2_R6_C4
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Table2_R6_C4); }
        }

        /// <summary>
        /// Rows R7, R8 and R9 return to the C4-only shape of rows R3 to R5.
        /// </summary>
        public static string cl0FunctionBlockHelp_47_0_Table2_R7_C4
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Table2_R7_C4); }
        }

        public static string cl0FunctionBlockHelp_47_0_Table2_R8_C4
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Table2_R8_C4); }
        }

        /// <summary>
        /// Row R9, column C4, is the last table cell of 47_0; Table2 stops at row R9, while Table1
        /// goes up to R11.
        /// </summary>
        public static string cl0FunctionBlockHelp_47_0_Table2_R9_C4
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Table2_R9_C4); }
        }

        /// <summary>
        /// Numbered texts of 47_0, Text01 through Text34, zero-padded like the other numbered
        /// entries so their declaration order follows their numbers.
        /// </summary>
        public static string cl0FunctionBlockHelp_47_0_Text01
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Text01); }
        }

        public static string cl0FunctionBlockHelp_47_0_Text02
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Text02); }
        }

        public static string cl0FunctionBlockHelp_47_0_Text03
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Text03); }
        }

        public static string cl0FunctionBlockHelp_47_0_Text04
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Text04); }
        }

        public static string cl0FunctionBlockHelp_47_0_Text05
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Text05); }
        }

        public static string cl0FunctionBlockHelp_47_0_Text06
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Text06); }
        }

        public static string cl0FunctionBlockHelp_47_0_Text07
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Text07); }
        }

        public static string cl0FunctionBlockHelp_47_0_Text08
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Text08); }
        }

        public static string cl0FunctionBlockHelp_47_0_Text09
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Text09); }
        }

        /// <summary>
        /// Text10 of 47_0.
        /// </summary>
        public static string cl0FunctionBlockHelp_47_0_Text10
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Text10); }
        }

        public static string cl0FunctionBlockHelp_47_0_Text11
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Text11); }
        }

        public static string cl0FunctionBlockHelp_47_0_Text12
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Text12); }
        }

        public static string cl0FunctionBlockHelp_47_0_Text13
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Text13); }
        }

        public static string cl0FunctionBlockHelp_47_0_Text14
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Text14); }
        }

        public static string cl0FunctionBlockHelp_47_0_Text15
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Text15); }
        }

        public static string cl0FunctionBlockHelp_47_0_Text16
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Text16); }
        }

        public static string cl0FunctionBlockHelp_47_0_Text17
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Text17); }
        }

        public static string cl0FunctionBlockHelp_47_0_Text18
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Text18); }
        }

        public static string cl0FunctionBlockHelp_47_0_Text19
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Text19); }
        }

        /// <summary>
        /// Text20 of 47_0; reading it has no effect on any other property, as no getter in this
        /// class writes anything.
        /// </summary>
        public static string cl0FunctionBlockHelp_47_0_Text20
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Text20); }
        }

        public static string cl0FunctionBlockHelp_47_0_Text21
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Text21); }
        }

        public static string cl0FunctionBlockHelp_47_0_Text22
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Text22); }
        }

        public static string cl0FunctionBlockHelp_47_0_Text23
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Text23); }
        }

        public static string cl0FunctionBlockHelp_47_0_Text24
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Text24); }
        }

        public static string cl0FunctionBlockHelp_47_0_Text25
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Text25); }
        }

        public static string cl0FunctionBlockHelp_47_0_Text26
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Text26); }
        }

        public static string cl0FunctionBlockHelp_47_0_Text27
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Text27); }
        }

        public static string cl0FunctionBlockHelp_47_0_Text28
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Text28); }
        }

        public static string cl0FunctionBlockHelp_47_0_Text29
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Text29); }
        }

        /// <summary>
        /// Text30 of 47_0.
        /// </summary>
        public static string cl0FunctionBlockHelp_47_0_Text30
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Text30); }
        }

        public static string cl0FunctionBlockHelp_47_0_Text31
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Text31); }
        }

        public static string cl0FunctionBlockHelp_47_0_Text32
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Text32); }
        }

        public static string cl0FunctionBlockHelp_47_0_Text33
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Text33); }
        }

        /// <summary>
        /// Text34, the highest text number of 47_0 and the last accessor declared in the class; a
        /// new entry can be added anywhere in the class body, since placement does not change how
        /// any property resolves its key.
        /// </summary>
        public static string cl0FunctionBlockHelp_47_0_Text34
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_47_0_Text34); }
        }
    }
}
