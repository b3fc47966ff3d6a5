/*
 * Supplies string keys for help content as get-only static properties, and each one returns a
 * verbatim literal that matches its own property name character for character. The members sit
 * inside nested partial classes, so other declarations of ResourceHelper and ResourceIds can add
 * keys to the same types. There are no fields, constructors or shared state here. The getters only
 * return their literal, so they can be read in any order and any number of times. Keys are grouped
 * by the two numbers after "Help_", and within a group by the suffixes SubTitle, Table1, Text and
 * Title.
 */
namespace BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources
{
   /// <summary>
   /// Helper Class <see cref="ResourceHelper"/> containing all Ids
   /// </summary>
   public static partial class ResourceHelper
   {
      public static partial class ResourceIds
      {
         /// <summary>
         /// The "2_0" group declares four keys here: Text09, Text10, Text11 and Title01. C# interns
         /// string literals, so repeated reads of a property return the same string instance, and
         /// reference and value comparison agree.
         /// </summary>
         public static string cl0FunctionBlockHelp_2_0_Text09 { get { return @"cl0FunctionBlockHelp_2_0_Text09";} }
         
         /// <summary>
         /// Numeric suffixes are zero-padded to two digits, as in "Text09" and "Text10". The
         /// literal must keep that padding, because "Text9" would be a different key.
         /// </summary>
         public static string cl0FunctionBlockHelp_2_0_Text10 { get { return @"cl0FunctionBlockHelp_2_0_Text10";} }
         
         public static string cl0FunctionBlockHelp_2_0_Text11 { get { return @"cl0FunctionBlockHelp_2_0_Text11";} }
         
         /// <summary>
         /// Title01 comes after the Text keys. Within each group, members are listed alphabetically
         /// by suffix: SubTitle, then Table1, then Text, then Title.
         /// </summary>
         public static string cl0FunctionBlockHelp_2_0_Title01 { get { return @"cl0FunctionBlockHelp_2_0_Title01";} }
         
         /// <summary>
         /// The "20_0" group opens with three SubTitle keys, numbered 01 to 03. The compiler does
         /// not tie a property's name to its literal. If either one is edited without the other,
         /// the name reads as one key while the value returned is another.
         /// </summary>
         public static string cl0FunctionBlockHelp_20_0_SubTitle01 { get { return @"cl0FunctionBlockHelp_20_0_SubTitle01";} }
         
         public static string cl0FunctionBlockHelp_20_0_SubTitle02 { get { return @"cl0FunctionBlockHelp_20_0_SubTitle02";} }
         
         public static string cl0FunctionBlockHelp_20_0_SubTitle03 { get { return @"cl0FunctionBlockHelp_20_0_SubTitle03";} }
         
         /// <summary>
         /// Table1 keys come in pairs for each row. Every R number has both a C1 and a C2 key, here
         /// for R1 through R5, which gives ten keys. A new row keeps this pattern only if both its
         /// C1 and C2 properties are added.
         /// </summary>
         public static string cl0FunctionBlockHelp_20_0_Table1_R1_C1 { get { return @"cl0FunctionBlockHelp_20_0_Table1_R1_C1";} }
         
         public static string cl0FunctionBlockHelp_20_0_Table1_R1_C2 { get { return @"cl0FunctionBlockHelp_20_0_Table1_R1_C2";} }
         
         public static string cl0FunctionBlockHelp_20_0_Table1_R2_C1 { get { return @"cl0FunctionBlockHelp_20_0_Table1_R2_C1";} }
         
         public static string cl0FunctionBlockHelp_20_0_Table1_R2_C2 { get { return @"cl0FunctionBlockHelp_20_0_Table1_R2_C2";} }
         
         public static string cl0FunctionBlockHelp_20_0_Table1_R3_C1 { get { return @"cl0FunctionBlockHelp_20_0_Table1_R3_C1";} }
         
         public static string cl0FunctionBlockHelp_20_0_Table1_R3_C2 { get { return @"cl0FunctionBlockHelp_20_0_Table1_R3_C2";} }
         
         public static string cl0FunctionBlockHelp_20_0_Table1_R4_C1 { get { return @"cl0FunctionBlockHelp_20_0_Table1_R4_C1";} }
         
         public static string cl0FunctionBlockHelp_20_0_Table1_R4_C2 { get { return @"cl0FunctionBlockHelp_20_0_Table1_R4_C2";} }
         
