/*
 * Supplies key strings as static get-only properties, each returning its own identifier through
 * nameof, which gives code that needs one of these strings a compile-checked member to reference
 * instead of a literal. The properties are nested in ResourceIds inside the static partial
 * ResourceHelper. They hold no state and need no initialisation or call order. Every name is
 * cl0FunctionBlockHelp_ followed by two numbers and a part suffix, and the declarations run in
 * ordinal order of those names. No lookup happens here, and every string is fixed when the code
 * compiles.
 */
namespace BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources
{
	public static partial class ResourceHelper
	{
		public static partial class ResourceIds
		{
			/// <summary>
			/// nameof yields only the simple identifier, without the ResourceHelper.ResourceIds
			/// qualifier, so this getter returns exactly "cl0FunctionBlockHelp_48_0_Text07". The
			/// value is a compile-time constant string, so it is never null or empty, and every
			/// call returns the same interned instance. The getter has no backing field and does no
			/// work at run time. Text07 through Text13 here make seven consecutive keys for the
			/// 48_0 prefix.
			/// </summary>
			public static string cl0FunctionBlockHelp_48_0_Text07 { get { return nameof(cl0FunctionBlockHelp_48_0_Text07); } }
			public static string cl0FunctionBlockHelp_48_0_Text08 { get { return nameof(cl0FunctionBlockHelp_48_0_Text08); } }
			public static string cl0FunctionBlockHelp_48_0_Text09 { get { return nameof(cl0FunctionBlockHelp_48_0_Text09); } }
			public static string cl0FunctionBlockHelp_48_0_Text10 { get { return nameof(cl0FunctionBlockHelp_48_0_Text10); } }
			public static string cl0FunctionBlockHelp_48_0_Text11 { get { return nameof(cl0FunctionBlockHelp_48_0_Text11); } }
			public static string cl0FunctionBlockHelp_48_0_Text12 { get { return nameof(cl0FunctionBlockHelp_48_0_Text12); } }
			public static string cl0FunctionBlockHelp_48_0_Text13 { get { return nameof(cl0FunctionBlockHelp_48_0_Text13); } }
			/// <summary>
			/// Title01 is placed after Text13 because of ordinal order. After the shared "T", 'i'
			/// comes after 'e'. By the same comparison "Table" sorts before "Text" ('a' before
			/// 'e'), and "SubTitle" sorts before all three ('S' before 'T'). That gives the
			/// SubTitle, Table, Text, Title sequence that each numbered group below follows.
			/// </summary>
			public static string cl0FunctionBlockHelp_48_0_Title01 { get { return nameof(cl0FunctionBlockHelp_48_0_Title01); } }
			/// <summary>
			/// The 49_0 group follows 48_0 because the two names first differ at the second digit,
			/// where '9' is greater than '8'. This group declares 22 keys: four SubTitles, seven
			/// Table1 cells, three Table2 cells, seven Texts and one Title.
			/// </summary>
			public static string cl0FunctionBlockHelp_49_0_SubTitle01 { get { return nameof(cl0FunctionBlockHelp_49_0_SubTitle01); } }
			public static string cl0FunctionBlockHelp_49_0_SubTitle02 { get { return nameof(cl0FunctionBlockHelp_49_0_SubTitle02); } }
			public static string cl0FunctionBlockHelp_49_0_SubTitle03 { get { return nameof(cl0FunctionBlockHelp_49_0_SubTitle03); } }
			public static string cl0FunctionBlockHelp_49_0_SubTitle04 { get { return nameof(cl0FunctionBlockHelp_49_0_SubTitle04); } }
			/// <summary>
			/// Each table cell has its own property, with the R and C numbers inside the
			/// identifier. A property exists only for a combination declared here. For this Table1
			/// that means R1 to R3, each with C1 and C2, plus R4 with C1 alone, for seven members
			/// in total.
			/// </summary>
			public static string cl0FunctionBlockHelp_49_0_Table1_R1_C1 { get { return nameof(cl0FunctionBlockHelp_49_0_Table1_R1_C1); } }
			public static string cl0FunctionBlockHelp_49_0_Table1_R1_C2 { get { return nameof(cl0FunctionBlockHelp_49_0_Table1_R1_C2); } }
			public static string cl0FunctionBlockHelp_49_0_Table1_R2_C1 { get { return nameof(cl0FunctionBlockHelp_49_0_Table1_R2_C1); } }
			public static string cl0FunctionBlockHelp_49_0_Table1_R2_C2 { get { return nameof(cl0FunctionBlockHelp_49_0_Table1_R2_C2); } }
			public static string cl0FunctionBlockHelp_49_0_Table1_R3_C1 { get { return nameof(cl0FunctionBlockHelp_49_0_Table1_R3_C1); } }
			public static string cl0FunctionBlockHelp_49_0_Table1_R3_C2 { get { return nameof(cl0FunctionBlockHelp_49_0_Table1_R3_C2); } }
			public static string cl0FunctionBlockHelp_49_0_Table1_R4_C1 { get { return nameof(cl0FunctionBlockHelp_49_0_Table1_R4_C1); } }
			/// <summary>
			/// Table2 entries sort after every Table1 entry because '2' is greater than '1' at the
			/// first character where the names differ. Three cells are declared: R1_C1, R1_C2 and
			/// R3_C2.
			/// </summary>
			public static string cl0FunctionBlockHelp_49_0_Table2_R1_C1 { get { return nameof(cl0FunctionBlockHelp_49_0_Table2_R1_C1); } }
			public static string cl0FunctionBlockHelp_49_0_Table2_R1_C2 { get { return nameof(cl0FunctionBlockHelp_49_0_Table2_R1_C2); } }
			public static string cl0FunctionBlockHelp_49_0_Table2_R3_C2 { get { return nameof(cl0FunctionBlockHelp_49_0_Table2_R3_C2); } }
			/// <summary>
			/// Because nameof follows the identifier, renaming a property also changes the string
			/// it returns. For example, renaming this member to end in Intro01 would make its
			/// getter return text ending in Intro01. Any stored text that is compared with the old
			/// spelling would then stop matching, so a rename must be carried through to wherever
			/// that text is kept.
			/// </summary>
			public static string cl0FunctionBlockHelp_49_0_Text01 { get { return nameof(cl0FunctionBlockHelp_49_0_Text01); } }
			public static string cl0FunctionBlockHelp_49_0_Text02 { get { return nameof(cl0FunctionBlockHelp_49_0_Text02); } }
			public static string cl0FunctionBlockHelp_49_0_Text03 { get { return nameof(cl0FunctionBlockHelp_49_0_Text03); } }
			public static string cl0FunctionBlockHelp_49_0_Text04 { get { return nameof(cl0FunctionBlockHelp_49_0_Text04); } }
			public static string cl0FunctionBlockHelp_49_0_Text05 { get { return nameof(cl0FunctionBlockHelp_49_0_Text05); } }
			public static string cl0FunctionBlockHelp_49_0_Text06 { get { return nameof(cl0FunctionBlockHelp_49_0_Text06); } }
			public static string cl0FunctionBlockHelp_49_0_Text07 { get { return nameof(cl0FunctionBlockHelp_49_0_Text07); } }
			/// <summary>
			/// Each numbered group here has at most one Title, and it is always declared with the
			/// suffix 01.
			/// </summary>
			public static string cl0FunctionBlockHelp_49_0_Title01 { get { return nameof(cl0FunctionBlockHelp_49_0_Title01); } }
			/// <summary>
			/// The 5_0 group comes after 48 and 49, not before them, because the group numbers are
			/// not zero-padded. Ordinal comparison stops at the first digit, and '5' is greater
			/// than '4', so "5_0" sorts after "49_0" even though 5 is the smaller number.
			/// </summary>
			public static string cl0FunctionBlockHelp_5_0_SubTitle01 { get { return nameof(cl0FunctionBlockHelp_5_0_SubTitle01); } }
			public static string cl0FunctionBlockHelp_5_0_SubTitle02 { get { return nameof(cl0FunctionBlockHelp_5_0_SubTitle02); } }
			public static string cl0FunctionBlockHelp_5_0_SubTitle03 { get { return nameof(cl0FunctionBlockHelp_5_0_SubTitle03); } }
			public static string cl0FunctionBlockHelp_5_0_SubTitle04 { get { return nameof(cl0FunctionBlockHelp_5_0_SubTitle04); } }
			/// <summary>
			/// This table has a single R1 row with three C entries, C1 to C3. Each of the three
			/// cells gets its own key string.
			/// </summary>
			public static string cl0FunctionBlockHelp_5_0_Table1_R1_C1 { get { return nameof(cl0FunctionBlockHelp_5_0_Table1_R1_C1); } }
			public static string cl0FunctionBlockHelp_5_0_Table1_R1_C2 { get { return nameof(cl0FunctionBlockHelp_5_0_Table1_R1_C2); } }
			public static string cl0FunctionBlockHelp_5_0_Table1_R1_C3 { get { return nameof(cl0FunctionBlockHelp_5_0_Table1_R1_C3); } }
			/// <summary>
			/// Text01 through Text06 give six keys. Counted with four SubTitles, three cells and
			/// one Title, the 5_0 group comes to 14 keys.
			/// </summary>
			public static string cl0FunctionBlockHelp_5_0_Text01 { get { return nameof(cl0FunctionBlockHelp_5_0_Text01); } }
			public static string cl0FunctionBlockHelp_5_0_Text02 { get { return nameof(cl0FunctionBlockHelp_5_0_Text02); } }
			public static string cl0FunctionBlockHelp_5_0_Text03 { get { return nameof(cl0FunctionBlockHelp_5_0_Text03); } }
			public static string cl0FunctionBlockHelp_5_0_Text04 { get { return nameof(cl0FunctionBlockHelp_5_0_Text04); } }
			public static string cl0FunctionBlockHelp_5_0_Text05 { get { return nameof(cl0FunctionBlockHelp_5_0_Text05); } }
			public static string cl0FunctionBlockHelp_5_0_Text06 { get { return nameof(cl0FunctionBlockHelp_5_0_Text06); } }
			public static string cl0FunctionBlockHelp_5_0_Title01 { get { return nameof(cl0FunctionBlockHelp_5_0_Title01); } }
			/// <summary>
			/// The 6_0 group holds 11 keys: three SubTitles, four table cells, three Texts and one
			/// Title. It sorts after 5_0 because '6' is greater than '5'.
			/// </summary>
			public static string cl0FunctionBlockHelp_6_0_SubTitle01 { get { return nameof(cl0FunctionBlockHelp_6_0_SubTitle01); } }
			public static string cl0FunctionBlockHelp_6_0_SubTitle02 { get { return nameof(cl0FunctionBlockHelp_6_0_SubTitle02); } }
			public static string cl0FunctionBlockHelp_6_0_SubTitle03 { get { return nameof(cl0FunctionBlockHelp_6_0_SubTitle03); } }
			/// <summary>
			/// R1 and R2, each with C1 and C2, make the four cell properties of this table. They
			/// are ordered R1_C1, R1_C2, R2_C1, R2_C2 because the row digit is compared before the
			/// column digit.
			/// </summary>
			public static string cl0FunctionBlockHelp_6_0_Table1_R1_C1 { get { return nameof(cl0FunctionBlockHelp_6_0_Table1_R1_C1); } }
			public static string cl0FunctionBlockHelp_6_0_Table1_R1_C2 { get { return nameof(cl0FunctionBlockHelp_6_0_Table1_R1_C2); } }
			public static string cl0FunctionBlockHelp_6_0_Table1_R2_C1 { get { return nameof(cl0FunctionBlockHelp_6_0_Table1_R2_C1); } }
			public static string cl0FunctionBlockHelp_6_0_Table1_R2_C2 { get { return nameof(cl0FunctionBlockHelp_6_0_Table1_R2_C2); } }
			/// <summary>
			/// The three Text keys are suffixed 01 to 03. Each returns only its own name, so the
			/// strings stay distinct from the SubTitle keys that share the same numbers.
			/// </summary>
			public static string cl0FunctionBlockHelp_6_0_Text01 { get { return nameof(cl0FunctionBlockHelp_6_0_Text01); } }
			public static string cl0FunctionBlockHelp_6_0_Text02 { get { return nameof(cl0FunctionBlockHelp_6_0_Text02); } }
			public static string cl0FunctionBlockHelp_6_0_Text03 { get { return nameof(cl0FunctionBlockHelp_6_0_Text03); } }
			public static string cl0FunctionBlockHelp_6_0_Title01 { get { return nameof(cl0FunctionBlockHelp_6_0_Title01); } }
			/// <summary>
			/// Here the second number is 1 instead of 0. The 7_1 and 7_2 sets are told apart only
			/// at that character, so all 7_1 keys come before all 7_2 keys. This set holds 34 keys:
			/// eight SubTitles, six cells, 19 Texts and one Title.
			/// </summary>
			public static string cl0FunctionBlockHelp_7_1_SubTitle01 { get { return nameof(cl0FunctionBlockHelp_7_1_SubTitle01); } }
			public static string cl0FunctionBlockHelp_7_1_SubTitle02 { get { return nameof(cl0FunctionBlockHelp_7_1_SubTitle02); } }
			public static string cl0FunctionBlockHelp_7_1_SubTitle03 { get { return nameof(cl0FunctionBlockHelp_7_1_SubTitle03); } }
			public static string cl0FunctionBlockHelp_7_1_SubTitle04 { get { return nameof(cl0FunctionBlockHelp_7_1_SubTitle04); } }
			public static string cl0FunctionBlockHelp_7_1_SubTitle05 { get { return nameof(cl0FunctionBlockHelp_7_1_SubTitle05); } }
			public static string cl0FunctionBlockHelp_7_1_SubTitle06 { get { return nameof(cl0FunctionBlockHelp_7_1_SubTitle06); } }
			public static string cl0FunctionBlockHelp_7_1_SubTitle07 { get { return nameof(cl0FunctionBlockHelp_7_1_SubTitle07); } }
			public static string cl0FunctionBlockHelp_7_1_SubTitle08 { get { return nameof(cl0FunctionBlockHelp_7_1_SubTitle08); } }
			/// <summary>
			/// Three rows with two columns each give the six cell properties, R1_C1 through R3_C2.
			/// </summary>
			public static string cl0FunctionBlockHelp_7_1_Table1_R1_C1 { get { return nameof(cl0FunctionBlockHelp_7_1_Table1_R1_C1); } }
			public static string cl0FunctionBlockHelp_7_1_Table1_R1_C2 { get { return nameof(cl0FunctionBlockHelp_7_1_Table1_R1_C2); } }
			public static string cl0FunctionBlockHelp_7_1_Table1_R2_C1 { get { return nameof(cl0FunctionBlockHelp_7_1_Table1_R2_C1); } }
			public static string cl0FunctionBlockHelp_7_1_Table1_R2_C2 { get { return nameof(cl0FunctionBlockHelp_7_1_Table1_R2_C2); } }
			public static string cl0FunctionBlockHelp_7_1_Table1_R3_C1 { get { return nameof(cl0FunctionBlockHelp_7_1_Table1_R3_C1); } }
			public static string cl0FunctionBlockHelp_7_1_Table1_R3_C2 { get { return nameof(cl0FunctionBlockHelp_7_1_Table1_R3_C2); } }
			/// <summary>
			/// The 7_1 Text run goes from Text01 to Text19 without a gap, so it declares 19
			/// properties.
			/// </summary>
			public static string cl0FunctionBlockHelp_7_1_Text01 { get { return nameof(cl0FunctionBlockHelp_7_1_Text01); } }
			public static string cl0FunctionBlockHelp_7_1_Text02 { get { return nameof(cl0FunctionBlockHelp_7_1_Text02); } }
			public static string cl0FunctionBlockHelp_7_1_Text03 { get { return nameof(cl0FunctionBlockHelp_7_1_Text03); } }
			public static string cl0FunctionBlockHelp_7_1_Text04 { get { return nameof(cl0FunctionBlockHelp_7_1_Text04); } }
			public static string cl0FunctionBlockHelp_7_1_Text05 { get { return nameof(cl0FunctionBlockHelp_7_1_Text05); } }
			public static string cl0FunctionBlockHelp_7_1_Text06 { get { return nameof(cl0FunctionBlockHelp_7_1_Text06); } }
			public static string cl0FunctionBlockHelp_7_1_Text07 { get { return nameof(cl0FunctionBlockHelp_7_1_Text07); } }
			public static string cl0FunctionBlockHelp_7_1_Text08 { get { return nameof(cl0FunctionBlockHelp_7_1_Text08); } }
			public static string cl0FunctionBlockHelp_7_1_Text09 { get { return nameof(cl0FunctionBlockHelp_7_1_Text09); } }
			/// <summary>
			/// Zero-padding the suffix keeps ordinal order equal to numeric order. "Text09" and
			/// "Text10" first differ at '0' versus '1', so Text10 follows Text09. Without padding,
			/// "Text10" would sort before "Text2", because '1' is less than '2'.
			/// </summary>
			public static string cl0FunctionBlockHelp_7_1_Text10 { get { return nameof(cl0FunctionBlockHelp_7_1_Text10); } }
			public static string cl0FunctionBlockHelp_7_1_Text11 { get { return nameof(cl0FunctionBlockHelp_7_1_Text11); } }
			public static string cl0FunctionBlockHelp_7_1_Text12 { get { return nameof(cl0FunctionBlockHelp_7_1_Text12); } }
			public static string cl0FunctionBlockHelp_7_1_Text13 { get { return nameof(cl0FunctionBlockHelp_7_1_Text13); } }
			public static string cl0FunctionBlockHelp_7_1_Text14 { get { return nameof(cl0FunctionBlockHelp_7_1_Text14); } }
			public static string cl0FunctionBlockHelp_7_1_Text15 { get { return nameof(cl0FunctionBlockHelp_7_1_Text15); } }
			public static string cl0FunctionBlockHelp_7_1_Text16 { get { return nameof(cl0FunctionBlockHelp_7_1_Text16); } }
			public static string cl0FunctionBlockHelp_7_1_Text17 { get { return nameof(cl0FunctionBlockHelp_7_1_Text17); } }
			public static string cl0FunctionBlockHelp_7_1_Text18 { get { return nameof(cl0FunctionBlockHelp_7_1_Text18); } }
			public static string cl0FunctionBlockHelp_7_1_Text19 { get { return nameof(cl0FunctionBlockHelp_7_1_Text19); } }
			/// <summary>
			/// Title01 closes the 7_1 set. The next declaration starts 7_2, which sorts after it
			/// because "7_2" is greater than "7_1".
			/// </summary>
			public static string cl0FunctionBlockHelp_7_1_Title01 { get { return nameof(cl0FunctionBlockHelp_7_1_Title01); } }
			/// <summary>
			/// 7_2 has the same shape as 7_1: eight SubTitles, six cells, 19 Texts and one Title,
			/// 34 keys in all. Each 7_1 key has a 7_2 partner that differs only in the second
			/// number. For example, "cl0FunctionBlockHelp_7_1_Text05" and
			/// "cl0FunctionBlockHelp_7_2_Text05" are two different strings, so they are separate
			/// keys.
			/// </summary>
			public static string cl0FunctionBlockHelp_7_2_SubTitle01 { get { return nameof(cl0FunctionBlockHelp_7_2_SubTitle01); } }
			public static string cl0FunctionBlockHelp_7_2_SubTitle02 { get { return nameof(cl0FunctionBlockHelp_7_2_SubTitle02); } }
			public static string cl0FunctionBlockHelp_7_2_SubTitle03 { get { return nameof(cl0FunctionBlockHelp_7_2_SubTitle03); } }
			public static string cl0FunctionBlockHelp_7_2_SubTitle04 { get { return nameof(cl0FunctionBlockHelp_7_2_SubTitle04); } }
			public static string cl0FunctionBlockHelp_7_2_SubTitle05 { get { return nameof(cl0FunctionBlockHelp_7_2_SubTitle05); } }
			public static string cl0FunctionBlockHelp_7_2_SubTitle06 { get { return nameof(cl0FunctionBlockHelp_7_2_SubTitle06); } }
			public static string cl0FunctionBlockHelp_7_2_SubTitle07 { get { return nameof(cl0FunctionBlockHelp_7_2_SubTitle07); } }
			public static string cl0FunctionBlockHelp_7_2_SubTitle08 { get { return nameof(cl0FunctionBlockHelp_7_2_SubTitle08); } }
			/// <summary>
			/// These six cells repeat the R1 to R3 by C1 and C2 layout of the 7_1 table.
			/// </summary>
			public static string cl0FunctionBlockHelp_7_2_Table1_R1_C1 { get { return nameof(cl0FunctionBlockHelp_7_2_Table1_R1_C1); } }
			public static string cl0FunctionBlockHelp_7_2_Table1_R1_C2 { get { return nameof(cl0FunctionBlockHelp_7_2_Table1_R1_C2); } }
			public static string cl0FunctionBlockHelp_7_2_Table1_R2_C1 { get { return nameof(cl0FunctionBlockHelp_7_2_Table1_R2_C1); } }
			public static string cl0FunctionBlockHelp_7_2_Table1_R2_C2 { get { return nameof(cl0FunctionBlockHelp_7_2_Table1_R2_C2); } }
			public static string cl0FunctionBlockHelp_7_2_Table1_R3_C1 { get { return nameof(cl0FunctionBlockHelp_7_2_Table1_R3_C1); } }
			public static string cl0FunctionBlockHelp_7_2_Table1_R3_C2 { get { return nameof(cl0FunctionBlockHelp_7_2_Table1_R3_C2); } }
			/// <summary>
			/// Text01 through Text19 again declare 19 properties, one for each suffix.
			/// </summary>
			public static string cl0FunctionBlockHelp_7_2_Text01 { get { return nameof(cl0FunctionBlockHelp_7_2_Text01); } }
			public static string cl0FunctionBlockHelp_7_2_Text02 { get { return nameof(cl0FunctionBlockHelp_7_2_Text02); } }
			public static string cl0FunctionBlockHelp_7_2_Text03 { get { return nameof(cl0FunctionBlockHelp_7_2_Text03); } }
			public static string cl0FunctionBlockHelp_7_2_Text04 { get { return nameof(cl0FunctionBlockHelp_7_2_Text04); } }
			public static string cl0FunctionBlockHelp_7_2_Text05 { get { return nameof(cl0FunctionBlockHelp_7_2_Text05); } }
			public static string cl0FunctionBlockHelp_7_2_Text06 { get { return nameof(cl0FunctionBlockHelp_7_2_Text06); } }
			public static string cl0FunctionBlockHelp_7_2_Text07 { get { return nameof(cl0FunctionBlockHelp_7_2_Text07); } }
			public static string cl0FunctionBlockHelp_7_2_Text08 { get { return nameof(cl0FunctionBlockHelp_7_2_Text08); } }
			public static string cl0FunctionBlockHelp_7_2_Text09 { get { return nameof(cl0FunctionBlockHelp_7_2_Text09); } }
			public static string cl0FunctionBlockHelp_7_2_Text10 { get { return nameof(cl0FunctionBlockHelp_7_2_Text10); } }
			public static string cl0FunctionBlockHelp_7_2_Text11 { get { return nameof(cl0FunctionBlockHelp_7_2_Text11); } }
			public static string cl0FunctionBlockHelp_7_2_Text12 { get { return nameof(cl0FunctionBlockHelp_7_2_Text12); } }
			public static string cl0FunctionBlockHelp_7_2_Text13 { get { return nameof(cl0FunctionBlockHelp_7_2_Text13); } }
			public static string cl0FunctionBlockHelp_7_2_Text14 { get { return nameof(cl0FunctionBlockHelp_7_2_Text14); } }
			public static string cl0FunctionBlockHelp_7_2_Text15 { get { return nameof(cl0FunctionBlockHelp_7_2_Text15); } }
			public static string cl0FunctionBlockHelp_7_2_Text16 { get { return nameof(cl0FunctionBlockHelp_7_2_Text16); } }
			public static string cl0FunctionBlockHelp_7_2_Text17 { get { return nameof(cl0FunctionBlockHelp_7_2_Text17); } }
			public static string cl0FunctionBlockHelp_7_2_Text18 { get { return nameof(cl0FunctionBlockHelp_7_2_Text18); } }
			public static string cl0FunctionBlockHelp_7_2_Text19 { get { return nameof(cl0FunctionBlockHelp_7_2_Text19); } }
			public static string cl0FunctionBlockHelp_7_2_Title01 { get { return nameof(cl0FunctionBlockHelp_7_2_Title01); } }
			/// <summary>
			/// The 8_1 group is the largest one declared here, with 42 keys: 12 SubTitles, eight
			/// cells, 21 Texts and one Title. It sorts after both 7 sets because '8' is greater
			/// than '7'.
			/// </summary>
			public static string cl0FunctionBlockHelp_8_1_SubTitle01 { get { return nameof(cl0FunctionBlockHelp_8_1_SubTitle01); } }
			public static string cl0FunctionBlockHelp_8_1_SubTitle02 { get { return nameof(cl0FunctionBlockHelp_8_1_SubTitle02); } }
			public static string cl0FunctionBlockHelp_8_1_SubTitle03 { get { return nameof(cl0FunctionBlockHelp_8_1_SubTitle03); } }
			public static string cl0FunctionBlockHelp_8_1_SubTitle04 { get { return nameof(cl0FunctionBlockHelp_8_1_SubTitle04); } }
			public static string cl0FunctionBlockHelp_8_1_SubTitle05 { get { return nameof(cl0FunctionBlockHelp_8_1_SubTitle05); } }
			public static string cl0FunctionBlockHelp_8_1_SubTitle06 { get { return nameof(cl0FunctionBlockHelp_8_1_SubTitle06); } }
			public static string cl0FunctionBlockHelp_8_1_SubTitle07 { get { return nameof(cl0FunctionBlockHelp_8_1_SubTitle07); } }
			public static string cl0FunctionBlockHelp_8_1_SubTitle08 { get { return nameof(cl0FunctionBlockHelp_8_1_SubTitle08); } }
			public static string cl0FunctionBlockHelp_8_1_SubTitle09 { get { return nameof(cl0FunctionBlockHelp_8_1_SubTitle09); } }
			public static string cl0FunctionBlockHelp_8_1_SubTitle10 { get { return nameof(cl0FunctionBlockHelp_8_1_SubTitle10); } }
			/// <summary>
			/// SubTitle10 to SubTitle12 follow SubTitle09 for the same reason as the padded Text
			/// numbers. The first digit '1' is greater than '0', so the two-digit suffix keeps them
			/// in numeric order.
			/// </summary>
			public static string cl0FunctionBlockHelp_8_1_SubTitle11 { get { return nameof(cl0FunctionBlockHelp_8_1_SubTitle11); } }
			public static string cl0FunctionBlockHelp_8_1_SubTitle12 { get { return nameof(cl0FunctionBlockHelp_8_1_SubTitle12); } }
			/// <summary>
			/// Four rows with two columns each give eight cell properties, R1_C1 through R4_C2.
			/// </summary>
			public static string cl0FunctionBlockHelp_8_1_Table1_R1_C1 { get { return nameof(cl0FunctionBlockHelp_8_1_Table1_R1_C1); } }
			public static string cl0FunctionBlockHelp_8_1_Table1_R1_C2 { get { return nameof(cl0FunctionBlockHelp_8_1_Table1_R1_C2); } }
			public static string cl0FunctionBlockHelp_8_1_Table1_R2_C1 { get { return nameof(cl0FunctionBlockHelp_8_1_Table1_R2_C1); } }
			public static string cl0FunctionBlockHelp_8_1_Table1_R2_C2 { get { return nameof(cl0FunctionBlockHelp_8_1_Table1_R2_C2); } }
			public static string cl0FunctionBlockHelp_8_1_Table1_R3_C1 { get { return nameof(cl0FunctionBlockHelp_8_1_Table1_R3_C1); } }
			public static string cl0FunctionBlockHelp_8_1_Table1_R3_C2 { get { return nameof(cl0FunctionBlockHelp_8_1_Table1_R3_C2); } }
			public static string cl0FunctionBlockHelp_8_1_Table1_R4_C1 { get { return nameof(cl0FunctionBlockHelp_8_1_Table1_R4_C1); } }
			public static string cl0FunctionBlockHelp_8_1_Table1_R4_C2 { get { return nameof(cl0FunctionBlockHelp_8_1_Table1_R4_C2); } }
			/// <summary>
			/// The Text suffixes run from 01 to 21, giving 21 properties, the longest Text run
			/// here.
			/// </summary>
			public static string cl0FunctionBlockHelp_8_1_Text01 { get { return nameof(cl0FunctionBlockHelp_8_1_Text01); } }
			public static string cl0FunctionBlockHelp_8_1_Text02 { get { return nameof(cl0FunctionBlockHelp_8_1_Text02); } }
			public static string cl0FunctionBlockHelp_8_1_Text03 { get { return nameof(cl0FunctionBlockHelp_8_1_Text03); } }
			public static string cl0FunctionBlockHelp_8_1_Text04 { get { return nameof(cl0FunctionBlockHelp_8_1_Text04); } }
			public static string cl0FunctionBlockHelp_8_1_Text05 { get { return nameof(cl0FunctionBlockHelp_8_1_Text05); } }
			public static string cl0FunctionBlockHelp_8_1_Text06 { get { return nameof(cl0FunctionBlockHelp_8_1_Text06); } }
			public static string cl0FunctionBlockHelp_8_1_Text07 { get { return nameof(cl0FunctionBlockHelp_8_1_Text07); } }
			public static string cl0FunctionBlockHelp_8_1_Text08 { get { return nameof(cl0FunctionBlockHelp_8_1_Text08); } }
			public static string cl0FunctionBlockHelp_8_1_Text09 { get { return nameof(cl0FunctionBlockHelp_8_1_Text09); } }
			public static string cl0FunctionBlockHelp_8_1_Text10 { get { return nameof(cl0FunctionBlockHelp_8_1_Text10); } }
			public static string cl0FunctionBlockHelp_8_1_Text11 { get { return nameof(cl0FunctionBlockHelp_8_1_Text11); } }
			public static string cl0FunctionBlockHelp_8_1_Text12 { get { return nameof(cl0FunctionBlockHelp_8_1_Text12); } }
			public static string cl0FunctionBlockHelp_8_1_Text13 { get { return nameof(cl0FunctionBlockHelp_8_1_Text13); } }
			public static string cl0FunctionBlockHelp_8_1_Text14 { get { return nameof(cl0FunctionBlockHelp_8_1_Text14); } }
			public static string cl0FunctionBlockHelp_8_1_Text15 { get { return nameof(cl0FunctionBlockHelp_8_1_Text15); } }
			public static string cl0FunctionBlockHelp_8_1_Text16 { get { return nameof(cl0FunctionBlockHelp_8_1_Text16); } }
			public static string cl0FunctionBlockHelp_8_1_Text17 { get { return nameof(cl0FunctionBlockHelp_8_1_Text17); } }
			public static string cl0FunctionBlockHelp_8_1_Text18 { get { return nameof(cl0FunctionBlockHelp_8_1_Text18); } }
			public static string cl0FunctionBlockHelp_8_1_Text19 { get { return nameof(cl0FunctionBlockHelp_8_1_Text19); } }
			public static string cl0FunctionBlockHelp_8_1_Text20 { get { return nameof(cl0FunctionBlockHelp_8_1_Text20); } }
			public static string cl0FunctionBlockHelp_8_1_Text21 { get { return nameof(cl0FunctionBlockHelp_8_1_Text21); } }
			/// <summary>
			/// Title01 is the last 8_1 key in ordinal order, for the same reason Title follows Text
			/// in every group above.
			/// </summary>
			public static string cl0FunctionBlockHelp_8_1_Title01 { get { return nameof(cl0FunctionBlockHelp_8_1_Title01); } }
			/// <summary>
			/// The 9_0 group sorts last because '9' is greater than every other leading group digit
			/// declared here. Its 23 keys are five SubTitles, twelve cells and six Texts.
			/// </summary>
			public static string cl0FunctionBlockHelp_9_0_SubTitle01 { get { return nameof(cl0FunctionBlockHelp_9_0_SubTitle01); } }
			public static string cl0FunctionBlockHelp_9_0_SubTitle02 { get { return nameof(cl0FunctionBlockHelp_9_0_SubTitle02); } }
			public static string cl0FunctionBlockHelp_9_0_SubTitle03 { get { return nameof(cl0FunctionBlockHelp_9_0_SubTitle03); } }
			public static string cl0FunctionBlockHelp_9_0_SubTitle04 { get { return nameof(cl0FunctionBlockHelp_9_0_SubTitle04); } }
			public static string cl0FunctionBlockHelp_9_0_SubTitle05 { get { return nameof(cl0FunctionBlockHelp_9_0_SubTitle05); } }
			/// <summary>
			/// Six rows, each with C1 and C2, give twelve cell properties. R6_C2 sorts last because
			/// the row digit decides first and the column digit breaks ties.
			/// </summary>
			public static string cl0FunctionBlockHelp_9_0_Table1_R1_C1 { get { return nameof(cl0FunctionBlockHelp_9_0_Table1_R1_C1); } }
			public static string cl0FunctionBlockHelp_9_0_Table1_R1_C2 { get { return nameof(cl0FunctionBlockHelp_9_0_Table1_R1_C2); } }
			public static string cl0FunctionBlockHelp_9_0_Table1_R2_C1 { get { return nameof(cl0FunctionBlockHelp_9_0_Table1_R2_C1); } }
			public static string cl0FunctionBlockHelp_9_0_Table1_R2_C2 { get { return nameof(cl0FunctionBlockHelp_9_0_Table1_R2_C2); } }
			public static string cl0FunctionBlockHelp_9_0_Table1_R3_C1 { get { return nameof(cl0FunctionBlockHelp_9_0_Table1_R3_C1); } }
			public static string cl0FunctionBlockHelp_9_0_Table1_R3_C2 { get { return nameof(cl0FunctionBlockHelp_9_0_Table1_R3_C2); } }
			public static string cl0FunctionBlockHelp_9_0_Table1_R4_C1 { get { return nameof(cl0FunctionBlockHelp_9_0_Table1_R4_C1); } }
			public static string cl0FunctionBlockHelp_9_0_Table1_R4_C2 { get { return nameof(cl0FunctionBlockHelp_9_0_Table1_R4_C2); } }
			public static string cl0FunctionBlockHelp_9_0_Table1_R5_C1 { get { return nameof(cl0FunctionBlockHelp_9_0_Table1_R5_C1); } }
			public static string cl0FunctionBlockHelp_9_0_Table1_R5_C2 { get { return nameof(cl0FunctionBlockHelp_9_0_Table1_R5_C2); } }
			public static string cl0FunctionBlockHelp_9_0_Table1_R6_C1 { get { return nameof(cl0FunctionBlockHelp_9_0_Table1_R6_C1); } }
			public static string cl0FunctionBlockHelp_9_0_Table1_R6_C2 { get { return nameof(cl0FunctionBlockHelp_9_0_Table1_R6_C2); } }
			/// <summary>
			/// Text01 through Text06 are six more getters of the same form. Each returns its own
			/// name, a constant that never changes while the program runs.
			/// </summary>
			public static string cl0FunctionBlockHelp_9_0_Text01 { get { return nameof(cl0FunctionBlockHelp_9_0_Text01); } }
			public static string cl0FunctionBlockHelp_9_0_Text02 { get { return nameof(cl0FunctionBlockHelp_9_0_Text02); } }
			public static string cl0FunctionBlockHelp_9_0_Text03 { get { return nameof(cl0FunctionBlockHelp_9_0_Text03); } }
			public static string cl0FunctionBlockHelp_9_0_Text04 { get { return nameof(cl0FunctionBlockHelp_9_0_Text04); } }
			public static string cl0FunctionBlockHelp_9_0_Text05 { get { return nameof(cl0FunctionBlockHelp_9_0_Text05); } }
			/// <summary>
			/// This is the last of the 188 properties, and each one is the same single-line getter.
			/// Adding a key in this pattern means copying the line and changing only the
			/// identifier, because nameof takes the returned string from that identifier.
			/// </summary>
			public static string cl0FunctionBlockHelp_9_0_Text06 { get { return nameof(cl0FunctionBlockHelp_9_0_Text06); } }
		}
	}
}
