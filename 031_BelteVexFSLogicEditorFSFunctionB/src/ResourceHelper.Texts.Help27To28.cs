/*
 * Exposes a fixed set of string resources as read-only static properties, each of which passes one
 * same-named ResourceIds key to ResourcePackage.GetString and returns the result unchanged.
 * Nothing here holds a field or any other state. Every getter is expression-bodied, so the lookup
 * runs again on each read and nothing is cached. Members fall into two groups, 27_0 and then 28_0,
 * and within each group they are sorted by kind (SubTitle, Table1 cells, Text, Title). No property
 * depends on another, so callers may read them in any order.
 */
namespace BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources
{
    using System.CodeDom.Compiler;
    using Dorreren.ResourceManagement;

    /// <summary>
    /// Contains helper methods to access resources in this library.
    /// </summary>
    public static partial class ResourceHelper
    {
        /// <summary>
        /// Each property name matches the ResourceIds member it passes, letter for letter, so a
        /// rename has to change both. If the ResourceIds member does not exist, the build fails;
        /// the property never resolves to a different key at runtime. The 27_0 subtitles here run
        /// without gaps from SubTitle08 to SubTitle22, fifteen properties in all.
        /// </summary>
        public static string cl0FunctionBlockHelp_27_0_SubTitle08 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_SubTitle08 );