         public static string cl0FunctionBlockHelp_20_0_Table1_R5_C1 { get { return @"cl0FunctionBlockHelp_20_0_Table1_R5_C1";} }
         
         public static string cl0FunctionBlockHelp_20_0_Table1_R5_C2 { get { return @"cl0FunctionBlockHelp_20_0_Table1_R5_C2";} }
         
         /// <summary>
         /// Six Text keys, Text01 to Text06, follow the Table1 keys of "20_0".
         /// </summary>
         public static string cl0FunctionBlockHelp_20_0_Text01 { get { return @"cl0FunctionBlockHelp_20_0_Text01";} }
         
         public static string cl0FunctionBlockHelp_20_0_Text02 { get { return @"cl0FunctionBlockHelp_20_0_Text02";} }
         
         public static string cl0FunctionBlockHelp_20_0_Text03 { get { return @"cl0FunctionBlockHelp_20_0_Text03";} }
         
         public static string cl0FunctionBlockHelp_20_0_Text04 { get { return @"cl0FunctionBlockHelp_20_0_Text04";} }
         
         public static string cl0FunctionBlockHelp_20_0_Text05 { get { return @"cl0FunctionBlockHelp_20_0_Text05";} }
         
         public static string cl0FunctionBlockHelp_20_0_Text06 { get { return @"cl0FunctionBlockHelp_20_0_Text06";} }
         
         /// <summary>
         /// Each value is a compile-time literal returned from a property getter rather than a
         /// const field, so callers read it through a property access. The value is still fixed,
         /// with no caching or lazy setup.
         /// </summary>
         public static string cl0FunctionBlockHelp_20_0_Title01 { get { return @"cl0FunctionBlockHelp_20_0_Title01";} }
         
         /// <summary>
         /// "20_1" repeats the shape of "20_0": three SubTitle keys, then a Table1 block with rows
         /// R1 to R5, each having C1 and C2.
         /// </summary>
         public static string cl0FunctionBlockHelp_20_1_SubTitle01 { get { return @"cl0FunctionBlockHelp_20_1_SubTitle01";} }
         
         public static string cl0FunctionBlockHelp_20_1_SubTitle02 { get { return @"cl0FunctionBlockHelp_20_1_SubTitle02";} }
         
         public static string cl0FunctionBlockHelp_20_1_SubTitle03 { get { return @"cl0FunctionBlockHelp_20_1_SubTitle03";} }
         
         public static string cl0FunctionBlockHelp_20_1_Table1_R1_C1 { get { return @"cl0FunctionBlockHelp_20_1_Table1_R1_C1";} }
         
         public static string cl0FunctionBlockHelp_20_1_Table1_R1_C2 { get { return @"cl0FunctionBlockHelp_20_1_Table1_R1_C2";} }
         
         public static string cl0FunctionBlockHelp_20_1_Table1_R2_C1 { get { return @"cl0FunctionBlockHelp_20_1_Table1_R2_C1";} }
         
         public static string cl0FunctionBlockHelp_20_1_Table1_R2_C2 { get { return @"cl0FunctionBlockHelp_20_1_Table1_R2_C2";} }
         
         public static string cl0FunctionBlockHelp_20_1_Table1_R3_C1 { get { return @"cl0FunctionBlockHelp_20_1_Table1_R3_C1";} }
         
         public static string cl0FunctionBlockHelp_20_1_Table1_R3_C2 { get { return @"cl0FunctionBlockHelp_20_1_Table1_R3_C2";} }
         
         public static string cl0FunctionBlockHelp_20_1_Table1_R4_C1 { get { return @"cl0FunctionBlockHelp_20_1_Table1_R4_C1";} }
         
         public static string cl0FunctionBlockHelp_20_1_Table1_R4_C2 { get { return @"cl0FunctionBlockHelp_20_1_Table1_R4_C2";} }
         
         public static string cl0FunctionBlockHelp_20_1_Table1_R5_C1 { get { return @"cl0FunctionBlockHelp_20_1_Table1_R5_C1";} }
         
         public static string cl0FunctionBlockHelp_20_1_Table1_R5_C2 { get { return @"cl0FunctionBlockHelp_20_1_Table1_R5_C2";} }
         
