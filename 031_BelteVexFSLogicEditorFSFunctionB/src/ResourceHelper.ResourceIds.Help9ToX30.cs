/*
 * Supplies a fixed set of read-only static string properties, reached as
 * ResourceHelper.ResourceIds.Name, and each getter returns a literal spelled exactly like its own
 * property name. Nothing is computed, cached or shared between them, so every read yields the same
 * constant text, and no getter can return null or an empty string. The entries group by name
 * prefix: a 9_0 series, shared separator, table-value and warning entries, and three X_ series
 * (X_10, X_20, X_30) with titles, subtitles, footnotes, table cells and numbered text lines. They
 * run in ordinal string order, which is why R10 follows R1 rather than R9.
 */
using Dorreren.ResourceManagement;

namespace BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources
{
	public static partial class ResourceHelper
	{
		public static partial class ResourceIds
		{
			/// <summary>
			/// Each getter returns a literal rather than nameof(...), so the property name and its
			/// returned text stay equal only by hand. Renaming the property alone leaves the old
			/// literal in place, and editing the literal alone changes what callers receive while
			/// the name stays the same. Keep both spellings identical when adding or changing an
			/// entry. This 9_0 group holds Text07 through Text12 and a Title01. The two-digit
			/// padding keeps the text lines in numeric order under ordinal sorting.
			/// </summary>
			public static string cl0FunctionBlockHelp_9_0_Text07 {get {return "cl0FunctionBlockHelp_9_0_Text07";}}
			public static string cl0FunctionBlockHelp_9_0_Text08 {get {return "cl0FunctionBlockHelp_9_0_Text08";}}
			public static string cl0FunctionBlockHelp_9_0_Text09 {get {return "cl0FunctionBlockHelp_9_0_Text09";}}
			public static string cl0FunctionBlockHelp_9_0_Text10 {get {return "cl0FunctionBlockHelp_9_0_Text10";}}
			public static string cl0FunctionBlockHelp_9_0_Text11 {get {return "cl0FunctionBlockHelp_9_0_Text11";}}
			public static string cl0FunctionBlockHelp_9_0_Text12 {get {return "cl0FunctionBlockHelp_9_0_Text12";}}
			/// <summary>
			/// Title01 sorts after the TextNN entries because ordinal comparison puts 'Te' before
			/// 'Ti'. The same rule places each X_ series title after its text lines.
			/// </summary>
			public static string cl0FunctionBlockHelp_9_0_Title01 {get {return "cl0FunctionBlockHelp_9_0_Title01";}}
			/// <summary>
			/// The returned text keeps the property name exactly as it is spelled, so any caller
			/// that matches on this value must use that same spelling, and changing either side
			/// alone makes them differ. Buttom sorts before Top, so the bottom separator comes
			/// first.
			/// </summary>
			public static string cl0FunctionBlockHelp_Separator_Buttom_Line {get {return "cl0FunctionBlockHelp_Separator_Buttom_Line";}}
			public static string cl0FunctionBlockHelp_Separator_Top_Line {get {return "cl0FunctionBlockHelp_Separator_Top_Line";}}
			/// <summary>
			/// These are six shared table-value entries that belong to no numbered series: 0, 1,
			/// Arrow_Down, Arrow_Up, Blank and x. In ordinal order the digits come first, and the
			/// lowercase x comes last, after Blank, because lowercase letters sort above uppercase
			/// ones.
			/// </summary>
			public static string cl0FunctionBlockHelp_Table_Value_0 {get {return "cl0FunctionBlockHelp_Table_Value_0";}}
			public static string cl0FunctionBlockHelp_Table_Value_1 {get {return "cl0FunctionBlockHelp_Table_Value_1";}}
			public static string cl0FunctionBlockHelp_Table_Value_Arrow_Down {get {return "cl0FunctionBlockHelp_Table_Value_Arrow_Down";}}
			public static string cl0FunctionBlockHelp_Table_Value_Arrow_Up {get {return "cl0FunctionBlockHelp_Table_Value_Arrow_Up";}}
			public static string cl0FunctionBlockHelp_Table_Value_Blank {get {return "cl0FunctionBlockHelp_Table_Value_Blank";}}
			public static string cl0FunctionBlockHelp_Table_Value_x {get {return "cl0FunctionBlockHelp_Table_Value_x";}}
			/// <summary>
			/// Warning carries no series number. It sits between the shared Table_Value entries and
			/// the X_ series because 'W' precedes 'X' in ordinal order.
			/// </summary>
			public static string cl0FunctionBlockHelp_Warning {get {return "cl0FunctionBlockHelp_Warning";}}
			/// <summary>
			/// The X_10 series has three footnotes, three subtitles, a sparse Table1, Text01 to
			/// Text27 and one title. Footnote, SubTitle, Table1, Text and Title follow one another
			/// in that ordinal order, and X_20 repeats the same order below.
			/// </summary>
			public static string cl0FunctionBlockHelp_X_10_Footnote01 {get {return "cl0FunctionBlockHelp_X_10_Footnote01";}}
			public static string cl0FunctionBlockHelp_X_10_Footnote02 {get {return "cl0FunctionBlockHelp_X_10_Footnote02";}}
			public static string cl0FunctionBlockHelp_X_10_Footnote03 {get {return "cl0FunctionBlockHelp_X_10_Footnote03";}}
			public static string cl0FunctionBlockHelp_X_10_SubTitle01 {get {return "cl0FunctionBlockHelp_X_10_SubTitle01";}}
			public static string cl0FunctionBlockHelp_X_10_SubTitle02 {get {return "cl0FunctionBlockHelp_X_10_SubTitle02";}}
			public static string cl0FunctionBlockHelp_X_10_SubTitle03 {get {return "cl0FunctionBlockHelp_X_10_SubTitle03";}}
			/// <summary>
			/// Table1 cells are named R{row}_C{column} with unpadded numbers, so the list is sparse
			/// and sorted as text. Row 1 has every column from C1 to C7, and the other rows have
			/// only some of them. C5 is the one column present in every row from R1 to R11. For
			/// example, row 5 has only R5_C5, while rows 3, 4, 8 and 9 each have C4, C5 and C7.
			/// </summary>
			public static string cl0FunctionBlockHelp_X_10_Table1_R1_C1 {get {return "cl0FunctionBlockHelp_X_10_Table1_R1_C1";}}
			public static string cl0FunctionBlockHelp_X_10_Table1_R1_C2 {get {return "cl0FunctionBlockHelp_X_10_Table1_R1_C2";}}
			public static string cl0FunctionBlockHelp_X_10_Table1_R1_C3 {get {return "cl0FunctionBlockHelp_X_10_Table1_R1_C3";}}
			public static string cl0FunctionBlockHelp_X_10_Table1_R1_C4 {get {return "cl0FunctionBlockHelp_X_10_Table1_R1_C4";}}
			public static string cl0FunctionBlockHelp_X_10_Table1_R1_C5 {get {return "cl0FunctionBlockHelp_X_10_Table1_R1_C5";}}
			public static string cl0FunctionBlockHelp_X_10_Table1_R1_C6 {get {return "cl0FunctionBlockHelp_X_10_Table1_R1_C6";}}
			public static string cl0FunctionBlockHelp_X_10_Table1_R1_C7 {get {return "cl0FunctionBlockHelp_X_10_Table1_R1_C7";}}
			/// <summary>
			/// R10 and R11 sit between R1 and R2 because the row number is not zero-padded, and
			/// comparing 'R10' with 'R2' stops at '1' versus '2'. A new R12 cell would therefore go
			/// after R11_C5 and before R2_C1, not at the end of the table.
			/// </summary>
			public static string cl0FunctionBlockHelp_X_10_Table1_R10_C5 {get {return "cl0FunctionBlockHelp_X_10_Table1_R10_C5";}}
			public static string cl0FunctionBlockHelp_X_10_Table1_R11_C4 {get {return "cl0FunctionBlockHelp_X_10_Table1_R11_C4";}}
			public static string cl0FunctionBlockHelp_X_10_Table1_R11_C5 {get {return "cl0FunctionBlockHelp_X_10_Table1_R11_C5";}}
			/// <summary>
			/// Row 2 has only C1, C5 and C7, and row 7 below has the same three columns. Rows 3, 4,
			/// 8 and 9 have C4 in place of C1.
			/// </summary>
			public static string cl0FunctionBlockHelp_X_10_Table1_R2_C1 {get {return "cl0FunctionBlockHelp_X_10_Table1_R2_C1";}}
			public static string cl0FunctionBlockHelp_X_10_Table1_R2_C5 {get {return "cl0FunctionBlockHelp_X_10_Table1_R2_C5";}}
			public static string cl0FunctionBlockHelp_X_10_Table1_R2_C7 {get {return "cl0FunctionBlockHelp_X_10_Table1_R2_C7";}}
			public static string cl0FunctionBlockHelp_X_10_Table1_R3_C4 {get {return "cl0FunctionBlockHelp_X_10_Table1_R3_C4";}}
			public static string cl0FunctionBlockHelp_X_10_Table1_R3_C5 {get {return "cl0FunctionBlockHelp_X_10_Table1_R3_C5";}}
			public static string cl0FunctionBlockHelp_X_10_Table1_R3_C7 {get {return "cl0FunctionBlockHelp_X_10_Table1_R3_C7";}}
			public static string cl0FunctionBlockHelp_X_10_Table1_R4_C4 {get {return "cl0FunctionBlockHelp_X_10_Table1_R4_C4";}}
			public static string cl0FunctionBlockHelp_X_10_Table1_R4_C5 {get {return "cl0FunctionBlockHelp_X_10_Table1_R4_C5";}}
			public static string cl0FunctionBlockHelp_X_10_Table1_R4_C7 {get {return "cl0FunctionBlockHelp_X_10_Table1_R4_C7";}}
			public static string cl0FunctionBlockHelp_X_10_Table1_R5_C5 {get {return "cl0FunctionBlockHelp_X_10_Table1_R5_C5";}}
			public static string cl0FunctionBlockHelp_X_10_Table1_R6_C4 {get {return "cl0FunctionBlockHelp_X_10_Table1_R6_C4";}}
			public static string cl0FunctionBlockHelp_X_10_Table1_R6_C5 {get {return "cl0FunctionBlockHelp_X_10_Table1_R6_C5";}}
			public static string cl0FunctionBlockHelp_X_10_Table1_R7_C1 {get {return "cl0FunctionBlockHelp_X_10_Table1_R7_C1";}}
			public static string cl0FunctionBlockHelp_X_10_Table1_R7_C5 {get {return "cl0FunctionBlockHelp_X_10_Table1_R7_C5";}}
			public static string cl0FunctionBlockHelp_X_10_Table1_R7_C7 {get {return "cl0FunctionBlockHelp_X_10_Table1_R7_C7";}}
			public static string cl0FunctionBlockHelp_X_10_Table1_R8_C4 {get {return "cl0FunctionBlockHelp_X_10_Table1_R8_C4";}}
			public static string cl0FunctionBlockHelp_X_10_Table1_R8_C5 {get {return "cl0FunctionBlockHelp_X_10_Table1_R8_C5";}}
			public static string cl0FunctionBlockHelp_X_10_Table1_R8_C7 {get {return "cl0FunctionBlockHelp_X_10_Table1_R8_C7";}}
			public static string cl0FunctionBlockHelp_X_10_Table1_R9_C4 {get {return "cl0FunctionBlockHelp_X_10_Table1_R9_C4";}}
			public static string cl0FunctionBlockHelp_X_10_Table1_R9_C5 {get {return "cl0FunctionBlockHelp_X_10_Table1_R9_C5";}}
			public static string cl0FunctionBlockHelp_X_10_Table1_R9_C7 {get {return "cl0FunctionBlockHelp_X_10_Table1_R9_C7";}}
			/// <summary>
			/// Text01 to Text27 are zero-padded to two digits, so ordinal order matches numeric
			/// order here, unlike the table rows. A Text28 would go after Text27 and before
			/// Title01. Going past 99 would need three digits and would break that match, since
			/// Text100 sorts before Text11.
			/// </summary>
			public static string cl0FunctionBlockHelp_X_10_Text01 {get {return "cl0FunctionBlockHelp_X_10_Text01";}}
			public static string cl0FunctionBlockHelp_X_10_Text02 {get {return "cl0FunctionBlockHelp_X_10_Text02";}}
			public static string cl0FunctionBlockHelp_X_10_Text03 {get {return "cl0FunctionBlockHelp_X_10_Text03";}}
			public static string cl0FunctionBlockHelp_X_10_Text04 {get {return "cl0FunctionBlockHelp_X_10_Text04";}}
			public static string cl0FunctionBlockHelp_X_10_Text05 {get {return "cl0FunctionBlockHelp_X_10_Text05";}}
			public static string cl0FunctionBlockHelp_X_10_Text06 {get {return "cl0FunctionBlockHelp_X_10_Text06";}}
			public static string cl0FunctionBlockHelp_X_10_Text07 {get {return "cl0FunctionBlockHelp_X_10_Text07";}}
			public static string cl0FunctionBlockHelp_X_10_Text08 {get {return "cl0FunctionBlockHelp_X_10_Text08";}}
			public static string cl0FunctionBlockHelp_X_10_Text09 {get {return "cl0FunctionBlockHelp_X_10_Text09";}}
			public static string cl0FunctionBlockHelp_X_10_Text10 {get {return "cl0FunctionBlockHelp_X_10_Text10";}}
			public static string cl0FunctionBlockHelp_X_10_Text11 {get {return "cl0FunctionBlockHelp_X_10_Text11";}}
			public static string cl0FunctionBlockHelp_X_10_Text12 {get {return "cl0FunctionBlockHelp_X_10_Text12";}}
			public static string cl0FunctionBlockHelp_X_10_Text13 {get {return "cl0FunctionBlockHelp_X_10_Text13";}}
			public static string cl0FunctionBlockHelp_X_10_Text14 {get {return "cl0FunctionBlockHelp_X_10_Text14";}}
			public static string cl0FunctionBlockHelp_X_10_Text15 {get {return "cl0FunctionBlockHelp_X_10_Text15";}}
			public static string cl0FunctionBlockHelp_X_10_Text16 {get {return "cl0FunctionBlockHelp_X_10_Text16";}}
			public static string cl0FunctionBlockHelp_X_10_Text17 {get {return "cl0FunctionBlockHelp_X_10_Text17";}}
			public static string cl0FunctionBlockHelp_X_10_Text18 {get {return "cl0FunctionBlockHelp_X_10_Text18";}}
			public static string cl0FunctionBlockHelp_X_10_Text19 {get {return "cl0FunctionBlockHelp_X_10_Text19";}}
			public static string cl0FunctionBlockHelp_X_10_Text20 {get {return "cl0FunctionBlockHelp_X_10_Text20";}}
			public static string cl0FunctionBlockHelp_X_10_Text21 {get {return "cl0FunctionBlockHelp_X_10_Text21";}}
			public static string cl0FunctionBlockHelp_X_10_Text22 {get {return "cl0FunctionBlockHelp_X_10_Text22";}}
			public static string cl0FunctionBlockHelp_X_10_Text23 {get {return "cl0FunctionBlockHelp_X_10_Text23";}}
			public static string cl0FunctionBlockHelp_X_10_Text24 {get {return "cl0FunctionBlockHelp_X_10_Text24";}}
			public static string cl0FunctionBlockHelp_X_10_Text25 {get {return "cl0FunctionBlockHelp_X_10_Text25";}}
			public static string cl0FunctionBlockHelp_X_10_Text26 {get {return "cl0FunctionBlockHelp_X_10_Text26";}}
			public static string cl0FunctionBlockHelp_X_10_Text27 {get {return "cl0FunctionBlockHelp_X_10_Text27";}}
			/// <summary>
			/// Title01 closes the X_10 series. The next entry begins X_20 because '1' sorts before
			/// '2' at the same position.
			/// </summary>
			public static string cl0FunctionBlockHelp_X_10_Title01 {get {return "cl0FunctionBlockHelp_X_10_Title01";}}
			/// <summary>
			/// The X_20 series has three footnotes, two subtitles, a sparse Table1 of six rows,
			/// Text01 to Text21 and one title.
			/// </summary>
			public static string cl0FunctionBlockHelp_X_20_Footnote01 {get {return "cl0FunctionBlockHelp_X_20_Footnote01";}}
			public static string cl0FunctionBlockHelp_X_20_Footnote02 {get {return "cl0FunctionBlockHelp_X_20_Footnote02";}}
			public static string cl0FunctionBlockHelp_X_20_Footnote03 {get {return "cl0FunctionBlockHelp_X_20_Footnote03";}}
			public static string cl0FunctionBlockHelp_X_20_SubTitle01 {get {return "cl0FunctionBlockHelp_X_20_SubTitle01";}}
			public static string cl0FunctionBlockHelp_X_20_SubTitle02 {get {return "cl0FunctionBlockHelp_X_20_SubTitle02";}}
			/// <summary>
			/// This table spans rows 1 to 6 and columns 1 to 6, and no row number exceeds nine, so
			/// ordinal and numeric order agree. Row 1 has every column. C4 is present in all six
			/// rows, C6 only in rows 1 to 4, and C5 only in row 1. Row 6 holds just C3 and C4.
			/// </summary>
			public static string cl0FunctionBlockHelp_X_20_Table1_R1_C1 {get {return "cl0FunctionBlockHelp_X_20_Table1_R1_C1";}}
			public static string cl0FunctionBlockHelp_X_20_Table1_R1_C2 {get {return "cl0FunctionBlockHelp_X_20_Table1_R1_C2";}}
			public static string cl0FunctionBlockHelp_X_20_Table1_R1_C3 {get {return "cl0FunctionBlockHelp_X_20_Table1_R1_C3";}}
			public static string cl0FunctionBlockHelp_X_20_Table1_R1_C4 {get {return "cl0FunctionBlockHelp_X_20_Table1_R1_C4";}}
			public static string cl0FunctionBlockHelp_X_20_Table1_R1_C5 {get {return "cl0FunctionBlockHelp_X_20_Table1_R1_C5";}}
			public static string cl0FunctionBlockHelp_X_20_Table1_R1_C6 {get {return "cl0FunctionBlockHelp_X_20_Table1_R1_C6";}}
			public static string cl0FunctionBlockHelp_X_20_Table1_R2_C1 {get {return "cl0FunctionBlockHelp_X_20_Table1_R2_C1";}}
			public static string cl0FunctionBlockHelp_X_20_Table1_R2_C2 {get {return "cl0FunctionBlockHelp_X_20_Table1_R2_C2";}}
			public static string cl0FunctionBlockHelp_X_20_Table1_R2_C4 {get {return "cl0FunctionBlockHelp_X_20_Table1_R2_C4";}}
			public static string cl0FunctionBlockHelp_X_20_Table1_R2_C6 {get {return "cl0FunctionBlockHelp_X_20_Table1_R2_C6";}}
			public static string cl0FunctionBlockHelp_X_20_Table1_R3_C1 {get {return "cl0FunctionBlockHelp_X_20_Table1_R3_C1";}}
			public static string cl0FunctionBlockHelp_X_20_Table1_R3_C2 {get {return "cl0FunctionBlockHelp_X_20_Table1_R3_C2";}}
			public static string cl0FunctionBlockHelp_X_20_Table1_R3_C3 {get {return "cl0FunctionBlockHelp_X_20_Table1_R3_C3";}}
			public static string cl0FunctionBlockHelp_X_20_Table1_R3_C4 {get {return "cl0FunctionBlockHelp_X_20_Table1_R3_C4";}}
			public static string cl0FunctionBlockHelp_X_20_Table1_R3_C6 {get {return "cl0FunctionBlockHelp_X_20_Table1_R3_C6";}}
			public static string cl0FunctionBlockHelp_X_20_Table1_R4_C1 {get {return "cl0FunctionBlockHelp_X_20_Table1_R4_C1";}}
			public static string cl0FunctionBlockHelp_X_20_Table1_R4_C2 {get {return "cl0FunctionBlockHelp_X_20_Table1_R4_C2";}}
			public static string cl0FunctionBlockHelp_X_20_Table1_R4_C3 {get {return "cl0FunctionBlockHelp_X_20_Table1_R4_C3";}}
			public static string cl0FunctionBlockHelp_X_20_Table1_R4_C4 {get {return "cl0FunctionBlockHelp_X_20_Table1_R4_C4";}}
			public static string cl0FunctionBlockHelp_X_20_Table1_R4_C6 {get {return "cl0FunctionBlockHelp_X_20_Table1_R4_C6";}}
			public static string cl0FunctionBlockHelp_X_20_Table1_R5_C1 {get {return "cl0FunctionBlockHelp_X_20_Table1_R5_C1";}}
			public static string cl0FunctionBlockHelp_X_20_Table1_R5_C2 {get {return "cl0FunctionBlockHelp_X_20_Table1_R5_C2";}}
			public static string cl0FunctionBlockHelp_X_20_Table1_R5_C4 {get {return "cl0FunctionBlockHelp_X_20_Table1_R5_C4";}}
			/// <summary>
			/// No property exists for the missing cells, such as C3 and C6 in row 5 or C1 and C2 in
			/// row 6. Code that refers to R5_C3 or R6_C1 will not compile until such an entry is
			/// added here.
			/// </summary>
			public static string cl0FunctionBlockHelp_X_20_Table1_R6_C3 {get {return "cl0FunctionBlockHelp_X_20_Table1_R6_C3";}}
			public static string cl0FunctionBlockHelp_X_20_Table1_R6_C4 {get {return "cl0FunctionBlockHelp_X_20_Table1_R6_C4";}}
			/// <summary>
			/// Text01 to Text21 are padded to two digits like the X_10 text lines, and Title01
			/// follows them.
			/// </summary>
			public static string cl0FunctionBlockHelp_X_20_Text01 {get {return "cl0FunctionBlockHelp_X_20_Text01";}}
			public static string cl0FunctionBlockHelp_X_20_Text02 {get {return "cl0FunctionBlockHelp_X_20_Text02";}}
			public static string cl0FunctionBlockHelp_X_20_Text03 {get {return "cl0FunctionBlockHelp_X_20_Text03";}}
			public static string cl0FunctionBlockHelp_X_20_Text04 {get {return "cl0FunctionBlockHelp_X_20_Text04";}}
			public static string cl0FunctionBlockHelp_X_20_Text05 {get {return "cl0FunctionBlockHelp_X_20_Text05";}}
			public static string cl0FunctionBlockHelp_X_20_Text06 {get {return "cl0FunctionBlockHelp_X_20_Text06";}}
			public static string cl0FunctionBlockHelp_X_20_Text07 {get {return "cl0FunctionBlockHelp_X_20_Text07";}}
			public static string cl0FunctionBlockHelp_X_20_Text08 {get {return "cl0FunctionBlockHelp_X_20_Text08";}}
			public static string cl0FunctionBlockHelp_X_20_Text09 {get {return "cl0FunctionBlockHelp_X_20_Text09";}}
			public static string cl0FunctionBlockHelp_X_20_Text10 {get {return "cl0FunctionBlockHelp_X_20_Text10";}}
			public static string cl0FunctionBlockHelp_X_20_Text11 {get {return "cl0FunctionBlockHelp_X_20_Text11";}}
			public static string cl0FunctionBlockHelp_X_20_Text12 {get {return "cl0FunctionBlockHelp_X_20_Text12";}}
			public static string cl0FunctionBlockHelp_X_20_Text13 {get {return "cl0FunctionBlockHelp_X_20_Text13";}}
			public static string cl0FunctionBlockHelp_X_20_Text14 {get {return "cl0FunctionBlockHelp_X_20_Text14";}}
			public static string cl0FunctionBlockHelp_X_20_Text15 {get {return "cl0FunctionBlockHelp_X_20_Text15";}}
			public static string cl0FunctionBlockHelp_X_20_Text16 {get {return "cl0FunctionBlockHelp_X_20_Text16";}}
			public static string cl0FunctionBlockHelp_X_20_Text17 {get {return "cl0FunctionBlockHelp_X_20_Text17";}}
			public static string cl0FunctionBlockHelp_X_20_Text18 {get {return "cl0FunctionBlockHelp_X_20_Text18";}}
			public static string cl0FunctionBlockHelp_X_20_Text19 {get {return "cl0FunctionBlockHelp_X_20_Text19";}}
			public static string cl0FunctionBlockHelp_X_20_Text20 {get {return "cl0FunctionBlockHelp_X_20_Text20";}}
			public static string cl0FunctionBlockHelp_X_20_Text21 {get {return "cl0FunctionBlockHelp_X_20_Text21";}}
			public static string cl0FunctionBlockHelp_X_20_Title01 {get {return "cl0FunctionBlockHelp_X_20_Title01";}}
			/// <summary>
			/// The X_30 series has only two subtitles and Text01 to Text54. No footnote, table or
			/// title properties exist under this prefix, so code written against the X_10 or X_20
			/// pattern cannot refer to those names for X_30.
			/// </summary>
			public static string cl0FunctionBlockHelp_X_30_SubTitle01 {get {return "cl0FunctionBlockHelp_X_30_SubTitle01";}}
			public static string cl0FunctionBlockHelp_X_30_SubTitle02 {get {return "cl0FunctionBlockHelp_X_30_SubTitle02";}}
			/// <summary>
			/// These are fifty-four text lines, zero-padded so they stay in numeric order. Each
			/// getter stands alone, so adding or removing one entry leaves every other entry
			/// unchanged.
			/// </summary>
			public static string cl0FunctionBlockHelp_X_30_Text01 {get {return "cl0FunctionBlockHelp_X_30_Text01";}}
			public static string cl0FunctionBlockHelp_X_30_Text02 {get {return "cl0FunctionBlockHelp_X_30_Text02";}}
			public static string cl0FunctionBlockHelp_X_30_Text03 {get {return "cl0FunctionBlockHelp_X_30_Text03";}}
			public static string cl0FunctionBlockHelp_X_30_Text04 {get {return "cl0FunctionBlockHelp_X_30_Text04";}}
			public static string cl0FunctionBlockHelp_X_30_Text05 {get {return "cl0FunctionBlockHelp_X_30_Text05";}}
			public static string cl0FunctionBlockHelp_X_30_Text06 {get {return "cl0FunctionBlockHelp_X_30_Text06";}}
			public static string cl0FunctionBlockHelp_X_30_Text07 {get {return "cl0FunctionBlockHelp_X_30_Text07";}}
			public static string cl0FunctionBlockHelp_X_30_Text08 {get {return "cl0FunctionBlockHelp_X_30_Text08";}}
			public static string cl0FunctionBlockHelp_X_30_Text09 {get {return "cl0FunctionBlockHelp_X_30_Text09";}}
			public static string cl0FunctionBlockHelp_X_30_Text10 {get {return "cl0FunctionBlockHelp_X_30_Text10";}}
			public static string cl0FunctionBlockHelp_X_30_Text11 {get {return "cl0FunctionBlockHelp_X_30_Text11";}}
			public static string cl0FunctionBlockHelp_X_30_Text12 {get {return "cl0FunctionBlockHelp_X_30_Text12";}}
			public static string cl0FunctionBlockHelp_X_30_Text13 {get {return "cl0FunctionBlockHelp_X_30_Text13";}}
			public static string cl0FunctionBlockHelp_X_30_Text14 {get {return "cl0FunctionBlockHelp_X_30_Text14";}}
			public static string cl0FunctionBlockHelp_X_30_Text15 {get {return "cl0FunctionBlockHelp_X_30_Text15";}}
			public static string cl0FunctionBlockHelp_X_30_Text16 {get {return "cl0FunctionBlockHelp_X_30_Text16";}}
			public static string cl0FunctionBlockHelp_X_30_Text17 {get {return "cl0FunctionBlockHelp_X_30_Text17";}}
			public static string cl0FunctionBlockHelp_X_30_Text18 {get {return "cl0FunctionBlockHelp_X_30_Text18";}}
			public static string cl0FunctionBlockHelp_X_30_Text19 {get {return "cl0FunctionBlockHelp_X_30_Text19";}}
			public static string cl0FunctionBlockHelp_X_30_Text20 {get {return "cl0FunctionBlockHelp_X_30_Text20";}}
			public static string cl0FunctionBlockHelp_X_30_Text21 {get {return "cl0FunctionBlockHelp_X_30_Text21";}}
			public static string cl0FunctionBlockHelp_X_30_Text22 {get {return "cl0FunctionBlockHelp_X_30_Text22";}}
			public static string cl0FunctionBlockHelp_X_30_Text23 {get {return "cl0FunctionBlockHelp_X_30_Text23";}}
			public static string cl0FunctionBlockHelp_X_30_Text24 {get {return "cl0FunctionBlockHelp_X_30_Text24";}}
			public static string cl0FunctionBlockHelp_X_30_Text25 {get {return "cl0FunctionBlockHelp_X_30_Text25";}}
			/// <summary>
			/// No getter has a setter, so these values cannot be reassigned at run time. The only
			/// way to change what a property yields is to edit its literal here.
			/// </summary>
			public static string cl0FunctionBlockHelp_X_30_Text26 {get {return "cl0FunctionBlockHelp_X_30_Text26";}}
			public static string cl0FunctionBlockHelp_X_30_Text27 {get {return "cl0FunctionBlockHelp_X_30_Text27";}}
			public static string cl0FunctionBlockHelp_X_30_Text28 {get {return "cl0FunctionBlockHelp_X_30_Text28";}}
			public static string cl0FunctionBlockHelp_X_30_Text29 {get {return "cl0FunctionBlockHelp_X_30_Text29";}}
			public static string cl0FunctionBlockHelp_X_30_Text30 {get {return "cl0FunctionBlockHelp_X_30_Text30";}}
			public static string cl0FunctionBlockHelp_X_30_Text31 {get {return "cl0FunctionBlockHelp_X_30_Text31";}}
			public static string cl0FunctionBlockHelp_X_30_Text32 {get {return "cl0FunctionBlockHelp_X_30_Text32";}}
			public static string cl0FunctionBlockHelp_X_30_Text33 {get {return "cl0FunctionBlockHelp_X_30_Text33";}}
			public static string cl0FunctionBlockHelp_X_30_Text34 {get {return "cl0FunctionBlockHelp_X_30_Text34";}}
			public static string cl0FunctionBlockHelp_X_30_Text35 {get {return "cl0FunctionBlockHelp_X_30_Text35";}}
			public static string cl0FunctionBlockHelp_X_30_Text36 {get {return "cl0FunctionBlockHelp_X_30_Text36";}}
			public static string cl0FunctionBlockHelp_X_30_Text37 {get {return "cl0FunctionBlockHelp_X_30_Text37";}}
			public static string cl0FunctionBlockHelp_X_30_Text38 {get {return "cl0FunctionBlockHelp_X_30_Text38";}}
			public static string cl0FunctionBlockHelp_X_30_Text39 {get {return "cl0FunctionBlockHelp_X_30_Text39";}}
			public static string cl0FunctionBlockHelp_X_30_Text40 {get {return "cl0FunctionBlockHelp_X_30_Text40";}}
			public static string cl0FunctionBlockHelp_X_30_Text41 {get {return "cl0FunctionBlockHelp_X_30_Text41";}}
			public static string cl0FunctionBlockHelp_X_30_Text42 {get {return "cl0FunctionBlockHelp_X_30_Text42";}}
			public static string cl0FunctionBlockHelp_X_30_Text43 {get {return "cl0FunctionBlockHelp_X_30_Text43";}}
			public static string cl0FunctionBlockHelp_X_30_Text44 {get {return "cl0FunctionBlockHelp_X_30_Text44";}}
			public static string cl0FunctionBlockHelp_X_30_Text45 {get {return "cl0FunctionBlockHelp_X_30_Text45";}}
			public static string cl0FunctionBlockHelp_X_30_Text46 {get {return "cl0FunctionBlockHelp_X_30_Text46";}}
			public static string cl0FunctionBlockHelp_X_30_Text47 {get {return "cl0FunctionBlockHelp_X_30_Text47";}}
			public static string cl0FunctionBlockHelp_X_30_Text48 {get {return "cl0FunctionBlockHelp_X_30_Text48";}}
			public static string cl0FunctionBlockHelp_X_30_Text49 {get {return "cl0FunctionBlockHelp_X_30_Text49";}}
			public static string cl0FunctionBlockHelp_X_30_Text50 {get {return "cl0FunctionBlockHelp_X_30_Text50";}}
			public static string cl0FunctionBlockHelp_X_30_Text51 {get {return "cl0FunctionBlockHelp_X_30_Text51";}}
			public static string cl0FunctionBlockHelp_X_30_Text52 {get {return "cl0FunctionBlockHelp_X_30_Text52";}}
			public static string cl0FunctionBlockHelp_X_30_Text53 {get {return "cl0FunctionBlockHelp_X_30_Text53";}}
			/// <summary>
			/// Text54 is the last entry of X_30 and of the class body. A new X_30 text line, or any
			/// entry whose name sorts after this one, would follow it.
			/// </summary>
			public static string cl0FunctionBlockHelp_X_30_Text54 {get {return "cl0FunctionBlockHelp_X_30_Text54";}}
		}
	}
}
