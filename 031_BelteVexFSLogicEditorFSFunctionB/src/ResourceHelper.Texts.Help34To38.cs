/*
 * Exposes help-text strings as static read-only properties, one per identifier. Each getter passes
 * the matching ResourceHelper.ResourceIds value to ResourcePackage.GetString and returns whatever
 * string comes back. The members fall into two groups, keyed by the numbers 34_0 and 38_0 in their
 * names, and within each group into Table, Text, Title and SubTitle entries. No field or cached
 * value is kept, so every read does a fresh lookup, and the properties can be read in any order
 * with no setup call made here. Callers reach each string only by its exact property name.
 */
namespace BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources {
    using System.CodeDom.Compiler;
    using Dorreren.ResourceManagement;
    using Norvatec.Nessy.Misc.Utils;
    
    
    public static partial class ResourceHelper {
        
        /// <summary>
        /// SubTitle05 of the 38_0 group stands apart from SubTitle01 to SubTitle04, which are
        /// declared further down. Its position has no effect at run time, because each property is
        /// reached by name and resolves only through its own id. Moving it next to its siblings
        /// would change no behaviour.
        /// </summary>
        public static string cl0FunctionBlockHelp_38_0_SubTitle05 {
            get {
                // The property name and the id name match exactly, and every property below keeps
                // the same pairing. Renaming one without the other fails to compile when no id
                // member of that name exists. When the new name matches a different existing id,
                // it compiles but silently returns another string.
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_38_0_SubTitle05);
            }
        }
        