         /// <summary>
         /// This group differs from "20_0" in its Text count, which stops at Text05. The groups do
         /// not share a fixed number of Text keys, so code that steps through suffixes cannot
         /// assume one.
         /// </summary>
         public static string cl0FunctionBlockHelp_20_1_Text01 { get { return @"cl0FunctionBlockHelp_20_1_Text01";} }
         
         public static string cl0FunctionBlockHelp_20_1_Text02 { get { return @"cl0FunctionBlockHelp_20_1_Text02";} }
         
         public static string cl0FunctionBlockHelp_20_1_Text03 { get { return @"cl0FunctionBlockHelp_20_1_Text03";} }
         
         public static string cl0FunctionBlockHelp_20_1_Text04 { get { return @"cl0FunctionBlockHelp_20_1_Text04";} }
         
         public static string cl0FunctionBlockHelp_20_1_Text05 { get { return @"cl0FunctionBlockHelp_20_1_Text05";} }
         
         /// <summary>
         /// Title01 closes "20_1".
         /// </summary>
         public static string cl0FunctionBlockHelp_20_1_Title01 { get { return @"cl0FunctionBlockHelp_20_1_Title01";} }
         
         /// <summary>
         /// "20_2" again has SubTitle01 to SubTitle03 and the same ten Table1 keys, R1_C1 through
         /// R5_C2.
         /// </summary>
         public static string cl0FunctionBlockHelp_20_2_SubTitle01 { get { return @"cl0FunctionBlockHelp_20_2_SubTitle01";} }
         
         public static string cl0FunctionBlockHelp_20_2_SubTitle02 { get { return @"cl0FunctionBlockHelp_20_2_SubTitle02";} }
         
         public static string cl0FunctionBlockHelp_20_2_SubTitle03 { get { return @"cl0FunctionBlockHelp_20_2_SubTitle03";} }
         
         public static string cl0FunctionBlockHelp_20_2_Table1_R1_C1 { get { return @"cl0FunctionBlockHelp_20_2_Table1_R1_C1";} }
         
         public static string cl0FunctionBlockHelp_20_2_Table1_R1_C2 { get { return @"cl0FunctionBlockHelp_20_2_Table1_R1_C2";} }
         
         public static string cl0FunctionBlockHelp_20_2_Table1_R2_C1 { get { return @"cl0FunctionBlockHelp_20_2_Table1_R2_C1";} }
         
         public static string cl0FunctionBlockHelp_20_2_Table1_R2_C2 { get { return @"cl0FunctionBlockHelp_20_2_Table1_R2_C2";} }
         
         public static string cl0FunctionBlockHelp_20_2_Table1_R3_C1 { get { return @"cl0FunctionBlockHelp_20_2_Table1_R3_C1";} }
         
         public static string cl0FunctionBlockHelp_20_2_Table1_R3_C2 { get { return @"cl0FunctionBlockHelp_20_2_Table1_R3_C2";} }
         
         public static string cl0FunctionBlockHelp_20_2_Table1_R4_C1 { get { return @"cl0FunctionBlockHelp_20_2_Table1_R4_C1";} }
         
         public static string cl0FunctionBlockHelp_20_2_Table1_R4_C2 { get { return @"cl0FunctionBlockHelp_20_2_Table1_R4_C2";} }
         
         public static string cl0FunctionBlockHelp_20_2_Table1_R5_C1 { get { return @"cl0FunctionBlockHelp_20_2_Table1_R5_C1";} }
         
         public static string cl0FunctionBlockHelp_20_2_Table1_R5_C2 { get { return @"cl0FunctionBlockHelp_20_2_Table1_R5_C2";} }
         
         /// <summary>
         /// "20_2" has only four Text keys, Text01 to Text04, which is the fewest of the "20_x"
         /// groups here.
         /// </summary>
         public static string cl0FunctionBlockHelp_20_2_Text01 { get { return @"cl0FunctionBlockHelp_20_2_Text01";} }
         
         public static string cl0FunctionBlockHelp_20_2_Text02 { get { return @"cl0FunctionBlockHelp_20_2_Text02";} }
         
         public static string cl0FunctionBlockHelp_20_2_Text03 { get { return @"cl0FunctionBlockHelp_20_2_Text03";} }
         
         public static string cl0FunctionBlockHelp_20_2_Text04 { get { return @"cl0FunctionBlockHelp_20_2_Text04";} }
         