        /// <summary>
        /// The getter is an expression body with no backing field, so reading this property twice
        /// makes two GetString calls. A caller that shows the same text several times can keep the
        /// returned string in a local instead.
        /// </summary>
        public static string cl0FunctionBlockHelp_27_0_SubTitle09 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_SubTitle09 );

        public static string cl0FunctionBlockHelp_27_0_SubTitle10 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_SubTitle10 );

        public static string cl0FunctionBlockHelp_27_0_SubTitle11 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_SubTitle11 );

        /// <summary>
        /// The two-digit, zero-padded numbers keep ordinal name order equal to numeric order. For
        /// example, "SubTitle09" sorts before "SubTitle10" because the first character where they
        /// differ is '0' against '1'. Without the padding, "SubTitle9" would sort after
        /// "SubTitle10".
        /// </summary>
        public static string cl0FunctionBlockHelp_27_0_SubTitle12 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_SubTitle12 );

        public static string cl0FunctionBlockHelp_27_0_SubTitle13 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_SubTitle13 );

        public static string cl0FunctionBlockHelp_27_0_SubTitle14 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_SubTitle14 );

        public static string cl0FunctionBlockHelp_27_0_SubTitle15 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_SubTitle15 );

        public static string cl0FunctionBlockHelp_27_0_SubTitle16 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_SubTitle16 );

        /// <summary>
        /// None of these properties has a setter, so assigning to one is a compile-time error. A
        /// different value can only come from what ResourcePackage.GetString returns for the key.
        /// </summary>
        public static string cl0FunctionBlockHelp_27_0_SubTitle17 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_SubTitle17 );

        public static string cl0FunctionBlockHelp_27_0_SubTitle18 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_SubTitle18 );

        public static string cl0FunctionBlockHelp_27_0_SubTitle19 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_SubTitle19 );

        public static string cl0FunctionBlockHelp_27_0_SubTitle20 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_SubTitle20 );

        public static string cl0FunctionBlockHelp_27_0_SubTitle21 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_SubTitle21 );

        /// <summary>
        /// SubTitle22 is the last 27_0 subtitle. The next member starts the Table1 cells, because
        /// "Table1" sorts after "SubTitle" ('T' follows 'S').
        /// </summary>
        public static string cl0FunctionBlockHelp_27_0_SubTitle22 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_SubTitle22 );

        /// <summary>
        /// Table cells are named by row and then column. R1_C1 and R1_C2 make up row one, and each
        /// of the nine rows R1 to R9 has exactly two columns, which gives eighteen cell properties
        /// for 27_0. For example, the cell in row 4, column 2 is read through
        /// cl0FunctionBlockHelp_27_0_Table1_R4_C2.
        /// </summary>
        public static string cl0FunctionBlockHelp_27_0_Table1_R1_C1 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Table1_R1_C1 );

        /// <summary>
        /// Each C2 member directly follows its C1 partner, so row order and name order agree for
        /// these single-digit rows. A tenth row named R10 would break this, since "R10" sorts
        /// between "R1" and "R2" in ordinal order.
        /// </summary>
        public static string cl0FunctionBlockHelp_27_0_Table1_R1_C2 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Table1_R1_C2 );

        public static string cl0FunctionBlockHelp_27_0_Table1_R2_C1 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Table1_R2_C1 );

        public static string cl0FunctionBlockHelp_27_0_Table1_R2_C2 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Table1_R2_C2 );

        public static string cl0FunctionBlockHelp_27_0_Table1_R3_C1 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Table1_R3_C1 );

        public static string cl0FunctionBlockHelp_27_0_Table1_R3_C2 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Table1_R3_C2 );

        public static string cl0FunctionBlockHelp_27_0_Table1_R4_C1 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Table1_R4_C1 );

        public static string cl0FunctionBlockHelp_27_0_Table1_R4_C2 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Table1_R4_C2 );

        /// <summary>
        /// Nothing links the C1 and C2 properties in code. Reading a whole row means reading both
        /// properties, and each read is its own GetString call.
        /// </summary>
        public static string cl0FunctionBlockHelp_27_0_Table1_R5_C1 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Table1_R5_C1 );

        public static string cl0FunctionBlockHelp_27_0_Table1_R5_C2 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Table1_R5_C2 );

        public static string cl0FunctionBlockHelp_27_0_Table1_R6_C1 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Table1_R6_C1 );

        public static string cl0FunctionBlockHelp_27_0_Table1_R6_C2 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Table1_R6_C2 );

        public static string cl0FunctionBlockHelp_27_0_Table1_R7_C1 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Table1_R7_C1 );

        public static string cl0FunctionBlockHelp_27_0_Table1_R7_C2 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Table1_R7_C2 );

        public static string cl0FunctionBlockHelp_27_0_Table1_R8_C1 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Table1_R8_C1 );

        public static string cl0FunctionBlockHelp_27_0_Table1_R8_C2 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Table1_R8_C2 );

        public static string cl0FunctionBlockHelp_27_0_Table1_R9_C1 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Table1_R9_C1 );

        /// <summary>
        /// R9_C2 closes the 27_0 table. The Text members come next because "Table1" sorts before
        /// "Text": the second letters 'a' and 'e' decide it.
        /// </summary>
        public static string cl0FunctionBlockHelp_27_0_Table1_R9_C2 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Table1_R9_C2 );

        /// <summary>
        /// The 27_0 Text members run from Text01 to Text54, fifty-four consecutive properties with
        /// no gaps. Each one forwards its same-named key exactly as the subtitles and cells do.
        /// </summary>
        public static string cl0FunctionBlockHelp_27_0_Text01 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text01 );

        public static string cl0FunctionBlockHelp_27_0_Text02 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text02 );

        public static string cl0FunctionBlockHelp_27_0_Text03 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text03 );

        public static string cl0FunctionBlockHelp_27_0_Text04 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text04 );

        public static string cl0FunctionBlockHelp_27_0_Text05 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text05 );

        public static string cl0FunctionBlockHelp_27_0_Text06 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text06 );

        public static string cl0FunctionBlockHelp_27_0_Text07 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text07 );

        public static string cl0FunctionBlockHelp_27_0_Text08 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text08 );

        public static string cl0FunctionBlockHelp_27_0_Text09 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text09 );

        public static string cl0FunctionBlockHelp_27_0_Text10 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text10 );

        /// <summary>
        /// Whatever GetString returns, including null or an empty string, is handed straight to the
        /// caller. Any exception it raises leaves through this getter, because nothing here catches
        /// it or substitutes a value.
        /// </summary>
        public static string cl0FunctionBlockHelp_27_0_Text11 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text11 );

        public static string cl0FunctionBlockHelp_27_0_Text12 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text12 );

        public static string cl0FunctionBlockHelp_27_0_Text13 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text13 );

        public static string cl0FunctionBlockHelp_27_0_Text14 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text14 );

        public static string cl0FunctionBlockHelp_27_0_Text15 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text15 );

        public static string cl0FunctionBlockHelp_27_0_Text16 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text16 );

        public static string cl0FunctionBlockHelp_27_0_Text17 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text17 );

        public static string cl0FunctionBlockHelp_27_0_Text18 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text18 );

        public static string cl0FunctionBlockHelp_27_0_Text19 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text19 );

        public static string cl0FunctionBlockHelp_27_0_Text20 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text20 );

        public static string cl0FunctionBlockHelp_27_0_Text21 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text21 );

        public static string cl0FunctionBlockHelp_27_0_Text22 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text22 );

        public static string cl0FunctionBlockHelp_27_0_Text23 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text23 );

        public static string cl0FunctionBlockHelp_27_0_Text24 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text24 );

        /// <summary>
        /// Apart from the GetString call, reading a property has no side effects in this code. The
        /// order in which Text26 and its neighbours are read therefore cannot change their results.
        /// </summary>
        public static string cl0FunctionBlockHelp_27_0_Text25 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text25 );

        public static string cl0FunctionBlockHelp_27_0_Text26 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text26 );

        public static string cl0FunctionBlockHelp_27_0_Text27 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text27 );

        public static string cl0FunctionBlockHelp_27_0_Text28 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text28 );

        public static string cl0FunctionBlockHelp_27_0_Text29 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text29 );

        public static string cl0FunctionBlockHelp_27_0_Text30 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text30 );

        public static string cl0FunctionBlockHelp_27_0_Text31 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text31 );

        public static string cl0FunctionBlockHelp_27_0_Text32 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text32 );

        public static string cl0FunctionBlockHelp_27_0_Text33 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text33 );

        public static string cl0FunctionBlockHelp_27_0_Text34 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text34 );

        public static string cl0FunctionBlockHelp_27_0_Text35 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text35 );

        public static string cl0FunctionBlockHelp_27_0_Text36 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text36 );

        /// <summary>
        /// These properties are public members of a public static class. Any code that references
        /// this library can read them as ResourceHelper members without creating an instance.
        /// </summary>
        public static string cl0FunctionBlockHelp_27_0_Text37 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text37 );

        public static string cl0FunctionBlockHelp_27_0_Text38 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text38 );

        public static string cl0FunctionBlockHelp_27_0_Text39 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text39 );

        public static string cl0FunctionBlockHelp_27_0_Text40 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text40 );

        public static string cl0FunctionBlockHelp_27_0_Text41 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text41 );

        public static string cl0FunctionBlockHelp_27_0_Text42 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text42 );

        public static string cl0FunctionBlockHelp_27_0_Text43 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text43 );

        public static string cl0FunctionBlockHelp_27_0_Text44 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text44 );

        public static string cl0FunctionBlockHelp_27_0_Text45 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text45 );

        public static string cl0FunctionBlockHelp_27_0_Text46 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text46 );

        public static string cl0FunctionBlockHelp_27_0_Text47 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text47 );

        public static string cl0FunctionBlockHelp_27_0_Text48 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text48 );

        public static string cl0FunctionBlockHelp_27_0_Text49 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text49 );

        /// <summary>
        /// Text50 to Text54 end the 27_0 text run. Text54 is the highest Text number in either
        /// group; 28_0 stops at Text19.
        /// </summary>
        public static string cl0FunctionBlockHelp_27_0_Text50 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text50 );

        public static string cl0FunctionBlockHelp_27_0_Text51 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text51 );

        public static string cl0FunctionBlockHelp_27_0_Text52 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text52 );

        public static string cl0FunctionBlockHelp_27_0_Text53 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text53 );

        public static string cl0FunctionBlockHelp_27_0_Text54 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Text54 );

        /// <summary>
        /// Title01 is the only Title member in either group, and 28_0 has none. It sorts after all
        /// the Text members because "Title" follows "Text" ('i' after 'e'), so its place in this
        /// list does not reflect where a caller uses it.
        /// </summary>
        public static string cl0FunctionBlockHelp_27_0_Title01 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_27_0_Title01 );

        /// <summary>
        /// The 28_0 group uses the same layout as 27_0 but with different ranges. Its subtitles run
        /// from SubTitle01 to SubTitle20, twenty in all. Its table has six rows of two cells, and
        /// its Text members stop at Text19.
        /// </summary>
        public static string cl0FunctionBlockHelp_28_0_SubTitle01 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_SubTitle01 );

        public static string cl0FunctionBlockHelp_28_0_SubTitle02 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_SubTitle02 );

        public static string cl0FunctionBlockHelp_28_0_SubTitle03 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_SubTitle03 );

        public static string cl0FunctionBlockHelp_28_0_SubTitle04 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_SubTitle04 );

        public static string cl0FunctionBlockHelp_28_0_SubTitle05 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_SubTitle05 );

        public static string cl0FunctionBlockHelp_28_0_SubTitle06 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_SubTitle06 );

        public static string cl0FunctionBlockHelp_28_0_SubTitle07 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_SubTitle07 );

        public static string cl0FunctionBlockHelp_28_0_SubTitle08 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_SubTitle08 );

        public static string cl0FunctionBlockHelp_28_0_SubTitle09 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_SubTitle09 );

        public static string cl0FunctionBlockHelp_28_0_SubTitle10 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_SubTitle10 );

        public static string cl0FunctionBlockHelp_28_0_SubTitle11 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_SubTitle11 );

        /// <summary>
        /// As in 27_0, the padded numbers make SubTitle09 sort before SubTitle10 through
        /// SubTitle12.
        /// </summary>
        public static string cl0FunctionBlockHelp_28_0_SubTitle12 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_SubTitle12 );

        public static string cl0FunctionBlockHelp_28_0_SubTitle13 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_SubTitle13 );

        public static string cl0FunctionBlockHelp_28_0_SubTitle14 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_SubTitle14 );

        public static string cl0FunctionBlockHelp_28_0_SubTitle15 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_SubTitle15 );

        public static string cl0FunctionBlockHelp_28_0_SubTitle16 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_SubTitle16 );

        public static string cl0FunctionBlockHelp_28_0_SubTitle17 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_SubTitle17 );

        public static string cl0FunctionBlockHelp_28_0_SubTitle18 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_SubTitle18 );

        public static string cl0FunctionBlockHelp_28_0_SubTitle19 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_SubTitle19 );

        /// <summary>
        /// SubTitle20 is the last 28_0 subtitle, and the Table1 cells follow it.
        /// </summary>
        public static string cl0FunctionBlockHelp_28_0_SubTitle20 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_SubTitle20 );

        /// <summary>
        /// The 28_0 table spans rows R1 to R6 with columns C1 and C2, twelve properties from R1_C1
        /// to R6_C2. Only the 28_0 prefix separates these keys from the 27_0 cells with the same
        /// row and column numbers, so copying a line from one group to the other needs the prefix
        /// changed in both places on that line.
        /// </summary>
        public static string cl0FunctionBlockHelp_28_0_Table1_R1_C1 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_Table1_R1_C1 );

        public static string cl0FunctionBlockHelp_28_0_Table1_R1_C2 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_Table1_R1_C2 );

        public static string cl0FunctionBlockHelp_28_0_Table1_R2_C1 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_Table1_R2_C1 );

        public static string cl0FunctionBlockHelp_28_0_Table1_R2_C2 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_Table1_R2_C2 );

        public static string cl0FunctionBlockHelp_28_0_Table1_R3_C1 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_Table1_R3_C1 );

        public static string cl0FunctionBlockHelp_28_0_Table1_R3_C2 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_Table1_R3_C2 );

        /// <summary>
        /// Row 4 of the 28_0 table is read through R4_C1 and then R4_C2, the same row-then-column
        /// pattern used in 27_0.
        /// </summary>
        public static string cl0FunctionBlockHelp_28_0_Table1_R4_C1 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_Table1_R4_C1 );

        public static string cl0FunctionBlockHelp_28_0_Table1_R4_C2 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_Table1_R4_C2 );

        public static string cl0FunctionBlockHelp_28_0_Table1_R5_C1 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_Table1_R5_C1 );

        public static string cl0FunctionBlockHelp_28_0_Table1_R5_C2 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_Table1_R5_C2 );

        public static string cl0FunctionBlockHelp_28_0_Table1_R6_C1 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_Table1_R6_C1 );

        /// <summary>
        /// R6_C2 ends the 28_0 table. Text01 follows, for the same ordinal reason as in 27_0.
        /// </summary>
        public static string cl0FunctionBlockHelp_28_0_Table1_R6_C2 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_Table1_R6_C2 );

        /// <summary>
        /// The 28_0 Text members run from Text01 to Text19, nineteen consecutive properties. Each
        /// passes its own same-named ResourceIds key.
        /// </summary>
        public static string cl0FunctionBlockHelp_28_0_Text01 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_Text01 );

        public static string cl0FunctionBlockHelp_28_0_Text02 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_Text02 );

        public static string cl0FunctionBlockHelp_28_0_Text03 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_Text03 );

        public static string cl0FunctionBlockHelp_28_0_Text04 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_Text04 );

        public static string cl0FunctionBlockHelp_28_0_Text05 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_Text05 );

        public static string cl0FunctionBlockHelp_28_0_Text06 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_Text06 );

        public static string cl0FunctionBlockHelp_28_0_Text07 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_Text07 );

        public static string cl0FunctionBlockHelp_28_0_Text08 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_Text08 );

        public static string cl0FunctionBlockHelp_28_0_Text09 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_Text09 );

        /// <summary>
        /// Text10 comes after Text09 in name order only because of the zero padding. An unpadded
        /// "Text9" would sort after "Text19".
        /// </summary>
        public static string cl0FunctionBlockHelp_28_0_Text10 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_Text10 );

        public static string cl0FunctionBlockHelp_28_0_Text11 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_Text11 );

        public static string cl0FunctionBlockHelp_28_0_Text12 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_Text12 );

        public static string cl0FunctionBlockHelp_28_0_Text13 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_Text13 );

        public static string cl0FunctionBlockHelp_28_0_Text14 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_Text14 );

        public static string cl0FunctionBlockHelp_28_0_Text15 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_Text15 );

        public static string cl0FunctionBlockHelp_28_0_Text16 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_Text16 );

        public static string cl0FunctionBlockHelp_28_0_Text17 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_Text17 );

        public static string cl0FunctionBlockHelp_28_0_Text18 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_Text18 );

        /// <summary>
        /// Text19 is the last member. Like every other property here, it calls GetString on each
        /// read and returns that string without change.
        /// </summary>
        public static string cl0FunctionBlockHelp_28_0_Text19 => ResourcePackage.GetString( ResourceIds.cl0FunctionBlockHelp_28_0_Text19 );
    }
}