        /// <summary>
        /// The 34_0 Table2 entries begin here with the R4 suffix, starting at C4 and running
        /// through C9 for that R value. Each property repeats the one-line getter pattern, so only
        /// the id passed to GetString differs.
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Table2_R4_C4
        {
          // The getter has no branching, try block or check on the result. Any exception, null or
          // empty string therefore comes straight from ResourcePackage.GetString; nothing here
          // catches, substitutes or trims it.
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R4_C4); }
        }

        /// <summary>
        /// Within R4, the R and C values in the name are the only thing that tells one cell
        /// property from the next. Choosing the wrong suffix compiles without complaint and returns
        /// a neighbouring cell's string.
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Table2_R4_C5
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R4_C5); }
        }

        public static string cl0FunctionBlockHelp_34_0_Table2_R4_C6
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R4_C6); }
        }

        public static string cl0FunctionBlockHelp_34_0_Table2_R4_C7
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R4_C7); }
        }

        public static string cl0FunctionBlockHelp_34_0_Table2_R4_C8
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R4_C8); }
        }

        /// <summary>
        /// R4_C9 closes the R4 entries in this listing. C10 and C11 first appear with R5, so R4 has
        /// six properties here, C4 through C9.
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Table2_R4_C9
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R4_C9); }
        }

        /// <summary>
        /// From R5 onward, the members follow ordinal string order, not numeric order. C1 is
        /// followed by C10 and C11 before C2, because the character '1' sorts before '2'. To find
        /// the cell with C suffix 2, a reader must scan past C10 and C11 first.
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Table2_R5_C1
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R5_C1); }
        }

        /// <summary>
        /// C10 and C11 make R5 eleven entries wide, C1 through C11, the same width that R6 repeats
        /// below.
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Table2_R5_C10
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R5_C10); }
        }

        public static string cl0FunctionBlockHelp_34_0_Table2_R5_C11
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R5_C11); }
        }

        /// <summary>
        /// C2 resumes the single-digit run, which continues in sequence through C9 and closes the
        /// R5 entries.
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Table2_R5_C2
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R5_C2); }
        }

        public static string cl0FunctionBlockHelp_34_0_Table2_R5_C3
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R5_C3); }
        }

        public static string cl0FunctionBlockHelp_34_0_Table2_R5_C4
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R5_C4); }
        }

        public static string cl0FunctionBlockHelp_34_0_Table2_R5_C5
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R5_C5); }
        }

        public static string cl0FunctionBlockHelp_34_0_Table2_R5_C6
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R5_C6); }
        }

        public static string cl0FunctionBlockHelp_34_0_Table2_R5_C7
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R5_C7); }
        }

        public static string cl0FunctionBlockHelp_34_0_Table2_R5_C8
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R5_C8); }
        }

        /// <summary>
        /// C9 is the last R5 property in this ordering, even though C11 is the highest index. This
        /// follows directly from comparing the names character by character.
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Table2_R5_C9
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R5_C9); }
        }

        /// <summary>
        /// R6 repeats the R5 layout exactly: C1, C10, C11, then C2 to C9, eleven properties in all.
        /// For example, the R6 entry with C suffix 10 is the property declared directly after
        /// R6_C1.
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Table2_R6_C1
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R6_C1); }
        }

        public static string cl0FunctionBlockHelp_34_0_Table2_R6_C10
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R6_C10); }
        }

        public static string cl0FunctionBlockHelp_34_0_Table2_R6_C11
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R6_C11); }
        }

        /// <summary>
        /// In R6, C2 follows C11 for the same ordinal-sort reason as in R5. The numeric position of
        /// a cell cannot be read from its place in the listing.
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Table2_R6_C2
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R6_C2); }
        }

        public static string cl0FunctionBlockHelp_34_0_Table2_R6_C3
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R6_C3); }
        }

        public static string cl0FunctionBlockHelp_34_0_Table2_R6_C4
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R6_C4); }
        }

        public static string cl0FunctionBlockHelp_34_0_Table2_R6_C5
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R6_C5); }
        }

        public static string cl0FunctionBlockHelp_34_0_Table2_R6_C6
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R6_C6); }
        }

        public static string cl0FunctionBlockHelp_34_0_Table2_R6_C7
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R6_C7); }
        }

        public static string cl0FunctionBlockHelp_34_0_Table2_R6_C8
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R6_C8); }
        }

        /// <summary>
        /// R6_C9 ends the Table2 entries of the 34_0 group. From the next member on, the properties
        /// switch from R and C cells to numbered Text entries.
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Table2_R6_C9
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R6_C9); }
        }

        /// <summary>
        /// The 34_0 group has seventy-two Text properties, Text01 through Text72, with two-digit
        /// zero-padded numbers and no gaps or duplicates. Unlike the C suffixes above, the padding
        /// keeps string order and numeric order the same, so Text09 is immediately followed by
        /// Text10.
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Text01
        {
          // Like the table getters, each Text getter takes no argument. The only input to the
          // lookup is the fixed id, so two reads of the same property can differ only if
          // ResourcePackage.GetString returns different strings for that id.
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text01); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text02
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text02); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text03
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text03); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text04
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text04); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text05
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text05); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text06
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text06); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text07
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text07); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text08
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text08); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text09
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text09); }
        }

        /// <summary>
        /// The sequence crosses from single-digit to double-digit values here, from Text09 to
        /// Text10, without reordering. This is because every number below ten carries a leading
        /// zero.
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Text10
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text10); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text11
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text11); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text12
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text12); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text13
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text13); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text14
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text14); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text15
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text15); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text16
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text16); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text17
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text17); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text18
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text18); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text19
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text19); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text20
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text20); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text21
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text21); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text22
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text22); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text23
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text23); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text24
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text24); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text25
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text25); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text26
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text26); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text27
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text27); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text28
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text28); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text29
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text29); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text30
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text30); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text31
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text31); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text32
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text32); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text33
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text33); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text34
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text34); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text35
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text35); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text36
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text36); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text37
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text37); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text38
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text38); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text39
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text39); }
        }

        /// <summary>
        /// The run continues unbroken. Every number from 01 to 72 has exactly one property, so
        /// counting down from Text40 to Text01 passes through thirty-nine more members in sequence.
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Text40
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text40); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text41
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text41); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text42
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text42); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text43
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text43); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text44
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text44); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text45
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text45); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text46
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text46); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text47
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text47); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text48
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text48); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text49
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text49); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text50
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text50); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text51
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text51); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text52
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text52); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text53
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text53); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text54
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text54); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text55
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text55); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text56
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text56); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text57
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text57); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text58
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text58); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text59
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text59); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text60
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text60); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text61
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text61); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text62
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text62); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text63
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text63); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text64
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text64); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text65
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text65); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text66
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text66); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text67
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text67); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text68
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text68); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text69
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text69); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text70
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text70); }
        }

        public static string cl0FunctionBlockHelp_34_0_Text71
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text71); }
        }

        /// <summary>
        /// Text72 closes the 34_0 Text run. The Title entry follows because, compared letter by
        /// letter, "Title" sorts after "Text" ('i' comes after 'e').
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Text72
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Text72); }
        }

        /// <summary>
        /// Title01 is the only Title property in this listing. It is also the last 34_0 member
        /// before the 38_0 group begins.
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Title01
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Title01); }
        }

        /// <summary>
        /// SubTitle01 to SubTitle04 of the 38_0 group start here. Together with SubTitle05 declared
        /// at the top, the group has five SubTitle properties numbered 01 to 05, with no gap.
        /// </summary>
        public static string cl0FunctionBlockHelp_38_0_SubTitle01
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_38_0_SubTitle01); }
        }

        public static string cl0FunctionBlockHelp_38_0_SubTitle02
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_38_0_SubTitle02); }
        }

        public static string cl0FunctionBlockHelp_38_0_SubTitle03
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_38_0_SubTitle03); }
        }

        public static string cl0FunctionBlockHelp_38_0_SubTitle04
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_38_0_SubTitle04); }
        }

        /// <summary>
        /// The 38_0 Table1 entries are narrower and uneven. R1, R2 and R3 each have C1 and C2,
        /// while R4 and R5 have only C1, eight properties in total. A reference to a C2 property
        /// for R4 or R5 fails to compile, because no such member is declared.
        /// </summary>
        public static string cl0FunctionBlockHelp_38_0_Table1_R1_C1
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_38_0_Table1_R1_C1); }
        }

        public static string cl0FunctionBlockHelp_38_0_Table1_R1_C2
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_38_0_Table1_R1_C2); }
        }

        public static string cl0FunctionBlockHelp_38_0_Table1_R2_C1
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_38_0_Table1_R2_C1); }
        }

        public static string cl0FunctionBlockHelp_38_0_Table1_R2_C2
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_38_0_Table1_R2_C2); }
        }

        public static string cl0FunctionBlockHelp_38_0_Table1_R3_C1
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_38_0_Table1_R3_C1); }
        }

        public static string cl0FunctionBlockHelp_38_0_Table1_R3_C2
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_38_0_Table1_R3_C2); }
        }

        /// <summary>
        /// R4_C1 and R5_C1 each stand alone under their R value; no C2 follows either one.
        /// </summary>
        public static string cl0FunctionBlockHelp_38_0_Table1_R4_C1
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_38_0_Table1_R4_C1); }
        }

        public static string cl0FunctionBlockHelp_38_0_Table1_R5_C1
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_38_0_Table1_R5_C1); }
        }

        /// <summary>
        /// The 38_0 Table2 entries have six C values under R1, C1 to C6, but only C3 under R2 and
        /// R3, giving eight properties. Since every C number in this block stays below 10, string
        /// order and numeric order agree here, unlike the 34_0 Table2 entries.
        /// </summary>
        public static string cl0FunctionBlockHelp_38_0_Table2_R1_C1
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_38_0_Table2_R1_C1); }
        }

        public static string cl0FunctionBlockHelp_38_0_Table2_R1_C2
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_38_0_Table2_R1_C2); }
        }

        public static string cl0FunctionBlockHelp_38_0_Table2_R1_C3
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_38_0_Table2_R1_C3); }
        }

        public static string cl0FunctionBlockHelp_38_0_Table2_R1_C4
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_38_0_Table2_R1_C4); }
        }

        public static string cl0FunctionBlockHelp_38_0_Table2_R1_C5
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_38_0_Table2_R1_C5); }
        }

        public static string cl0FunctionBlockHelp_38_0_Table2_R1_C6
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_38_0_Table2_R1_C6); }
        }

        /// <summary>
        /// R2 and R3 go directly to C3. There are no C1, C2 or C4 to C6 properties for them, so
        /// only the third position has a string under those R values.
        /// </summary>
        public static string cl0FunctionBlockHelp_38_0_Table2_R2_C3
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_38_0_Table2_R2_C3); }
        }

        public static string cl0FunctionBlockHelp_38_0_Table2_R3_C3
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_38_0_Table2_R3_C3); }
        }

        /// <summary>
        /// The 38_0 Text run holds Text01 through Text17: seventeen properties with two-digit
        /// numbers in unbroken sequence, ending the class body.
        /// </summary>
        public static string cl0FunctionBlockHelp_38_0_Text01
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_38_0_Text01); }
        }

        public static string cl0FunctionBlockHelp_38_0_Text02
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_38_0_Text02); }
        }

        public static string cl0FunctionBlockHelp_38_0_Text03
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_38_0_Text03); }
        }

        public static string cl0FunctionBlockHelp_38_0_Text04
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_38_0_Text04); }
        }

        public static string cl0FunctionBlockHelp_38_0_Text05
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_38_0_Text05); }
        }

        public static string cl0FunctionBlockHelp_38_0_Text06
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_38_0_Text06); }
        }

        public static string cl0FunctionBlockHelp_38_0_Text07
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_38_0_Text07); }
        }

        public static string cl0FunctionBlockHelp_38_0_Text08
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_38_0_Text08); }
        }

        public static string cl0FunctionBlockHelp_38_0_Text09
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_38_0_Text09); }
        }

        /// <summary>
        /// Text10 follows Text09 directly, as in the 34_0 group, because the zero padding keeps the
        /// two-digit names in numeric order.
        /// </summary>
        public static string cl0FunctionBlockHelp_38_0_Text10
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_38_0_Text10); }
        }

        public static string cl0FunctionBlockHelp_38_0_Text11
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_38_0_Text11); }
        }

        public static string cl0FunctionBlockHelp_38_0_Text12
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_38_0_Text12); }
        }

        public static string cl0FunctionBlockHelp_38_0_Text13
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_38_0_Text13); }
        }

        public static string cl0FunctionBlockHelp_38_0_Text14
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_38_0_Text14); }
        }

        public static string cl0FunctionBlockHelp_38_0_Text15
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_38_0_Text15); }
        }

        public static string cl0FunctionBlockHelp_38_0_Text16
        {
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_38_0_Text16); }
        }

        public static string cl0FunctionBlockHelp_38_0_Text17
        {
          // Text17 is the final property. As with every getter here, the string returned is
          // exactly what ResourcePackage.GetString yields for this id, passed back to the caller
          // unchanged.
          get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_38_0_Text17); }
        }
    }
}