         /// <summary>
         /// Title01 closes "20_2", as it closes each of the "20_x" groups.
         /// </summary>
         public static string cl0FunctionBlockHelp_20_2_Title01 { get { return @"cl0FunctionBlockHelp_20_2_Title01";} }
         
         /// <summary>
         /// "20_3" is the first "20_x" group with a fourth SubTitle key. Its Table1 block keeps
         /// five rows.
         /// </summary>
         public static string cl0FunctionBlockHelp_20_3_SubTitle01 { get { return @"cl0FunctionBlockHelp_20_3_SubTitle01";} }
         
         public static string cl0FunctionBlockHelp_20_3_SubTitle02 { get { return @"cl0FunctionBlockHelp_20_3_SubTitle02";} }
         
         public static string cl0FunctionBlockHelp_20_3_SubTitle03 { get { return @"cl0FunctionBlockHelp_20_3_SubTitle03";} }
         
         public static string cl0FunctionBlockHelp_20_3_SubTitle04 { get { return @"cl0FunctionBlockHelp_20_3_SubTitle04";} }
         
         /// <summary>
         /// As in the other "20_x" groups, rows R1 to R5 each carry a C1 and a C2 key, ten in all.
         /// </summary>
         public static string cl0FunctionBlockHelp_20_3_Table1_R1_C1 { get { return @"cl0FunctionBlockHelp_20_3_Table1_R1_C1";} }
         
         public static string cl0FunctionBlockHelp_20_3_Table1_R1_C2 { get { return @"cl0FunctionBlockHelp_20_3_Table1_R1_C2";} }
         
         public static string cl0FunctionBlockHelp_20_3_Table1_R2_C1 { get { return @"cl0FunctionBlockHelp_20_3_Table1_R2_C1";} }
         
         public static string cl0FunctionBlockHelp_20_3_Table1_R2_C2 { get { return @"cl0FunctionBlockHelp_20_3_Table1_R2_C2";} }
         
         public static string cl0FunctionBlockHelp_20_3_Table1_R3_C1 { get { return @"cl0FunctionBlockHelp_20_3_Table1_R3_C1";} }
         
         public static string cl0FunctionBlockHelp_20_3_Table1_R3_C2 { get { return @"cl0FunctionBlockHelp_20_3_Table1_R3_C2";} }
         
         public static string cl0FunctionBlockHelp_20_3_Table1_R4_C1 { get { return @"cl0FunctionBlockHelp_20_3_Table1_R4_C1";} }
         
         public static string cl0FunctionBlockHelp_20_3_Table1_R4_C2 { get { return @"cl0FunctionBlockHelp_20_3_Table1_R4_C2";} }
         
         public static string cl0FunctionBlockHelp_20_3_Table1_R5_C1 { get { return @"cl0FunctionBlockHelp_20_3_Table1_R5_C1";} }
         
         public static string cl0FunctionBlockHelp_20_3_Table1_R5_C2 { get { return @"cl0FunctionBlockHelp_20_3_Table1_R5_C2";} }
         
         /// <summary>
         /// Six Text keys, Text01 to Text06, the same count as "20_0".
         /// </summary>
         public static string cl0FunctionBlockHelp_20_3_Text01 { get { return @"cl0FunctionBlockHelp_20_3_Text01";} }
         
         public static string cl0FunctionBlockHelp_20_3_Text02 { get { return @"cl0FunctionBlockHelp_20_3_Text02";} }
         
         public static string cl0FunctionBlockHelp_20_3_Text03 { get { return @"cl0FunctionBlockHelp_20_3_Text03";} }
         
         public static string cl0FunctionBlockHelp_20_3_Text04 { get { return @"cl0FunctionBlockHelp_20_3_Text04";} }
         
         public static string cl0FunctionBlockHelp_20_3_Text05 { get { return @"cl0FunctionBlockHelp_20_3_Text05";} }
         
         public static string cl0FunctionBlockHelp_20_3_Text06 { get { return @"cl0FunctionBlockHelp_20_3_Text06";} }
         
         /// <summary>
         /// Title01 ends "20_3" and the "20_x" run of groups.
         /// </summary>
         public static string cl0FunctionBlockHelp_20_3_Title01 { get { return @"cl0FunctionBlockHelp_20_3_Title01";} }
         
         /// <summary>
         /// "21_0" has five SubTitle keys, more than any "20_x" group.
         /// </summary>
         public static string cl0FunctionBlockHelp_21_0_SubTitle01 { get { return @"cl0FunctionBlockHelp_21_0_SubTitle01";} }
         
