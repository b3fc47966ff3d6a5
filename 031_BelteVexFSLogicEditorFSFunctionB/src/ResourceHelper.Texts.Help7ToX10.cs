/*
 * Exposes the help texts of the function block descriptions as static string properties, one per
 * key in ResourceIds. Each getter passes the ResourceIds member of the same name to
 * ResourcePackage.GetString and returns the result. Reading a property is the only path through
 * this code, and nothing has to be initialised or called first here. No value is stored in the
 * class, so every read performs a fresh lookup and the caller sees whatever ResourcePackage
 * returns at that moment. Keys are grouped by a section tag in the name (7_2, 8_1, 9_0, X_10) and
 * by role, plus a few shared entries.
 */
namespace BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources
{
    using Dorreren.ResourceManagement;

    public static partial class ResourceHelper
    {
        /// <summary>
        /// Every property follows one pattern: the property name and the ResourceIds member it
        /// passes are spelled identically. Renaming one without the other fails to compile only if
        /// the old ResourceIds member disappears; otherwise it silently reads a different key. Keep
        /// each pair in step when adding or renaming entries.
        /// </summary>
        public static string cl0FunctionBlockHelp_7_2_Table1_R1_C2 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_7_2_Table1_R1_C2); } }

        public static string cl0FunctionBlockHelp_7_2_Table1_R2_C1 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_7_2_Table1_R2_C1); } }

        public static string cl0FunctionBlockHelp_7_2_Table1_R2_C2 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_7_2_Table1_R2_C2); } }

        public static string cl0FunctionBlockHelp_7_2_Table1_R3_C1 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_7_2_Table1_R3_C1); } }

        public static string cl0FunctionBlockHelp_7_2_Table1_R3_C2 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_7_2_Table1_R3_C2); } }

        /// <summary>
        /// The 7_2 body texts run from Text01 to Text19 with two-digit numbering, so Text10 sorts
        /// after Text09 rather than after Text01. A caller that builds the page by iterating these
        /// in name order relies on that zero padding being kept for any new entry.
        /// </summary>
        public static string cl0FunctionBlockHelp_7_2_Text01 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_7_2_Text01); } }

        public static string cl0FunctionBlockHelp_7_2_Text02 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_7_2_Text02); } }

        public static string cl0FunctionBlockHelp_7_2_Text03 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_7_2_Text03); } }

        public static string cl0FunctionBlockHelp_7_2_Text04 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_7_2_Text04); } }

        public static string cl0FunctionBlockHelp_7_2_Text05 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_7_2_Text05); } }

        public static string cl0FunctionBlockHelp_7_2_Text06 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_7_2_Text06); } }

        public static string cl0FunctionBlockHelp_7_2_Text07 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_7_2_Text07); } }

        public static string cl0FunctionBlockHelp_7_2_Text08 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_7_2_Text08); } }

        public static string cl0FunctionBlockHelp_7_2_Text09 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_7_2_Text09); } }

        public static string cl0FunctionBlockHelp_7_2_Text10 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_7_2_Text10); } }

        public static string cl0FunctionBlockHelp_7_2_Text11 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_7_2_Text11); } }

        public static string cl0FunctionBlockHelp_7_2_Text12 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_7_2_Text12); } }

        public static string cl0FunctionBlockHelp_7_2_Text13 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_7_2_Text13); } }

        public static string cl0FunctionBlockHelp_7_2_Text14 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_7_2_Text14); } }

        public static string cl0FunctionBlockHelp_7_2_Text15 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_7_2_Text15); } }

        public static string cl0FunctionBlockHelp_7_2_Text16 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_7_2_Text16); } }

        public static string cl0FunctionBlockHelp_7_2_Text17 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_7_2_Text17); } }

        public static string cl0FunctionBlockHelp_7_2_Text18 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_7_2_Text18); } }

        public static string cl0FunctionBlockHelp_7_2_Text19 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_7_2_Text19); } }

        /// <summary>
        /// Title01 is read through the same uncached lookup as the body lines. A caller that shows
        /// the title and then rebuilds the page reads it twice and may get different strings if
        /// ResourcePackage changes what it returns in between.
        /// </summary>
        public static string cl0FunctionBlockHelp_7_2_Title01 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_7_2_Title01); } }

        /// <summary>
        /// The 8_1 section has twelve subtitles, SubTitle01 to SubTitle12, which is more than any
        /// other section listed here. How subtitles interleave with the 8_1 body texts is not
        /// expressed here; only the keys are. The order of use is decided by whatever code reads
        /// these properties.
        /// </summary>
        public static string cl0FunctionBlockHelp_8_1_SubTitle01 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_8_1_SubTitle01); } }

        public static string cl0FunctionBlockHelp_8_1_SubTitle02 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_8_1_SubTitle02); } }

        public static string cl0FunctionBlockHelp_8_1_SubTitle03 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_8_1_SubTitle03); } }

        public static string cl0FunctionBlockHelp_8_1_SubTitle04 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_8_1_SubTitle04); } }

        public static string cl0FunctionBlockHelp_8_1_SubTitle05 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_8_1_SubTitle05); } }

        public static string cl0FunctionBlockHelp_8_1_SubTitle06 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_8_1_SubTitle06); } }

        public static string cl0FunctionBlockHelp_8_1_SubTitle07 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_8_1_SubTitle07); } }

        public static string cl0FunctionBlockHelp_8_1_SubTitle08 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_8_1_SubTitle08); } }

        public static string cl0FunctionBlockHelp_8_1_SubTitle09 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_8_1_SubTitle09); } }

        public static string cl0FunctionBlockHelp_8_1_SubTitle10 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_8_1_SubTitle10); } }

        public static string cl0FunctionBlockHelp_8_1_SubTitle11 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_8_1_SubTitle11); } }

        public static string cl0FunctionBlockHelp_8_1_SubTitle12 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_8_1_SubTitle12); } }

        /// <summary>
        /// The 8_1 table is addressed as R&lt;row&gt;_C&lt;column&gt;, with four rows and two
        /// columns, giving eight cell properties from R1_C1 to R4_C2. Each cell is a separate
        /// lookup. Rendering the whole table therefore costs eight GetString calls.
        /// </summary>
        public static string cl0FunctionBlockHelp_8_1_Table1_R1_C1 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_8_1_Table1_R1_C1); } }

        public static string cl0FunctionBlockHelp_8_1_Table1_R1_C2 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_8_1_Table1_R1_C2); } }

        public static string cl0FunctionBlockHelp_8_1_Table1_R2_C1 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_8_1_Table1_R2_C1); } }

        public static string cl0FunctionBlockHelp_8_1_Table1_R2_C2 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_8_1_Table1_R2_C2); } }

        public static string cl0FunctionBlockHelp_8_1_Table1_R3_C1 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_8_1_Table1_R3_C1); } }

        public static string cl0FunctionBlockHelp_8_1_Table1_R3_C2 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_8_1_Table1_R3_C2); } }

        public static string cl0FunctionBlockHelp_8_1_Table1_R4_C1 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_8_1_Table1_R4_C1); } }

        public static string cl0FunctionBlockHelp_8_1_Table1_R4_C2 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_8_1_Table1_R4_C2); } }

        /// <summary>
        /// The 8_1 body texts go from Text01 to Text21, the longest run of body keys in this class.
        /// Adding Text22 needs a new ResourceIds member with the same name and a new getter built
        /// like its neighbours. Without both, callers cannot reach the new string.
        /// </summary>
        public static string cl0FunctionBlockHelp_8_1_Text01 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_8_1_Text01); } }

        public static string cl0FunctionBlockHelp_8_1_Text02 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_8_1_Text02); } }

        public static string cl0FunctionBlockHelp_8_1_Text03 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_8_1_Text03); } }

        public static string cl0FunctionBlockHelp_8_1_Text04 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_8_1_Text04); } }

        public static string cl0FunctionBlockHelp_8_1_Text05 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_8_1_Text05); } }

        public static string cl0FunctionBlockHelp_8_1_Text06 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_8_1_Text06); } }

        public static string cl0FunctionBlockHelp_8_1_Text07 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_8_1_Text07); } }

        public static string cl0FunctionBlockHelp_8_1_Text08 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_8_1_Text08); } }

        public static string cl0FunctionBlockHelp_8_1_Text09 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_8_1_Text09); } }

        public static string cl0FunctionBlockHelp_8_1_Text10 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_8_1_Text10); } }

        public static string cl0FunctionBlockHelp_8_1_Text11 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_8_1_Text11); } }

        public static string cl0FunctionBlockHelp_8_1_Text12 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_8_1_Text12); } }

        public static string cl0FunctionBlockHelp_8_1_Text13 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_8_1_Text13); } }

        public static string cl0FunctionBlockHelp_8_1_Text14 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_8_1_Text14); } }

        public static string cl0FunctionBlockHelp_8_1_Text15 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_8_1_Text15); } }

        public static string cl0FunctionBlockHelp_8_1_Text16 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_8_1_Text16); } }

        public static string cl0FunctionBlockHelp_8_1_Text17 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_8_1_Text17); } }

        public static string cl0FunctionBlockHelp_8_1_Text18 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_8_1_Text18); } }

        public static string cl0FunctionBlockHelp_8_1_Text19 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_8_1_Text19); } }

        public static string cl0FunctionBlockHelp_8_1_Text20 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_8_1_Text20); } }

        public static string cl0FunctionBlockHelp_8_1_Text21 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_8_1_Text21); } }

        /// <summary>
        /// The 8_1 title follows its texts in listing order only because the properties are
        /// arranged by name. The order of declaration has no effect at run time. Moving it does not
        /// change what callers read or the order in which they read it.
        /// </summary>
        public static string cl0FunctionBlockHelp_8_1_Title01 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_8_1_Title01); } }

        /// <summary>
        /// The 9_0 section declares five subtitles, SubTitle01 to SubTitle05. Like every other
        /// getter, each one resolves its key on each access and passes no argument besides the key
        /// itself.
        /// </summary>
        public static string cl0FunctionBlockHelp_9_0_SubTitle01 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_9_0_SubTitle01); } }

        public static string cl0FunctionBlockHelp_9_0_SubTitle02 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_9_0_SubTitle02); } }

        public static string cl0FunctionBlockHelp_9_0_SubTitle03 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_9_0_SubTitle03); } }

        public static string cl0FunctionBlockHelp_9_0_SubTitle04 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_9_0_SubTitle04); } }

        public static string cl0FunctionBlockHelp_9_0_SubTitle05 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_9_0_SubTitle05); } }

        /// <summary>
        /// The 9_0 table has six rows and two columns, R1_C1 to R6_C2, twelve cells in all. For
        /// example, reading cl0FunctionBlockHelp_9_0_Table1_R4_C2 hands
        /// ResourceIds.cl0FunctionBlockHelp_9_0_Table1_R4_C2 to GetString and returns that string
        /// unchanged. No row or column arithmetic happens here.
        /// </summary>
        public static string cl0FunctionBlockHelp_9_0_Table1_R1_C1 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_9_0_Table1_R1_C1); } }

        public static string cl0FunctionBlockHelp_9_0_Table1_R1_C2 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_9_0_Table1_R1_C2); } }

        public static string cl0FunctionBlockHelp_9_0_Table1_R2_C1 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_9_0_Table1_R2_C1); } }

        public static string cl0FunctionBlockHelp_9_0_Table1_R2_C2 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_9_0_Table1_R2_C2); } }

        public static string cl0FunctionBlockHelp_9_0_Table1_R3_C1 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_9_0_Table1_R3_C1); } }

        public static string cl0FunctionBlockHelp_9_0_Table1_R3_C2 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_9_0_Table1_R3_C2); } }

        public static string cl0FunctionBlockHelp_9_0_Table1_R4_C1 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_9_0_Table1_R4_C1); } }

        public static string cl0FunctionBlockHelp_9_0_Table1_R4_C2 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_9_0_Table1_R4_C2); } }

        public static string cl0FunctionBlockHelp_9_0_Table1_R5_C1 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_9_0_Table1_R5_C1); } }

        public static string cl0FunctionBlockHelp_9_0_Table1_R5_C2 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_9_0_Table1_R5_C2); } }

        public static string cl0FunctionBlockHelp_9_0_Table1_R6_C1 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_9_0_Table1_R6_C1); } }

        public static string cl0FunctionBlockHelp_9_0_Table1_R6_C2 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_9_0_Table1_R6_C2); } }

        /// <summary>
        /// The 9_0 body texts span Text01 to Text12. No index-based accessor is offered. A caller
        /// that wants the texts in sequence must name each property or map its own list of them,
        /// because this class gives no enumeration.
        /// </summary>
        public static string cl0FunctionBlockHelp_9_0_Text01 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_9_0_Text01); } }

        public static string cl0FunctionBlockHelp_9_0_Text02 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_9_0_Text02); } }

        public static string cl0FunctionBlockHelp_9_0_Text03 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_9_0_Text03); } }

        public static string cl0FunctionBlockHelp_9_0_Text04 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_9_0_Text04); } }

        public static string cl0FunctionBlockHelp_9_0_Text05 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_9_0_Text05); } }

        public static string cl0FunctionBlockHelp_9_0_Text06 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_9_0_Text06); } }

        public static string cl0FunctionBlockHelp_9_0_Text07 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_9_0_Text07); } }

        public static string cl0FunctionBlockHelp_9_0_Text08 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_9_0_Text08); } }

        public static string cl0FunctionBlockHelp_9_0_Text09 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_9_0_Text09); } }

        public static string cl0FunctionBlockHelp_9_0_Text10 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_9_0_Text10); } }

        public static string cl0FunctionBlockHelp_9_0_Text11 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_9_0_Text11); } }

        public static string cl0FunctionBlockHelp_9_0_Text12 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_9_0_Text12); } }

        /// <summary>
        /// The 9_0 title is the last section-specific key before the shared entries that carry no
        /// section tag.
        /// </summary>
        public static string cl0FunctionBlockHelp_9_0_Title01 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_9_0_Title01); } }

        /// <summary>
        /// The separator lines are shared by every section rather than tagged with a section
        /// number. Any page that draws them reads the same two keys. The names Buttom_Line and
        /// Top_Line are used exactly as the ResourceIds members spell them, so a caller must match
        /// that spelling.
        /// </summary>
        public static string cl0FunctionBlockHelp_Separator_Buttom_Line { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_Separator_Buttom_Line); } }

        public static string cl0FunctionBlockHelp_Separator_Top_Line { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_Separator_Top_Line); } }

        /// <summary>
        /// The Table_Value entries carry no section or cell position. That means any table above
        /// can place the same 0, 1, x, arrow or blank value into a cell without a per-cell key. The
        /// cell properties and these value properties are independent lookups.
        /// </summary>
        public static string cl0FunctionBlockHelp_Table_Value_0 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_Table_Value_0); } }

        public static string cl0FunctionBlockHelp_Table_Value_1 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_Table_Value_1); } }

        /// <summary>
        /// Arrow_Down and Arrow_Up are two separate keys, so a caller picks one by name. Nothing
        /// here chooses between them from a value or a flag.
        /// </summary>
        public static string cl0FunctionBlockHelp_Table_Value_Arrow_Down { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_Table_Value_Arrow_Down); } }

        public static string cl0FunctionBlockHelp_Table_Value_Arrow_Up { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_Table_Value_Arrow_Up); } }

        /// <summary>
        /// Table_Value_Blank is fetched like every other key. Whether it comes back empty depends
        /// entirely on ResourcePackage and the stored resource, not on anything in this getter.
        /// </summary>
        public static string cl0FunctionBlockHelp_Table_Value_Blank { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_Table_Value_Blank); } }

        public static string cl0FunctionBlockHelp_Table_Value_x { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_Table_Value_x); } }

        /// <summary>
        /// Warning is a single shared key without a section tag. Every caller that shows it gets
        /// the same resource, looked up again on each read.
        /// </summary>
        public static string cl0FunctionBlockHelp_Warning { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_Warning); } }

        /// <summary>
        /// The X_10 section is the only one here with footnotes, Footnote01 to Footnote03. Linking
        /// a footnote to a particular table cell or text is left to the caller, since these getters
        /// return plain strings with no reference between them.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_10_Footnote01 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Footnote01); } }

        public static string cl0FunctionBlockHelp_X_10_Footnote02 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Footnote02); } }

        public static string cl0FunctionBlockHelp_X_10_Footnote03 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Footnote03); } }

        /// <summary>
        /// X_10 declares three subtitles. Its section tag is written X_10 rather than as a pair of
        /// digits like the other sections. Callers must use that exact spelling in the property
        /// name.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_10_SubTitle01 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_SubTitle01); } }

        public static string cl0FunctionBlockHelp_X_10_SubTitle02 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_SubTitle02); } }

        public static string cl0FunctionBlockHelp_X_10_SubTitle03 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_SubTitle03); } }

        /// <summary>
        /// The X_10 table is the widest one here, with seven columns in row 1 (R1_C1 to R1_C7).
        /// Unlike the 8_1 and 9_0 tables, its later rows have properties for only some columns. A
        /// renderer that loops over every row and column finds no property for the missing cells
        /// and must fill them another way, for example with the shared Table_Value entries.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_10_Table1_R1_C1 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Table1_R1_C1); } }

        public static string cl0FunctionBlockHelp_X_10_Table1_R1_C2 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Table1_R1_C2); } }

        public static string cl0FunctionBlockHelp_X_10_Table1_R1_C3 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Table1_R1_C3); } }

        public static string cl0FunctionBlockHelp_X_10_Table1_R1_C4 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Table1_R1_C4); } }

        public static string cl0FunctionBlockHelp_X_10_Table1_R1_C5 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Table1_R1_C5); } }

        public static string cl0FunctionBlockHelp_X_10_Table1_R1_C6 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Table1_R1_C6); } }

        public static string cl0FunctionBlockHelp_X_10_Table1_R1_C7 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Table1_R1_C7); } }

        /// <summary>
        /// R10 and R11 are listed after R1 and before R2 because the properties are arranged by
        /// name, not by row number. To find a given cell, search for its full name instead of
        /// counting positions. Row 10 has only C5, and row 11 has C4 and C5.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_10_Table1_R10_C5 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Table1_R10_C5); } }

        public static string cl0FunctionBlockHelp_X_10_Table1_R11_C4 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Table1_R11_C4); } }

        public static string cl0FunctionBlockHelp_X_10_Table1_R11_C5 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Table1_R11_C5); } }

        /// <summary>
        /// Row 2 of the X_10 table has properties for columns 1, 5 and 7 only. Rows 3 and 4 each
        /// have columns 4, 5 and 7. Any other cell in those rows has no dedicated key in this
        /// class.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_10_Table1_R2_C1 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Table1_R2_C1); } }

        public static string cl0FunctionBlockHelp_X_10_Table1_R2_C5 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Table1_R2_C5); } }

        public static string cl0FunctionBlockHelp_X_10_Table1_R2_C7 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Table1_R2_C7); } }

        public static string cl0FunctionBlockHelp_X_10_Table1_R3_C4 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Table1_R3_C4); } }

        public static string cl0FunctionBlockHelp_X_10_Table1_R3_C5 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Table1_R3_C5); } }

        public static string cl0FunctionBlockHelp_X_10_Table1_R3_C7 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Table1_R3_C7); } }

        public static string cl0FunctionBlockHelp_X_10_Table1_R4_C4 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Table1_R4_C4); } }

        public static string cl0FunctionBlockHelp_X_10_Table1_R4_C5 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Table1_R4_C5); } }

        public static string cl0FunctionBlockHelp_X_10_Table1_R4_C7 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Table1_R4_C7); } }

        /// <summary>
        /// Rows 5 and 6 of the X_10 table are sparser still: row 5 has only C5, and row 6 has C4
        /// and C5. Column 5 appears in every row from 1 to 11, so it is the one column of this
        /// table with a key in each row.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_10_Table1_R5_C5 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Table1_R5_C5); } }

        public static string cl0FunctionBlockHelp_X_10_Table1_R6_C4 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Table1_R6_C4); } }

        public static string cl0FunctionBlockHelp_X_10_Table1_R6_C5 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Table1_R6_C5); } }

        /// <summary>
        /// Row 7 has columns 1, 5 and 7, matching the pattern of row 2. No X_10 cell for rows 8 and
        /// 9 is declared here, so reading any such cell needs a new ResourceIds member and getter.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_10_Table1_R7_C1 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Table1_R7_C1); } }

        public static string cl0FunctionBlockHelp_X_10_Table1_R7_C5 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Table1_R7_C5); } }

        /// <summary>
        /// R7_C7 is the last property of the class. Nothing follows it that depends on the
        /// declaration order, so new getters can be inserted anywhere as long as each one names its
        /// own ResourceIds member exactly.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_10_Table1_R7_C7 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_10_Table1_R7_C7); } }
    }
}
