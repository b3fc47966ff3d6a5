/*
 * Exposes a set of read-only static string properties whose getters each return a literal
 * identical to the property's own name, so callers refer to a key through a checked identifier but
 * receive the plain key text. The properties sit in ResourceIds, nested inside the static
 * ResourceHelper, and hold no state, so no call order matters. Every name follows one scheme: a
 * shared prefix, a two-digit group number, a 0, then a part such as SubTitle, Table, Text or
 * Title. The entries are listed in ordinal order of that full name.
 */
namespace BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources
{
  public static partial class ResourceHelper
  {
    public static partial class ResourceIds
    {
      /// <summary>
      /// In this listing, group 40 has keys Text32 through Text43 and then Title01. The two-digit
      /// suffix keeps ordinal and numeric order in step: Text39 sorts before Text40 just as 39
      /// comes before 40, and zero padding does the same for the 01 to 09 keys of later groups.
      /// </summary>
      public static string cl0FunctionBlockHelp_40_0_Text32 { get { return "cl0FunctionBlockHelp_40_0_Text32"; } }
      /// <summary>
      /// No getter builds a string at run time. Each one returns a constant literal, and C# interns
      /// literals, so two reads of the same property give the same instance without allocating.
      /// </summary>
      public static string cl0FunctionBlockHelp_40_0_Text33 { get { return "cl0FunctionBlockHelp_40_0_Text33"; } }
      /// <summary>
      /// Every entry keeps one rule: the returned literal equals the identifier character for
      /// character, case included. A rename that changes only the identifier leaves the literal as
      /// it was, and the two then differ.
      /// </summary>
      public static string cl0FunctionBlockHelp_40_0_Text34 { get { return "cl0FunctionBlockHelp_40_0_Text34"; } }
      public static string cl0FunctionBlockHelp_40_0_Text35 { get { return "cl0FunctionBlockHelp_40_0_Text35"; } }
      /// <summary>
      /// None of these properties can return null or an empty string, because each returns a fixed
      /// non-empty literal. A caller therefore needs no null check on the key itself.
      /// </summary>
      public static string cl0FunctionBlockHelp_40_0_Text36 { get { return "cl0FunctionBlockHelp_40_0_Text36"; } }
      public static string cl0FunctionBlockHelp_40_0_Text37 { get { return "cl0FunctionBlockHelp_40_0_Text37"; } }
      public static string cl0FunctionBlockHelp_40_0_Text38 { get { return "cl0FunctionBlockHelp_40_0_Text38"; } }
      public static string cl0FunctionBlockHelp_40_0_Text39 { get { return "cl0FunctionBlockHelp_40_0_Text39"; } }
      public static string cl0FunctionBlockHelp_40_0_Text40 { get { return "cl0FunctionBlockHelp_40_0_Text40"; } }
      public static string cl0FunctionBlockHelp_40_0_Text41 { get { return "cl0FunctionBlockHelp_40_0_Text41"; } }
      public static string cl0FunctionBlockHelp_40_0_Text42 { get { return "cl0FunctionBlockHelp_40_0_Text42"; } }
      public static string cl0FunctionBlockHelp_40_0_Text43 { get { return "cl0FunctionBlockHelp_40_0_Text43"; } }
      /// <summary>
      /// Title01 follows every Text key of its group because ordinal comparison reaches the second
      /// letter and 'i' (0x69) is greater than 'e' (0x65). As a result, each group's title closes
      /// its run rather than opening it.
      /// </summary>
      public static string cl0FunctionBlockHelp_40_0_Title01 { get { return "cl0FunctionBlockHelp_40_0_Title01"; } }
      /// <summary>
      /// Group 41's subtitles come first within the group because 'S' sorts before 'T', which puts
      /// SubTitle ahead of Table, Text and Title. This group has four of them, numbered 01 to 04.
      /// </summary>
      public static string cl0FunctionBlockHelp_41_0_SubTitle01 { get { return "cl0FunctionBlockHelp_41_0_SubTitle01"; } }
      public static string cl0FunctionBlockHelp_41_0_SubTitle02 { get { return "cl0FunctionBlockHelp_41_0_SubTitle02"; } }
      public static string cl0FunctionBlockHelp_41_0_SubTitle03 { get { return "cl0FunctionBlockHelp_41_0_SubTitle03"; } }
      public static string cl0FunctionBlockHelp_41_0_SubTitle04 { get { return "cl0FunctionBlockHelp_41_0_SubTitle04"; } }
      /// <summary>
      /// Table keys encode row and column as R and C followed by unpadded numbers. For Table1 of
      /// group 41, rows 1 and 2 have keys for C1 and C2, so the cells do not form a full rectangle.
      /// </summary>
      public static string cl0FunctionBlockHelp_41_0_Table1_R1_C1 { get { return "cl0FunctionBlockHelp_41_0_Table1_R1_C1"; } }
      public static string cl0FunctionBlockHelp_41_0_Table1_R1_C2 { get { return "cl0FunctionBlockHelp_41_0_Table1_R1_C2"; } }
      public static string cl0FunctionBlockHelp_41_0_Table1_R2_C1 { get { return "cl0FunctionBlockHelp_41_0_Table1_R2_C1"; } }
      public static string cl0FunctionBlockHelp_41_0_Table1_R2_C2 { get { return "cl0FunctionBlockHelp_41_0_Table1_R2_C2"; } }
      public static string cl0FunctionBlockHelp_41_0_Table1_R3_C1 { get { return "cl0FunctionBlockHelp_41_0_Table1_R3_C1"; } }
      /// <summary>
      /// Rows 4 and 5, like row 3, have only a C1 key. Row numbers are single digits throughout, so
      /// unpadded ordinal order still matches numeric order: R1 through R5 sort in sequence,
      /// whereas a row 10 would sort between R1 and R2.
      /// </summary>
      public static string cl0FunctionBlockHelp_41_0_Table1_R4_C1 { get { return "cl0FunctionBlockHelp_41_0_Table1_R4_C1"; } }
      public static string cl0FunctionBlockHelp_41_0_Table1_R5_C1 { get { return "cl0FunctionBlockHelp_41_0_Table1_R5_C1"; } }
      /// <summary>
      /// Group 41 has eight body texts, Text01 to Text08. Table sorts before Text because 'b' is
      /// less than 'x' at the third letter.
      /// </summary>
      public static string cl0FunctionBlockHelp_41_0_Text01 { get { return "cl0FunctionBlockHelp_41_0_Text01"; } }
      public static string cl0FunctionBlockHelp_41_0_Text02 { get { return "cl0FunctionBlockHelp_41_0_Text02"; } }
      public static string cl0FunctionBlockHelp_41_0_Text03 { get { return "cl0FunctionBlockHelp_41_0_Text03"; } }
      public static string cl0FunctionBlockHelp_41_0_Text04 { get { return "cl0FunctionBlockHelp_41_0_Text04"; } }
      public static string cl0FunctionBlockHelp_41_0_Text05 { get { return "cl0FunctionBlockHelp_41_0_Text05"; } }
      public static string cl0FunctionBlockHelp_41_0_Text06 { get { return "cl0FunctionBlockHelp_41_0_Text06"; } }
      public static string cl0FunctionBlockHelp_41_0_Text07 { get { return "cl0FunctionBlockHelp_41_0_Text07"; } }
      public static string cl0FunctionBlockHelp_41_0_Text08 { get { return "cl0FunctionBlockHelp_41_0_Text08"; } }
      /// <summary>
      /// Title01 ends group 41, and group 42 follows directly because the comparison splits at the
      /// group number, where '2' is greater than '1'.
      /// </summary>
      public static string cl0FunctionBlockHelp_41_0_Title01 { get { return "cl0FunctionBlockHelp_41_0_Title01"; } }
      /// <summary>
      /// Group 42 repeats group 41's shape exactly: four subtitles, the same seven Table1 cells,
      /// eight texts and one title. Only the number 42 differs inside each literal, so name and
      /// value still match.
      /// </summary>
      public static string cl0FunctionBlockHelp_42_0_SubTitle01 { get { return "cl0FunctionBlockHelp_42_0_SubTitle01"; } }
      public static string cl0FunctionBlockHelp_42_0_SubTitle02 { get { return "cl0FunctionBlockHelp_42_0_SubTitle02"; } }
      public static string cl0FunctionBlockHelp_42_0_SubTitle03 { get { return "cl0FunctionBlockHelp_42_0_SubTitle03"; } }
      public static string cl0FunctionBlockHelp_42_0_SubTitle04 { get { return "cl0FunctionBlockHelp_42_0_SubTitle04"; } }
      /// <summary>
      /// As in group 41, Table1 of group 42 has both columns for rows 1 and 2 and only column 1 for
      /// rows 3 to 5, seven cells in all.
      /// </summary>
      public static string cl0FunctionBlockHelp_42_0_Table1_R1_C1 { get { return "cl0FunctionBlockHelp_42_0_Table1_R1_C1"; } }
      public static string cl0FunctionBlockHelp_42_0_Table1_R1_C2 { get { return "cl0FunctionBlockHelp_42_0_Table1_R1_C2"; } }
      public static string cl0FunctionBlockHelp_42_0_Table1_R2_C1 { get { return "cl0FunctionBlockHelp_42_0_Table1_R2_C1"; } }
      public static string cl0FunctionBlockHelp_42_0_Table1_R2_C2 { get { return "cl0FunctionBlockHelp_42_0_Table1_R2_C2"; } }
      public static string cl0FunctionBlockHelp_42_0_Table1_R3_C1 { get { return "cl0FunctionBlockHelp_42_0_Table1_R3_C1"; } }
      public static string cl0FunctionBlockHelp_42_0_Table1_R4_C1 { get { return "cl0FunctionBlockHelp_42_0_Table1_R4_C1"; } }
      public static string cl0FunctionBlockHelp_42_0_Table1_R5_C1 { get { return "cl0FunctionBlockHelp_42_0_Table1_R5_C1"; } }
      /// <summary>
      /// Body texts for group 42 run Text01 to Text08, each returning its own name just like every
      /// other getter.
      /// </summary>
      public static string cl0FunctionBlockHelp_42_0_Text01 { get { return "cl0FunctionBlockHelp_42_0_Text01"; } }
      public static string cl0FunctionBlockHelp_42_0_Text02 { get { return "cl0FunctionBlockHelp_42_0_Text02"; } }
      public static string cl0FunctionBlockHelp_42_0_Text03 { get { return "cl0FunctionBlockHelp_42_0_Text03"; } }
      public static string cl0FunctionBlockHelp_42_0_Text04 { get { return "cl0FunctionBlockHelp_42_0_Text04"; } }
      public static string cl0FunctionBlockHelp_42_0_Text05 { get { return "cl0FunctionBlockHelp_42_0_Text05"; } }
      public static string cl0FunctionBlockHelp_42_0_Text06 { get { return "cl0FunctionBlockHelp_42_0_Text06"; } }
      public static string cl0FunctionBlockHelp_42_0_Text07 { get { return "cl0FunctionBlockHelp_42_0_Text07"; } }
      public static string cl0FunctionBlockHelp_42_0_Text08 { get { return "cl0FunctionBlockHelp_42_0_Text08"; } }
      /// <summary>
      /// Title01 closes group 42. Group 44 comes next, since at the group digits '4' sorts after
      /// '2'.
      /// </summary>
      public static string cl0FunctionBlockHelp_42_0_Title01 { get { return "cl0FunctionBlockHelp_42_0_Title01"; } }
      /// <summary>
      /// Group 44 has thirteen subtitles, SubTitle01 to SubTitle13. Padding keeps SubTitle09 ahead
      /// of SubTitle10; unpadded, SubTitle10 would sort right after SubTitle1.
      /// </summary>
      public static string cl0FunctionBlockHelp_44_0_SubTitle01 { get { return "cl0FunctionBlockHelp_44_0_SubTitle01"; } }
      public static string cl0FunctionBlockHelp_44_0_SubTitle02 { get { return "cl0FunctionBlockHelp_44_0_SubTitle02"; } }
      public static string cl0FunctionBlockHelp_44_0_SubTitle03 { get { return "cl0FunctionBlockHelp_44_0_SubTitle03"; } }
      public static string cl0FunctionBlockHelp_44_0_SubTitle04 { get { return "cl0FunctionBlockHelp_44_0_SubTitle04"; } }
      public static string cl0FunctionBlockHelp_44_0_SubTitle05 { get { return "cl0FunctionBlockHelp_44_0_SubTitle05"; } }
      public static string cl0FunctionBlockHelp_44_0_SubTitle06 { get { return "cl0FunctionBlockHelp_44_0_SubTitle06"; } }
      public static string cl0FunctionBlockHelp_44_0_SubTitle07 { get { return "cl0FunctionBlockHelp_44_0_SubTitle07"; } }
      public static string cl0FunctionBlockHelp_44_0_SubTitle08 { get { return "cl0FunctionBlockHelp_44_0_SubTitle08"; } }
      public static string cl0FunctionBlockHelp_44_0_SubTitle09 { get { return "cl0FunctionBlockHelp_44_0_SubTitle09"; } }
      public static string cl0FunctionBlockHelp_44_0_SubTitle10 { get { return "cl0FunctionBlockHelp_44_0_SubTitle10"; } }
      public static string cl0FunctionBlockHelp_44_0_SubTitle11 { get { return "cl0FunctionBlockHelp_44_0_SubTitle11"; } }
      public static string cl0FunctionBlockHelp_44_0_SubTitle12 { get { return "cl0FunctionBlockHelp_44_0_SubTitle12"; } }
      public static string cl0FunctionBlockHelp_44_0_SubTitle13 { get { return "cl0FunctionBlockHelp_44_0_SubTitle13"; } }
      /// <summary>
      /// Table1 of group 44 is a full seven-row, two-column grid, so every row from R1 to R7 has
      /// both a C1 and a C2 key, fourteen keys in total.
      /// </summary>
      public static string cl0FunctionBlockHelp_44_0_Table1_R1_C1 { get { return "cl0FunctionBlockHelp_44_0_Table1_R1_C1"; } }
      public static string cl0FunctionBlockHelp_44_0_Table1_R1_C2 { get { return "cl0FunctionBlockHelp_44_0_Table1_R1_C2"; } }
      public static string cl0FunctionBlockHelp_44_0_Table1_R2_C1 { get { return "cl0FunctionBlockHelp_44_0_Table1_R2_C1"; } }
      public static string cl0FunctionBlockHelp_44_0_Table1_R2_C2 { get { return "cl0FunctionBlockHelp_44_0_Table1_R2_C2"; } }
      public static string cl0FunctionBlockHelp_44_0_Table1_R3_C1 { get { return "cl0FunctionBlockHelp_44_0_Table1_R3_C1"; } }
      public static string cl0FunctionBlockHelp_44_0_Table1_R3_C2 { get { return "cl0FunctionBlockHelp_44_0_Table1_R3_C2"; } }
      public static string cl0FunctionBlockHelp_44_0_Table1_R4_C1 { get { return "cl0FunctionBlockHelp_44_0_Table1_R4_C1"; } }
      public static string cl0FunctionBlockHelp_44_0_Table1_R4_C2 { get { return "cl0FunctionBlockHelp_44_0_Table1_R4_C2"; } }
      public static string cl0FunctionBlockHelp_44_0_Table1_R5_C1 { get { return "cl0FunctionBlockHelp_44_0_Table1_R5_C1"; } }
      public static string cl0FunctionBlockHelp_44_0_Table1_R5_C2 { get { return "cl0FunctionBlockHelp_44_0_Table1_R5_C2"; } }
      /// <summary>
      /// Rows 6 and 7 keep the same pairing. Within a row, C1 always comes before C2, and in
      /// ordinal order rows rank above columns, so the listing walks the table row by row.
      /// </summary>
      public static string cl0FunctionBlockHelp_44_0_Table1_R6_C1 { get { return "cl0FunctionBlockHelp_44_0_Table1_R6_C1"; } }
      public static string cl0FunctionBlockHelp_44_0_Table1_R6_C2 { get { return "cl0FunctionBlockHelp_44_0_Table1_R6_C2"; } }
      public static string cl0FunctionBlockHelp_44_0_Table1_R7_C1 { get { return "cl0FunctionBlockHelp_44_0_Table1_R7_C1"; } }
      public static string cl0FunctionBlockHelp_44_0_Table1_R7_C2 { get { return "cl0FunctionBlockHelp_44_0_Table1_R7_C2"; } }
      /// <summary>
      /// Group 44 has twenty-three body texts, Text01 to Text23, the longest Text run among these
      /// groups. Two-digit padding keeps Text09, Text10 and Text20 in numeric order.
      /// </summary>
      public static string cl0FunctionBlockHelp_44_0_Text01 { get { return "cl0FunctionBlockHelp_44_0_Text01"; } }
      public static string cl0FunctionBlockHelp_44_0_Text02 { get { return "cl0FunctionBlockHelp_44_0_Text02"; } }
      public static string cl0FunctionBlockHelp_44_0_Text03 { get { return "cl0FunctionBlockHelp_44_0_Text03"; } }
      public static string cl0FunctionBlockHelp_44_0_Text04 { get { return "cl0FunctionBlockHelp_44_0_Text04"; } }
      public static string cl0FunctionBlockHelp_44_0_Text05 { get { return "cl0FunctionBlockHelp_44_0_Text05"; } }
      public static string cl0FunctionBlockHelp_44_0_Text06 { get { return "cl0FunctionBlockHelp_44_0_Text06"; } }
      public static string cl0FunctionBlockHelp_44_0_Text07 { get { return "cl0FunctionBlockHelp_44_0_Text07"; } }
      public static string cl0FunctionBlockHelp_44_0_Text08 { get { return "cl0FunctionBlockHelp_44_0_Text08"; } }
      public static string cl0FunctionBlockHelp_44_0_Text09 { get { return "cl0FunctionBlockHelp_44_0_Text09"; } }
      public static string cl0FunctionBlockHelp_44_0_Text10 { get { return "cl0FunctionBlockHelp_44_0_Text10"; } }
      public static string cl0FunctionBlockHelp_44_0_Text11 { get { return "cl0FunctionBlockHelp_44_0_Text11"; } }
      public static string cl0FunctionBlockHelp_44_0_Text12 { get { return "cl0FunctionBlockHelp_44_0_Text12"; } }
      public static string cl0FunctionBlockHelp_44_0_Text13 { get { return "cl0FunctionBlockHelp_44_0_Text13"; } }
      public static string cl0FunctionBlockHelp_44_0_Text14 { get { return "cl0FunctionBlockHelp_44_0_Text14"; } }
      public static string cl0FunctionBlockHelp_44_0_Text15 { get { return "cl0FunctionBlockHelp_44_0_Text15"; } }
      public static string cl0FunctionBlockHelp_44_0_Text16 { get { return "cl0FunctionBlockHelp_44_0_Text16"; } }
      public static string cl0FunctionBlockHelp_44_0_Text17 { get { return "cl0FunctionBlockHelp_44_0_Text17"; } }
      public static string cl0FunctionBlockHelp_44_0_Text18 { get { return "cl0FunctionBlockHelp_44_0_Text18"; } }
      public static string cl0FunctionBlockHelp_44_0_Text19 { get { return "cl0FunctionBlockHelp_44_0_Text19"; } }
      public static string cl0FunctionBlockHelp_44_0_Text20 { get { return "cl0FunctionBlockHelp_44_0_Text20"; } }
      public static string cl0FunctionBlockHelp_44_0_Text21 { get { return "cl0FunctionBlockHelp_44_0_Text21"; } }
      public static string cl0FunctionBlockHelp_44_0_Text22 { get { return "cl0FunctionBlockHelp_44_0_Text22"; } }
      public static string cl0FunctionBlockHelp_44_0_Text23 { get { return "cl0FunctionBlockHelp_44_0_Text23"; } }
      /// <summary>
      /// Title01 ends group 44. It sorts after Text23 for the same letter reason as every other
      /// title, 'i' following 'e'.
      /// </summary>
      public static string cl0FunctionBlockHelp_44_0_Title01 { get { return "cl0FunctionBlockHelp_44_0_Title01"; } }
      /// <summary>
      /// Group 45 opens with four subtitles, SubTitle01 to SubTitle04, the same count as groups 41
      /// and 42.
      /// </summary>
      public static string cl0FunctionBlockHelp_45_0_SubTitle01 { get { return "cl0FunctionBlockHelp_45_0_SubTitle01"; } }
      public static string cl0FunctionBlockHelp_45_0_SubTitle02 { get { return "cl0FunctionBlockHelp_45_0_SubTitle02"; } }
      public static string cl0FunctionBlockHelp_45_0_SubTitle03 { get { return "cl0FunctionBlockHelp_45_0_SubTitle03"; } }
      public static string cl0FunctionBlockHelp_45_0_SubTitle04 { get { return "cl0FunctionBlockHelp_45_0_SubTitle04"; } }
      /// <summary>
      /// Table1 of group 45 is a full four-row, two-column grid of eight keys, R1 to R4, each with
      /// C1 and C2.
      /// </summary>
      public static string cl0FunctionBlockHelp_45_0_Table1_R1_C1 { get { return "cl0FunctionBlockHelp_45_0_Table1_R1_C1"; } }
      public static string cl0FunctionBlockHelp_45_0_Table1_R1_C2 { get { return "cl0FunctionBlockHelp_45_0_Table1_R1_C2"; } }
      public static string cl0FunctionBlockHelp_45_0_Table1_R2_C1 { get { return "cl0FunctionBlockHelp_45_0_Table1_R2_C1"; } }
      public static string cl0FunctionBlockHelp_45_0_Table1_R2_C2 { get { return "cl0FunctionBlockHelp_45_0_Table1_R2_C2"; } }
      public static string cl0FunctionBlockHelp_45_0_Table1_R3_C1 { get { return "cl0FunctionBlockHelp_45_0_Table1_R3_C1"; } }
      public static string cl0FunctionBlockHelp_45_0_Table1_R3_C2 { get { return "cl0FunctionBlockHelp_45_0_Table1_R3_C2"; } }
      public static string cl0FunctionBlockHelp_45_0_Table1_R4_C1 { get { return "cl0FunctionBlockHelp_45_0_Table1_R4_C1"; } }
      public static string cl0FunctionBlockHelp_45_0_Table1_R4_C2 { get { return "cl0FunctionBlockHelp_45_0_Table1_R4_C2"; } }
      /// <summary>
      /// Group 45 also has a Table2, which sorts after all Table1 keys because '2' is greater than
      /// '1' right after the word Table. Row 1 has keys for every column from C1 to C8, eight keys
      /// in all.
      /// </summary>
      public static string cl0FunctionBlockHelp_45_0_Table2_R1_C1 { get { return "cl0FunctionBlockHelp_45_0_Table2_R1_C1"; } }
      public static string cl0FunctionBlockHelp_45_0_Table2_R1_C2 { get { return "cl0FunctionBlockHelp_45_0_Table2_R1_C2"; } }
      public static string cl0FunctionBlockHelp_45_0_Table2_R1_C3 { get { return "cl0FunctionBlockHelp_45_0_Table2_R1_C3"; } }
      public static string cl0FunctionBlockHelp_45_0_Table2_R1_C4 { get { return "cl0FunctionBlockHelp_45_0_Table2_R1_C4"; } }
      public static string cl0FunctionBlockHelp_45_0_Table2_R1_C5 { get { return "cl0FunctionBlockHelp_45_0_Table2_R1_C5"; } }
      public static string cl0FunctionBlockHelp_45_0_Table2_R1_C6 { get { return "cl0FunctionBlockHelp_45_0_Table2_R1_C6"; } }
      public static string cl0FunctionBlockHelp_45_0_Table2_R1_C7 { get { return "cl0FunctionBlockHelp_45_0_Table2_R1_C7"; } }
      public static string cl0FunctionBlockHelp_45_0_Table2_R1_C8 { get { return "cl0FunctionBlockHelp_45_0_Table2_R1_C8"; } }
      /// <summary>
      /// Rows 2 and 3 of Table2 each have a single key, for column 3 only. Across the whole table,
      /// C3 is the one column with a key in every row.
      /// </summary>
      public static string cl0FunctionBlockHelp_45_0_Table2_R2_C3 { get { return "cl0FunctionBlockHelp_45_0_Table2_R2_C3"; } }
      public static string cl0FunctionBlockHelp_45_0_Table2_R3_C3 { get { return "cl0FunctionBlockHelp_45_0_Table2_R3_C3"; } }
      public static string cl0FunctionBlockHelp_45_0_Table2_R4_C3 { get { return "cl0FunctionBlockHelp_45_0_Table2_R4_C3"; } }
      /// <summary>
      /// Row 4 continues from C3 through C8, six keys in total. Added to the eight in row 1 and one
      /// each in rows 2 and 3, Table2 of group 45 has sixteen keys.
      /// </summary>
      public static string cl0FunctionBlockHelp_45_0_Table2_R4_C4 { get { return "cl0FunctionBlockHelp_45_0_Table2_R4_C4"; } }
      public static string cl0FunctionBlockHelp_45_0_Table2_R4_C5 { get { return "cl0FunctionBlockHelp_45_0_Table2_R4_C5"; } }
      public static string cl0FunctionBlockHelp_45_0_Table2_R4_C6 { get { return "cl0FunctionBlockHelp_45_0_Table2_R4_C6"; } }
      public static string cl0FunctionBlockHelp_45_0_Table2_R4_C7 { get { return "cl0FunctionBlockHelp_45_0_Table2_R4_C7"; } }
      public static string cl0FunctionBlockHelp_45_0_Table2_R4_C8 { get { return "cl0FunctionBlockHelp_45_0_Table2_R4_C8"; } }
      /// <summary>
      /// Group 45 has nine body texts, Text01 to Text09. All are single-digit numbers written with
      /// a leading zero, so they match the two-digit width used in the larger groups.
      /// </summary>
      public static string cl0FunctionBlockHelp_45_0_Text01 { get { return "cl0FunctionBlockHelp_45_0_Text01"; } }
      public static string cl0FunctionBlockHelp_45_0_Text02 { get { return "cl0FunctionBlockHelp_45_0_Text02"; } }
      public static string cl0FunctionBlockHelp_45_0_Text03 { get { return "cl0FunctionBlockHelp_45_0_Text03"; } }
      public static string cl0FunctionBlockHelp_45_0_Text04 { get { return "cl0FunctionBlockHelp_45_0_Text04"; } }
      public static string cl0FunctionBlockHelp_45_0_Text05 { get { return "cl0FunctionBlockHelp_45_0_Text05"; } }
      public static string cl0FunctionBlockHelp_45_0_Text06 { get { return "cl0FunctionBlockHelp_45_0_Text06"; } }
      public static string cl0FunctionBlockHelp_45_0_Text07 { get { return "cl0FunctionBlockHelp_45_0_Text07"; } }
      public static string cl0FunctionBlockHelp_45_0_Text08 { get { return "cl0FunctionBlockHelp_45_0_Text08"; } }
      public static string cl0FunctionBlockHelp_45_0_Text09 { get { return "cl0FunctionBlockHelp_45_0_Text09"; } }
      /// <summary>
      /// Title01 ends group 45. Group 46 follows because '6' sorts after '5' at the second group
      /// digit.
      /// </summary>
      public static string cl0FunctionBlockHelp_45_0_Title01 { get { return "cl0FunctionBlockHelp_45_0_Title01"; } }
      /// <summary>
      /// Group 46 opens with nine subtitles, SubTitle01 to SubTitle09, again zero-padded so they
      /// share a width with the other groups' numbering.
      /// </summary>
      public static string cl0FunctionBlockHelp_46_0_SubTitle01 { get { return "cl0FunctionBlockHelp_46_0_SubTitle01"; } }
      public static string cl0FunctionBlockHelp_46_0_SubTitle02 { get { return "cl0FunctionBlockHelp_46_0_SubTitle02"; } }
      public static string cl0FunctionBlockHelp_46_0_SubTitle03 { get { return "cl0FunctionBlockHelp_46_0_SubTitle03"; } }
      public static string cl0FunctionBlockHelp_46_0_SubTitle04 { get { return "cl0FunctionBlockHelp_46_0_SubTitle04"; } }
      public static string cl0FunctionBlockHelp_46_0_SubTitle05 { get { return "cl0FunctionBlockHelp_46_0_SubTitle05"; } }
      public static string cl0FunctionBlockHelp_46_0_SubTitle06 { get { return "cl0FunctionBlockHelp_46_0_SubTitle06"; } }
      public static string cl0FunctionBlockHelp_46_0_SubTitle07 { get { return "cl0FunctionBlockHelp_46_0_SubTitle07"; } }
      public static string cl0FunctionBlockHelp_46_0_SubTitle08 { get { return "cl0FunctionBlockHelp_46_0_SubTitle08"; } }
      public static string cl0FunctionBlockHelp_46_0_SubTitle09 { get { return "cl0FunctionBlockHelp_46_0_SubTitle09"; } }
      /// <summary>
      /// Table1 of group 46 is a full seven-row, two-column grid of fourteen keys, the same shape
      /// as group 44's Table1.
      /// </summary>
      public static string cl0FunctionBlockHelp_46_0_Table1_R1_C1 { get { return "cl0FunctionBlockHelp_46_0_Table1_R1_C1"; } }
      public static string cl0FunctionBlockHelp_46_0_Table1_R1_C2 { get { return "cl0FunctionBlockHelp_46_0_Table1_R1_C2"; } }
      public static string cl0FunctionBlockHelp_46_0_Table1_R2_C1 { get { return "cl0FunctionBlockHelp_46_0_Table1_R2_C1"; } }
      public static string cl0FunctionBlockHelp_46_0_Table1_R2_C2 { get { return "cl0FunctionBlockHelp_46_0_Table1_R2_C2"; } }
      public static string cl0FunctionBlockHelp_46_0_Table1_R3_C1 { get { return "cl0FunctionBlockHelp_46_0_Table1_R3_C1"; } }
      public static string cl0FunctionBlockHelp_46_0_Table1_R3_C2 { get { return "cl0FunctionBlockHelp_46_0_Table1_R3_C2"; } }
      public static string cl0FunctionBlockHelp_46_0_Table1_R4_C1 { get { return "cl0FunctionBlockHelp_46_0_Table1_R4_C1"; } }
      public static string cl0FunctionBlockHelp_46_0_Table1_R4_C2 { get { return "cl0FunctionBlockHelp_46_0_Table1_R4_C2"; } }
      public static string cl0FunctionBlockHelp_46_0_Table1_R5_C1 { get { return "cl0FunctionBlockHelp_46_0_Table1_R5_C1"; } }
      public static string cl0FunctionBlockHelp_46_0_Table1_R5_C2 { get { return "cl0FunctionBlockHelp_46_0_Table1_R5_C2"; } }
      public static string cl0FunctionBlockHelp_46_0_Table1_R6_C1 { get { return "cl0FunctionBlockHelp_46_0_Table1_R6_C1"; } }
      public static string cl0FunctionBlockHelp_46_0_Table1_R6_C2 { get { return "cl0FunctionBlockHelp_46_0_Table1_R6_C2"; } }
      public static string cl0FunctionBlockHelp_46_0_Table1_R7_C1 { get { return "cl0FunctionBlockHelp_46_0_Table1_R7_C1"; } }
      public static string cl0FunctionBlockHelp_46_0_Table1_R7_C2 { get { return "cl0FunctionBlockHelp_46_0_Table1_R7_C2"; } }
      /// <summary>
      /// Table2 of group 46 has uneven rows. In row 1, the keys are C1 and C2 here and C4 on the
      /// line after next, so the row has three keys.
      /// </summary>
      public static string cl0FunctionBlockHelp_46_0_Table2_R1_C1 { get { return "cl0FunctionBlockHelp_46_0_Table2_R1_C1"; } }
      public static string cl0FunctionBlockHelp_46_0_Table2_R1_C2 { get { return "cl0FunctionBlockHelp_46_0_Table2_R1_C2"; } }
      /// <summary>
      /// Between C2 and C4 of row 1 no C3 key appears. A caller composing row 1 therefore finds
      /// properties for columns 1, 2 and 4 only.
      /// </summary>
      public static string cl0FunctionBlockHelp_46_0_Table2_R1_C4 { get { return "cl0FunctionBlockHelp_46_0_Table2_R1_C4"; } }
      /// <summary>
      /// Row 2 starts at column 2 and runs to C5, four keys. Its first key is C2, so row 2 has no
      /// C1 property.
      /// </summary>
      public static string cl0FunctionBlockHelp_46_0_Table2_R2_C2 { get { return "cl0FunctionBlockHelp_46_0_Table2_R2_C2"; } }
      public static string cl0FunctionBlockHelp_46_0_Table2_R2_C3 { get { return "cl0FunctionBlockHelp_46_0_Table2_R2_C3"; } }
      public static string cl0FunctionBlockHelp_46_0_Table2_R2_C4 { get { return "cl0FunctionBlockHelp_46_0_Table2_R2_C4"; } }
      public static string cl0FunctionBlockHelp_46_0_Table2_R2_C5 { get { return "cl0FunctionBlockHelp_46_0_Table2_R2_C5"; } }
      /// <summary>
      /// Row 3 covers every column from C1 to C5, five keys. It is the first row of this table with
      /// a key for each of the five column numbers in use.
      /// </summary>
      public static string cl0FunctionBlockHelp_46_0_Table2_R3_C1 { get { return "cl0FunctionBlockHelp_46_0_Table2_R3_C1"; } }
      public static string cl0FunctionBlockHelp_46_0_Table2_R3_C2 { get { return "cl0FunctionBlockHelp_46_0_Table2_R3_C2"; } }
      public static string cl0FunctionBlockHelp_46_0_Table2_R3_C3 { get { return "cl0FunctionBlockHelp_46_0_Table2_R3_C3"; } }
      public static string cl0FunctionBlockHelp_46_0_Table2_R3_C4 { get { return "cl0FunctionBlockHelp_46_0_Table2_R3_C4"; } }
      public static string cl0FunctionBlockHelp_46_0_Table2_R3_C5 { get { return "cl0FunctionBlockHelp_46_0_Table2_R3_C5"; } }
      /// <summary>
      /// Row 4 also runs from C1 to C5, five keys. Summed with three, four and five keys in the
      /// earlier rows, this gives seventeen keys for Table2 of group 46.
      /// </summary>
      public static string cl0FunctionBlockHelp_46_0_Table2_R4_C1 { get { return "cl0FunctionBlockHelp_46_0_Table2_R4_C1"; } }
      public static string cl0FunctionBlockHelp_46_0_Table2_R4_C2 { get { return "cl0FunctionBlockHelp_46_0_Table2_R4_C2"; } }
      public static string cl0FunctionBlockHelp_46_0_Table2_R4_C3 { get { return "cl0FunctionBlockHelp_46_0_Table2_R4_C3"; } }
      public static string cl0FunctionBlockHelp_46_0_Table2_R4_C4 { get { return "cl0FunctionBlockHelp_46_0_Table2_R4_C4"; } }
      /// <summary>
      /// Table2_R4_C5 of group 46 comes last in ordinal order of all these names. A new key for
      /// group 46 starting with Te or Ti would go after it to keep that order, since both follow
      /// Ta.
      /// </summary>
      public static string cl0FunctionBlockHelp_46_0_Table2_R4_C5 { get { return "cl0FunctionBlockHelp_46_0_Table2_R4_C5"; } }
    }
  }
}