         public static string cl0FunctionBlockHelp_21_0_SubTitle02 { get { return @"cl0FunctionBlockHelp_21_0_SubTitle02";} }
         
         public static string cl0FunctionBlockHelp_21_0_SubTitle03 { get { return @"cl0FunctionBlockHelp_21_0_SubTitle03";} }
         
         public static string cl0FunctionBlockHelp_21_0_SubTitle04 { get { return @"cl0FunctionBlockHelp_21_0_SubTitle04";} }
         
         public static string cl0FunctionBlockHelp_21_0_SubTitle05 { get { return @"cl0FunctionBlockHelp_21_0_SubTitle05";} }
         
         /// <summary>
         /// Its Table1 block runs to R7, so it holds fourteen keys from R1_C1 through R7_C2. There
         /// is still one C1 and one C2 key per row.
         /// </summary>
         public static string cl0FunctionBlockHelp_21_0_Table1_R1_C1 { get { return @"cl0FunctionBlockHelp_21_0_Table1_R1_C1";} }
         
         public static string cl0FunctionBlockHelp_21_0_Table1_R1_C2 { get { return @"cl0FunctionBlockHelp_21_0_Table1_R1_C2";} }
         
         public static string cl0FunctionBlockHelp_21_0_Table1_R2_C1 { get { return @"cl0FunctionBlockHelp_21_0_Table1_R2_C1";} }
         
         public static string cl0FunctionBlockHelp_21_0_Table1_R2_C2 { get { return @"cl0FunctionBlockHelp_21_0_Table1_R2_C2";} }
         
         public static string cl0FunctionBlockHelp_21_0_Table1_R3_C1 { get { return @"cl0FunctionBlockHelp_21_0_Table1_R3_C1";} }
         
         public static string cl0FunctionBlockHelp_21_0_Table1_R3_C2 { get { return @"cl0FunctionBlockHelp_21_0_Table1_R3_C2";} }
         
         public static string cl0FunctionBlockHelp_21_0_Table1_R4_C1 { get { return @"cl0FunctionBlockHelp_21_0_Table1_R4_C1";} }
         
         public static string cl0FunctionBlockHelp_21_0_Table1_R4_C2 { get { return @"cl0FunctionBlockHelp_21_0_Table1_R4_C2";} }
         
         public static string cl0FunctionBlockHelp_21_0_Table1_R5_C1 { get { return @"cl0FunctionBlockHelp_21_0_Table1_R5_C1";} }
         
         public static string cl0FunctionBlockHelp_21_0_Table1_R5_C2 { get { return @"cl0FunctionBlockHelp_21_0_Table1_R5_C2";} }
         
         public static string cl0FunctionBlockHelp_21_0_Table1_R6_C1 { get { return @"cl0FunctionBlockHelp_21_0_Table1_R6_C1";} }
         
         public static string cl0FunctionBlockHelp_21_0_Table1_R6_C2 { get { return @"cl0FunctionBlockHelp_21_0_Table1_R6_C2";} }
         
         public static string cl0FunctionBlockHelp_21_0_Table1_R7_C1 { get { return @"cl0FunctionBlockHelp_21_0_Table1_R7_C1";} }
         
         public static string cl0FunctionBlockHelp_21_0_Table1_R7_C2 { get { return @"cl0FunctionBlockHelp_21_0_Table1_R7_C2";} }
         
         /// <summary>
         /// "21_0" has fifteen Text keys, Text01 to Text15. Every suffix in this file uses two
         /// digits, so keys below 10 carry a leading zero and keys from 10 upward do not.
         /// </summary>
         public static string cl0FunctionBlockHelp_21_0_Text01 { get { return @"cl0FunctionBlockHelp_21_0_Text01";} }
         
         public static string cl0FunctionBlockHelp_21_0_Text02 { get { return @"cl0FunctionBlockHelp_21_0_Text02";} }
         
         public static string cl0FunctionBlockHelp_21_0_Text03 { get { return @"cl0FunctionBlockHelp_21_0_Text03";} }
         
         public static string cl0FunctionBlockHelp_21_0_Text04 { get { return @"cl0FunctionBlockHelp_21_0_Text04";} }
         
         public static string cl0FunctionBlockHelp_21_0_Text05 { get { return @"cl0FunctionBlockHelp_21_0_Text05";} }
         
         public static string cl0FunctionBlockHelp_21_0_Text06 { get { return @"cl0FunctionBlockHelp_21_0_Text06";} }
         
         public static string cl0FunctionBlockHelp_21_0_Text07 { get { return @"cl0FunctionBlockHelp_21_0_Text07";} }
         
         public static string cl0FunctionBlockHelp_21_0_Text08 { get { return @"cl0FunctionBlockHelp_21_0_Text08";} }
         
         public static string cl0FunctionBlockHelp_21_0_Text09 { get { return @"cl0FunctionBlockHelp_21_0_Text09";} }
         
         public static string cl0FunctionBlockHelp_21_0_Text10 { get { return @"cl0FunctionBlockHelp_21_0_Text10";} }
         
         public static string cl0FunctionBlockHelp_21_0_Text11 { get { return @"cl0FunctionBlockHelp_21_0_Text11";} }
         
         public static string cl0FunctionBlockHelp_21_0_Text12 { get { return @"cl0FunctionBlockHelp_21_0_Text12";} }
         
         public static string cl0FunctionBlockHelp_21_0_Text13 { get { return @"cl0FunctionBlockHelp_21_0_Text13";} }
         
         public static string cl0FunctionBlockHelp_21_0_Text14 { get { return @"cl0FunctionBlockHelp_21_0_Text14";} }
         
         public static string cl0FunctionBlockHelp_21_0_Text15 { get { return @"cl0FunctionBlockHelp_21_0_Text15";} }
         
         /// <summary>
         /// Title01 ends "21_0".
         /// </summary>
         public static string cl0FunctionBlockHelp_21_0_Title01 { get { return @"cl0FunctionBlockHelp_21_0_Title01";} }
         
         /// <summary>
         /// "23_0" is the largest group here, with nineteen SubTitle keys from SubTitle01 to
         /// SubTitle19.
         /// </summary>
         public static string cl0FunctionBlockHelp_23_0_SubTitle01 { get { return @"cl0FunctionBlockHelp_23_0_SubTitle01";} }
         
         public static string cl0FunctionBlockHelp_23_0_SubTitle02 { get { return @"cl0FunctionBlockHelp_23_0_SubTitle02";} }
         
         public static string cl0FunctionBlockHelp_23_0_SubTitle03 { get { return @"cl0FunctionBlockHelp_23_0_SubTitle03";} }
         
         public static string cl0FunctionBlockHelp_23_0_SubTitle04 { get { return @"cl0FunctionBlockHelp_23_0_SubTitle04";} }
         
         public static string cl0FunctionBlockHelp_23_0_SubTitle05 { get { return @"cl0FunctionBlockHelp_23_0_SubTitle05";} }
         
         public static string cl0FunctionBlockHelp_23_0_SubTitle06 { get { return @"cl0FunctionBlockHelp_23_0_SubTitle06";} }
         
         public static string cl0FunctionBlockHelp_23_0_SubTitle07 { get { return @"cl0FunctionBlockHelp_23_0_SubTitle07";} }
         
         public static string cl0FunctionBlockHelp_23_0_SubTitle08 { get { return @"cl0FunctionBlockHelp_23_0_SubTitle08";} }
         
         public static string cl0FunctionBlockHelp_23_0_SubTitle09 { get { return @"cl0FunctionBlockHelp_23_0_SubTitle09";} }
         
         public static string cl0FunctionBlockHelp_23_0_SubTitle10 { get { return @"cl0FunctionBlockHelp_23_0_SubTitle10";} }
         
         public static string cl0FunctionBlockHelp_23_0_SubTitle11 { get { return @"cl0FunctionBlockHelp_23_0_SubTitle11";} }
         
         public static string cl0FunctionBlockHelp_23_0_SubTitle12 { get { return @"cl0FunctionBlockHelp_23_0_SubTitle12";} }
         
         public static string cl0FunctionBlockHelp_23_0_SubTitle13 { get { return @"cl0FunctionBlockHelp_23_0_SubTitle13";} }
         
         public static string cl0FunctionBlockHelp_23_0_SubTitle14 { get { return @"cl0FunctionBlockHelp_23_0_SubTitle14";} }
         
         public static string cl0FunctionBlockHelp_23_0_SubTitle15 { get { return @"cl0FunctionBlockHelp_23_0_SubTitle15";} }
         
         public static string cl0FunctionBlockHelp_23_0_SubTitle16 { get { return @"cl0FunctionBlockHelp_23_0_SubTitle16";} }
         
         public static string cl0FunctionBlockHelp_23_0_SubTitle17 { get { return @"cl0FunctionBlockHelp_23_0_SubTitle17";} }
         
         public static string cl0FunctionBlockHelp_23_0_SubTitle18 { get { return @"cl0FunctionBlockHelp_23_0_SubTitle18";} }
         
         public static string cl0FunctionBlockHelp_23_0_SubTitle19 { get { return @"cl0FunctionBlockHelp_23_0_SubTitle19";} }
         
         /// <summary>
         /// Its Table1 block has six rows, R1 to R6, each with C1 and C2, for twelve keys in all.
         /// </summary>
         public static string cl0FunctionBlockHelp_23_0_Table1_R1_C1 { get { return @"cl0FunctionBlockHelp_23_0_Table1_R1_C1";} }
         
         public static string cl0FunctionBlockHelp_23_0_Table1_R1_C2 { get { return @"cl0FunctionBlockHelp_23_0_Table1_R1_C2";} }
         
         public static string cl0FunctionBlockHelp_23_0_Table1_R2_C1 { get { return @"cl0FunctionBlockHelp_23_0_Table1_R2_C1";} }
         
         public static string cl0FunctionBlockHelp_23_0_Table1_R2_C2 { get { return @"cl0FunctionBlockHelp_23_0_Table1_R2_C2";} }
         
         public static string cl0FunctionBlockHelp_23_0_Table1_R3_C1 { get { return @"cl0FunctionBlockHelp_23_0_Table1_R3_C1";} }
         
         public static string cl0FunctionBlockHelp_23_0_Table1_R3_C2 { get { return @"cl0FunctionBlockHelp_23_0_Table1_R3_C2";} }
         
         public static string cl0FunctionBlockHelp_23_0_Table1_R4_C1 { get { return @"cl0FunctionBlockHelp_23_0_Table1_R4_C1";} }
         
         public static string cl0FunctionBlockHelp_23_0_Table1_R4_C2 { get { return @"cl0FunctionBlockHelp_23_0_Table1_R4_C2";} }
         
         public static string cl0FunctionBlockHelp_23_0_Table1_R5_C1 { get { return @"cl0FunctionBlockHelp_23_0_Table1_R5_C1";} }
         
         public static string cl0FunctionBlockHelp_23_0_Table1_R5_C2 { get { return @"cl0FunctionBlockHelp_23_0_Table1_R5_C2";} }
         
         public static string cl0FunctionBlockHelp_23_0_Table1_R6_C1 { get { return @"cl0FunctionBlockHelp_23_0_Table1_R6_C1";} }
         
         public static string cl0FunctionBlockHelp_23_0_Table1_R6_C2 { get { return @"cl0FunctionBlockHelp_23_0_Table1_R6_C2";} }
         
         /// <summary>
         /// Thirty-seven Text keys follow, Text01 to Text37. Each one again returns a literal
         /// identical to its own name.
         /// </summary>
         public static string cl0FunctionBlockHelp_23_0_Text01 { get { return @"cl0FunctionBlockHelp_23_0_Text01";} }
         
         public static string cl0FunctionBlockHelp_23_0_Text02 { get { return @"cl0FunctionBlockHelp_23_0_Text02";} }
         
         public static string cl0FunctionBlockHelp_23_0_Text03 { get { return @"cl0FunctionBlockHelp_23_0_Text03";} }
         
         public static string cl0FunctionBlockHelp_23_0_Text04 { get { return @"cl0FunctionBlockHelp_23_0_Text04";} }
         
         public static string cl0FunctionBlockHelp_23_0_Text05 { get { return @"cl0FunctionBlockHelp_23_0_Text05";} }
         
         public static string cl0FunctionBlockHelp_23_0_Text06 { get { return @"cl0FunctionBlockHelp_23_0_Text06";} }
         
         public static string cl0FunctionBlockHelp_23_0_Text07 { get { return @"cl0FunctionBlockHelp_23_0_Text07";} }
         
         public static string cl0FunctionBlockHelp_23_0_Text08 { get { return @"cl0FunctionBlockHelp_23_0_Text08";} }
         
         public static string cl0FunctionBlockHelp_23_0_Text09 { get { return @"cl0FunctionBlockHelp_23_0_Text09";} }
         
         public static string cl0FunctionBlockHelp_23_0_Text10 { get { return @"cl0FunctionBlockHelp_23_0_Text10";} }
         
         public static string cl0FunctionBlockHelp_23_0_Text11 { get { return @"cl0FunctionBlockHelp_23_0_Text11";} }
         
         public static string cl0FunctionBlockHelp_23_0_Text12 { get { return @"cl0FunctionBlockHelp_23_0_Text12";} }
         
         public static string cl0FunctionBlockHelp_23_0_Text13 { get { return @"cl0FunctionBlockHelp_23_0_Text13";} }
         
         public static string cl0FunctionBlockHelp_23_0_Text14 { get { return @"cl0FunctionBlockHelp_23_0_Text14";} }
         
         public static string cl0FunctionBlockHelp_23_0_Text15 { get { return @"cl0FunctionBlockHelp_23_0_Text15";} }
         
         public static string cl0FunctionBlockHelp_23_0_Text16 { get { return @"cl0FunctionBlockHelp_23_0_Text16";} }
         
         public static string cl0FunctionBlockHelp_23_0_Text17 { get { return @"cl0FunctionBlockHelp_23_0_Text17";} }
         
         public static string cl0FunctionBlockHelp_23_0_Text18 { get { return @"cl0FunctionBlockHelp_23_0_Text18";} }
         
         public static string cl0FunctionBlockHelp_23_0_Text19 { get { return @"cl0FunctionBlockHelp_23_0_Text19";} }
         
         public static string cl0FunctionBlockHelp_23_0_Text20 { get { return @"cl0FunctionBlockHelp_23_0_Text20";} }
         
         public static string cl0FunctionBlockHelp_23_0_Text21 { get { return @"cl0FunctionBlockHelp_23_0_Text21";} }
         
         public static string cl0FunctionBlockHelp_23_0_Text22 { get { return @"cl0FunctionBlockHelp_23_0_Text22";} }
         
         public static string cl0FunctionBlockHelp_23_0_Text23 { get { return @"cl0FunctionBlockHelp_23_0_Text23";} }
         
         public static string cl0FunctionBlockHelp_23_0_Text24 { get { return @"cl0FunctionBlockHelp_23_0_Text24";} }
         
         public static string cl0FunctionBlockHelp_23_0_Text25 { get { return @"cl0FunctionBlockHelp_23_0_Text25";} }
         
         public static string cl0FunctionBlockHelp_23_0_Text26 { get { return @"cl0FunctionBlockHelp_23_0_Text26";} }
         
         public static string cl0FunctionBlockHelp_23_0_Text27 { get { return @"cl0FunctionBlockHelp_23_0_Text27";} }
         
         public static string cl0FunctionBlockHelp_23_0_Text28 { get { return @"cl0FunctionBlockHelp_23_0_Text28";} }
         
         public static string cl0FunctionBlockHelp_23_0_Text29 { get { return @"cl0FunctionBlockHelp_23_0_Text29";} }
         
         public static string cl0FunctionBlockHelp_23_0_Text30 { get { return @"cl0FunctionBlockHelp_23_0_Text30";} }
         
         public static string cl0FunctionBlockHelp_23_0_Text31 { get { return @"cl0FunctionBlockHelp_23_0_Text31";} }
         
         public static string cl0FunctionBlockHelp_23_0_Text32 { get { return @"cl0FunctionBlockHelp_23_0_Text32";} }
         
         public static string cl0FunctionBlockHelp_23_0_Text33 { get { return @"cl0FunctionBlockHelp_23_0_Text33";} }
         
         public static string cl0FunctionBlockHelp_23_0_Text34 { get { return @"cl0FunctionBlockHelp_23_0_Text34";} }
         
         public static string cl0FunctionBlockHelp_23_0_Text35 { get { return @"cl0FunctionBlockHelp_23_0_Text35";} }
         
         public static string cl0FunctionBlockHelp_23_0_Text36 { get { return @"cl0FunctionBlockHelp_23_0_Text36";} }
         
         /// <summary>
         /// Text37 is the last member declared in ResourceIds here, and the partial class ends
         /// after it.
         /// </summary>
         public static string cl0FunctionBlockHelp_23_0_Text37 { get { return @"cl0FunctionBlockHelp_23_0_Text37";} }
         
      }
   }
}
