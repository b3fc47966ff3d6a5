using System.Runtime.CompilerServices;
using System.Security;


namespace BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources
{
	public  static partial class ResourceHelper
    { 
        

		public static partial class ResourceIds
		{

			/// <summary>
			/// Each getter returns a literal spelled exactly like its own property name, and that
			/// text is the lookup key, not the property name. Renaming the property leaves the key
			/// unchanged, and editing the literal changes the key for every caller. Keep the two
			/// identical so that a search for one also finds the other.
			/// </summary>
			public static string cl0FunctionBlockHelp_3_0_Table2_R1_C1 {get {
				return "cl0FunctionBlockHelp_3_0_Table2_R1_C1";
			}}
			public static string cl0FunctionBlockHelp_3_0_Table2_R1_C2 {get {
				return "cl0FunctionBlockHelp_3_0_Table2_R1_C2";
			}}
			/// <summary>
			/// Table3 of help 3 has three cells in row 1, while Table2 has two, so column counts
			/// differ from table to table. Only the indices listed here exist as keys.
			/// </summary>
			public static string cl0FunctionBlockHelp_3_0_Table3_R1_C1 {get {
				return "cl0FunctionBlockHelp_3_0_Table3_R1_C1";
			}}
			public static string cl0FunctionBlockHelp_3_0_Table3_R1_C2 {get {
				return "cl0FunctionBlockHelp_3_0_Table3_R1_C2";
			}}
			public static string cl0FunctionBlockHelp_3_0_Table3_R1_C3 {get {
				return "cl0FunctionBlockHelp_3_0_Table3_R1_C3";
			}}
			public static string cl0FunctionBlockHelp_3_0_Table4_R1_C1 {get {
				return "cl0FunctionBlockHelp_3_0_Table4_R1_C1";
			}}
			public static string cl0FunctionBlockHelp_3_0_Table4_R1_C2 {get {
				return "cl0FunctionBlockHelp_3_0_Table4_R1_C2";
			}}
			public static string cl0FunctionBlockHelp_3_0_Table4_R1_C3 {get {
				return "cl0FunctionBlockHelp_3_0_Table4_R1_C3";
			}}
			public static string cl0FunctionBlockHelp_3_0_Table4_R1_C4 {get {
				return "cl0FunctionBlockHelp_3_0_Table4_R1_C4";
			}}
			public static string cl0FunctionBlockHelp_3_0_Table4_R1_C5 {get {
				return "cl0FunctionBlockHelp_3_0_Table4_R1_C5";
			}}
			public static string cl0FunctionBlockHelp_3_0_Table4_R1_C6 {get {
				return "cl0FunctionBlockHelp_3_0_Table4_R1_C6";
			}}
			public static string cl0FunctionBlockHelp_3_0_Table4_R1_C7 {get {
				return "cl0FunctionBlockHelp_3_0_Table4_R1_C7";
			}}
			public static string cl0FunctionBlockHelp_3_0_Table4_R1_C8 {get {
				return "cl0FunctionBlockHelp_3_0_Table4_R1_C8";
			}}
			public static string cl0FunctionBlockHelp_3_0_Table4_R1_C9 {get {
				return "cl0FunctionBlockHelp_3_0_Table4_R1_C9";
			}}
			/// <summary>
			/// Text and Title numbers are zero-padded to two digits, as in "Text01". A key built as
			/// "Text1" would not match any entry here.
			/// </summary>
			public static string cl0FunctionBlockHelp_3_0_Text01 {get {
				return "cl0FunctionBlockHelp_3_0_Text01";
			}}
			public static string cl0FunctionBlockHelp_3_0_Text02 {get {
				return "cl0FunctionBlockHelp_3_0_Text02";
			}}
			public static string cl0FunctionBlockHelp_3_0_Text03 {get {
				return "cl0FunctionBlockHelp_3_0_Text03";
			}}
			public static string cl0FunctionBlockHelp_3_0_Text04 {get {
				return "cl0FunctionBlockHelp_3_0_Text04";
			}}
			public static string cl0FunctionBlockHelp_3_0_Text05 {get {
				return "cl0FunctionBlockHelp_3_0_Text05";
			}}
			public static string cl0FunctionBlockHelp_3_0_Text06 {get {
				return "cl0FunctionBlockHelp_3_0_Text06";
			}}
			public static string cl0FunctionBlockHelp_3_0_Text07 {get {
				return "cl0FunctionBlockHelp_3_0_Text07";
			}}
			public static string cl0FunctionBlockHelp_3_0_Text08 {get {
				return "cl0FunctionBlockHelp_3_0_Text08";
			}}
			public static string cl0FunctionBlockHelp_3_0_Text09 {get {
				return "cl0FunctionBlockHelp_3_0_Text09";
			}}
			/// <summary>
			/// Because the padding is fixed at two digits, Text10 and Text11 sort after Text09. A
			/// key with three digits would break that alignment.
			/// </summary>
			public static string cl0FunctionBlockHelp_3_0_Text10 {get {
				return "cl0FunctionBlockHelp_3_0_Text10";
			}}
			public static string cl0FunctionBlockHelp_3_0_Text11 {get {
				return "cl0FunctionBlockHelp_3_0_Text11";
			}}
			/// <summary>
			/// Each help has exactly one Title key here, Title01. The padding matches the Text and
			/// SubTitle keys, but no second title exists.
			/// </summary>
			public static string cl0FunctionBlockHelp_3_0_Title01 {get {
				return "cl0FunctionBlockHelp_3_0_Title01";
			}}
			/// <summary>
			/// Help 30 entries follow help 3 in text order, not numeric order. Declaration order
			/// has no effect in C#, so a new key can go anywhere in the class without changing any
			/// lookup.
			/// </summary>
			public static string cl0FunctionBlockHelp_30_0_SubTitle01 {get {
				return "cl0FunctionBlockHelp_30_0_SubTitle01";
			}}
			public static string cl0FunctionBlockHelp_30_0_SubTitle02 {get {
				return "cl0FunctionBlockHelp_30_0_SubTitle02";
			}}
			public static string cl0FunctionBlockHelp_30_0_SubTitle03 {get {
				return "cl0FunctionBlockHelp_30_0_SubTitle03";
			}}
			public static string cl0FunctionBlockHelp_30_0_SubTitle04 {get {
				return "cl0FunctionBlockHelp_30_0_SubTitle04";
			}}
			public static string cl0FunctionBlockHelp_30_0_SubTitle05 {get {
				return "cl0FunctionBlockHelp_30_0_SubTitle05";
			}}
			public static string cl0FunctionBlockHelp_30_0_SubTitle06 {get {
				return "cl0FunctionBlockHelp_30_0_SubTitle06";
			}}
			public static string cl0FunctionBlockHelp_30_0_SubTitle07 {get {
				return "cl0FunctionBlockHelp_30_0_SubTitle07";
			}}
			public static string cl0FunctionBlockHelp_30_0_SubTitle08 {get {
				return "cl0FunctionBlockHelp_30_0_SubTitle08";
			}}
			/// <summary>
			/// Table1 of help 30 is a full grid of four rows by two columns. Every Rr_C1 and Rr_C2
			/// pair from R1 to R4 has a key.
			/// </summary>
			public static string cl0FunctionBlockHelp_30_0_Table1_R1_C1 {get {
				return "cl0FunctionBlockHelp_30_0_Table1_R1_C1";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table1_R1_C2 {get {
				return "cl0FunctionBlockHelp_30_0_Table1_R1_C2";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table1_R2_C1 {get {
				return "cl0FunctionBlockHelp_30_0_Table1_R2_C1";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table1_R2_C2 {get {
				return "cl0FunctionBlockHelp_30_0_Table1_R2_C2";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table1_R3_C1 {get {
				return "cl0FunctionBlockHelp_30_0_Table1_R3_C1";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table1_R3_C2 {get {
				return "cl0FunctionBlockHelp_30_0_Table1_R3_C2";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table1_R4_C1 {get {
				return "cl0FunctionBlockHelp_30_0_Table1_R4_C1";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table1_R4_C2 {get {
				return "cl0FunctionBlockHelp_30_0_Table1_R4_C2";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table2_R1_C1 {get {
				return "cl0FunctionBlockHelp_30_0_Table2_R1_C1";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table2_R1_C2 {get {
				return "cl0FunctionBlockHelp_30_0_Table2_R1_C2";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table2_R1_C3 {get {
				return "cl0FunctionBlockHelp_30_0_Table2_R1_C3";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table2_R1_C4 {get {
				return "cl0FunctionBlockHelp_30_0_Table2_R1_C4";
			}}
			/// <summary>
			/// Cell indices are not zero-padded, unlike the Text numbers. That is why C10, C11 and
			/// C12 are listed between C1 and C2.
			/// </summary>
			public static string cl0FunctionBlockHelp_30_0_Table3_R1_C1 {get {
				return "cl0FunctionBlockHelp_30_0_Table3_R1_C1";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table3_R1_C10 {get {
				return "cl0FunctionBlockHelp_30_0_Table3_R1_C10";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table3_R1_C11 {get {
				return "cl0FunctionBlockHelp_30_0_Table3_R1_C11";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table3_R1_C12 {get {
				return "cl0FunctionBlockHelp_30_0_Table3_R1_C12";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table3_R1_C2 {get {
				return "cl0FunctionBlockHelp_30_0_Table3_R1_C2";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table3_R1_C3 {get {
				return "cl0FunctionBlockHelp_30_0_Table3_R1_C3";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table3_R1_C4 {get {
				return "cl0FunctionBlockHelp_30_0_Table3_R1_C4";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table3_R1_C5 {get {
				return "cl0FunctionBlockHelp_30_0_Table3_R1_C5";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table3_R1_C6 {get {
				return "cl0FunctionBlockHelp_30_0_Table3_R1_C6";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table3_R1_C7 {get {
				return "cl0FunctionBlockHelp_30_0_Table3_R1_C7";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table3_R1_C8 {get {
				return "cl0FunctionBlockHelp_30_0_Table3_R1_C8";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table3_R1_C9 {get {
				return "cl0FunctionBlockHelp_30_0_Table3_R1_C9";
			}}
			/// <summary>
			/// Table3 of help 30 has row 1 with columns 1 to 12, and row 11 with column 1 only. No
			/// keys exist for rows 2 to 10, so code that loops over every row and column would form
			/// names that have no entry here.
			/// </summary>
			public static string cl0FunctionBlockHelp_30_0_Table3_R11_C1 {get {
				return "cl0FunctionBlockHelp_30_0_Table3_R11_C1";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table4_R1_C1 {get {
				return "cl0FunctionBlockHelp_30_0_Table4_R1_C1";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table4_R1_C2 {get {
				return "cl0FunctionBlockHelp_30_0_Table4_R1_C2";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table4_R1_C3 {get {
				return "cl0FunctionBlockHelp_30_0_Table4_R1_C3";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table4_R1_C4 {get {
				return "cl0FunctionBlockHelp_30_0_Table4_R1_C4";
			}}
			/// <summary>
			/// Table5 and Table7 of help 30 also have twelve columns in row 1 (C1 to C12), the same
			/// width as Table3. Table4 and Table6 have four.
			/// </summary>
			public static string cl0FunctionBlockHelp_30_0_Table5_R1_C1 {get {
				return "cl0FunctionBlockHelp_30_0_Table5_R1_C1";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table5_R1_C10 {get {
				return "cl0FunctionBlockHelp_30_0_Table5_R1_C10";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table5_R1_C11 {get {
				return "cl0FunctionBlockHelp_30_0_Table5_R1_C11";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table5_R1_C12 {get {
				return "cl0FunctionBlockHelp_30_0_Table5_R1_C12";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table5_R1_C2 {get {
				return "cl0FunctionBlockHelp_30_0_Table5_R1_C2";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table5_R1_C3 {get {
				return "cl0FunctionBlockHelp_30_0_Table5_R1_C3";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table5_R1_C4 {get {
				return "cl0FunctionBlockHelp_30_0_Table5_R1_C4";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table5_R1_C5 {get {
				return "cl0FunctionBlockHelp_30_0_Table5_R1_C5";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table5_R1_C6 {get {
				return "cl0FunctionBlockHelp_30_0_Table5_R1_C6";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table5_R1_C7 {get {
				return "cl0FunctionBlockHelp_30_0_Table5_R1_C7";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table5_R1_C8 {get {
				return "cl0FunctionBlockHelp_30_0_Table5_R1_C8";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table5_R1_C9 {get {
				return "cl0FunctionBlockHelp_30_0_Table5_R1_C9";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table6_R1_C1 {get {
				return "cl0FunctionBlockHelp_30_0_Table6_R1_C1";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table6_R1_C2 {get {
				return "cl0FunctionBlockHelp_30_0_Table6_R1_C2";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table6_R1_C3 {get {
				return "cl0FunctionBlockHelp_30_0_Table6_R1_C3";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table6_R1_C4 {get {
				return "cl0FunctionBlockHelp_30_0_Table6_R1_C4";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table7_R1_C1 {get {
				return "cl0FunctionBlockHelp_30_0_Table7_R1_C1";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table7_R1_C10 {get {
				return "cl0FunctionBlockHelp_30_0_Table7_R1_C10";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table7_R1_C11 {get {
				return "cl0FunctionBlockHelp_30_0_Table7_R1_C11";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table7_R1_C12 {get {
				return "cl0FunctionBlockHelp_30_0_Table7_R1_C12";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table7_R1_C2 {get {
				return "cl0FunctionBlockHelp_30_0_Table7_R1_C2";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table7_R1_C3 {get {
				return "cl0FunctionBlockHelp_30_0_Table7_R1_C3";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table7_R1_C4 {get {
				return "cl0FunctionBlockHelp_30_0_Table7_R1_C4";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table7_R1_C5 {get {
				return "cl0FunctionBlockHelp_30_0_Table7_R1_C5";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table7_R1_C6 {get {
				return "cl0FunctionBlockHelp_30_0_Table7_R1_C6";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table7_R1_C7 {get {
				return "cl0FunctionBlockHelp_30_0_Table7_R1_C7";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table7_R1_C8 {get {
				return "cl0FunctionBlockHelp_30_0_Table7_R1_C8";
			}}
			public static string cl0FunctionBlockHelp_30_0_Table7_R1_C9 {get {
				return "cl0FunctionBlockHelp_30_0_Table7_R1_C9";
			}}
			/// <summary>
			/// Help 30 has eighteen text keys, Text01 to Text18, against eleven for help 3. The
			/// count is per help and is not shared between them.
			/// </summary>
			public static string cl0FunctionBlockHelp_30_0_Text01 {get {
				return "cl0FunctionBlockHelp_30_0_Text01";
			}}
			public static string cl0FunctionBlockHelp_30_0_Text02 {get {
				return "cl0FunctionBlockHelp_30_0_Text02";
			}}
			public static string cl0FunctionBlockHelp_30_0_Text03 {get {
				return "cl0FunctionBlockHelp_30_0_Text03";
			}}
			public static string cl0FunctionBlockHelp_30_0_Text04 {get {
				return "cl0FunctionBlockHelp_30_0_Text04";
			}}
			public static string cl0FunctionBlockHelp_30_0_Text05 {get {
				return "cl0FunctionBlockHelp_30_0_Text05";
			}}
			public static string cl0FunctionBlockHelp_30_0_Text06 {get {
				return "cl0FunctionBlockHelp_30_0_Text06";
			}}
			public static string cl0FunctionBlockHelp_30_0_Text07 {get {
				return "cl0FunctionBlockHelp_30_0_Text07";
			}}
			public static string cl0FunctionBlockHelp_30_0_Text08 {get {
				return "cl0FunctionBlockHelp_30_0_Text08";
			}}
			public static string cl0FunctionBlockHelp_30_0_Text09 {get {
				return "cl0FunctionBlockHelp_30_0_Text09";
			}}
			public static string cl0FunctionBlockHelp_30_0_Text10 {get {
				return "cl0FunctionBlockHelp_30_0_Text10";
			}}
			public static string cl0FunctionBlockHelp_30_0_Text11 {get {
				return "cl0FunctionBlockHelp_30_0_Text11";
			}}
			public static string cl0FunctionBlockHelp_30_0_Text12 {get {
				return "cl0FunctionBlockHelp_30_0_Text12";
			}}
			public static string cl0FunctionBlockHelp_30_0_Text13 {get {
				return "cl0FunctionBlockHelp_30_0_Text13";
			}}
			public static string cl0FunctionBlockHelp_30_0_Text14 {get {
				return "cl0FunctionBlockHelp_30_0_Text14";
			}}
			public static string cl0FunctionBlockHelp_30_0_Text15 {get {
				return "cl0FunctionBlockHelp_30_0_Text15";
			}}
			public static string cl0FunctionBlockHelp_30_0_Text16 {get {
				return "cl0FunctionBlockHelp_30_0_Text16";
			}}
			public static string cl0FunctionBlockHelp_30_0_Text17 {get {
				return "cl0FunctionBlockHelp_30_0_Text17";
			}}
			public static string cl0FunctionBlockHelp_30_0_Text18 {get {
				return "cl0FunctionBlockHelp_30_0_Text18";
			}}
			public static string cl0FunctionBlockHelp_30_0_Title01 {get {
				return "cl0FunctionBlockHelp_30_0_Title01";
			}}
			/// <summary>
			/// Help 31 repeats the SubTitle01 to SubTitle08 range that help 30 uses. The keys still
			/// differ because the help number is part of each string.
			/// </summary>
			public static string cl0FunctionBlockHelp_31_0_SubTitle01 {get {
				return "cl0FunctionBlockHelp_31_0_SubTitle01";
			}}
			public static string cl0FunctionBlockHelp_31_0_SubTitle02 {get {
				return "cl0FunctionBlockHelp_31_0_SubTitle02";
			}}
			public static string cl0FunctionBlockHelp_31_0_SubTitle03 {get {
				return "cl0FunctionBlockHelp_31_0_SubTitle03";
			}}
			public static string cl0FunctionBlockHelp_31_0_SubTitle04 {get {
				return "cl0FunctionBlockHelp_31_0_SubTitle04";
			}}
			public static string cl0FunctionBlockHelp_31_0_SubTitle05 {get {
				return "cl0FunctionBlockHelp_31_0_SubTitle05";
			}}
			public static string cl0FunctionBlockHelp_31_0_SubTitle06 {get {
				return "cl0FunctionBlockHelp_31_0_SubTitle06";
			}}
			public static string cl0FunctionBlockHelp_31_0_SubTitle07 {get {
				return "cl0FunctionBlockHelp_31_0_SubTitle07";
			}}
			public static string cl0FunctionBlockHelp_31_0_SubTitle08 {get {
				return "cl0FunctionBlockHelp_31_0_SubTitle08";
			}}
			/// <summary>
			/// Table1 of help 31 has five full rows of two columns, one more row than Table1 of
			/// help 30.
			/// </summary>
			public static string cl0FunctionBlockHelp_31_0_Table1_R1_C1 {get {
				return "cl0FunctionBlockHelp_31_0_Table1_R1_C1";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table1_R1_C2 {get {
				return "cl0FunctionBlockHelp_31_0_Table1_R1_C2";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table1_R2_C1 {get {
				return "cl0FunctionBlockHelp_31_0_Table1_R2_C1";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table1_R2_C2 {get {
				return "cl0FunctionBlockHelp_31_0_Table1_R2_C2";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table1_R3_C1 {get {
				return "cl0FunctionBlockHelp_31_0_Table1_R3_C1";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table1_R3_C2 {get {
				return "cl0FunctionBlockHelp_31_0_Table1_R3_C2";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table1_R4_C1 {get {
				return "cl0FunctionBlockHelp_31_0_Table1_R4_C1";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table1_R4_C2 {get {
				return "cl0FunctionBlockHelp_31_0_Table1_R4_C2";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table1_R5_C1 {get {
				return "cl0FunctionBlockHelp_31_0_Table1_R5_C1";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table1_R5_C2 {get {
				return "cl0FunctionBlockHelp_31_0_Table1_R5_C2";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table2_R1_C1 {get {
				return "cl0FunctionBlockHelp_31_0_Table2_R1_C1";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table2_R1_C2 {get {
				return "cl0FunctionBlockHelp_31_0_Table2_R1_C2";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table2_R1_C3 {get {
				return "cl0FunctionBlockHelp_31_0_Table2_R1_C3";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table3_R1_C1 {get {
				return "cl0FunctionBlockHelp_31_0_Table3_R1_C1";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table3_R1_C2 {get {
				return "cl0FunctionBlockHelp_31_0_Table3_R1_C2";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table3_R1_C3 {get {
				return "cl0FunctionBlockHelp_31_0_Table3_R1_C3";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table3_R1_C4 {get {
				return "cl0FunctionBlockHelp_31_0_Table3_R1_C4";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table3_R1_C5 {get {
				return "cl0FunctionBlockHelp_31_0_Table3_R1_C5";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table3_R1_C6 {get {
				return "cl0FunctionBlockHelp_31_0_Table3_R1_C6";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table4_R1_C1 {get {
				return "cl0FunctionBlockHelp_31_0_Table4_R1_C1";
			}}
			/// <summary>
			/// Table4 of help 31 stops at C11, not C12. Its column list is C1, C10, C11, then C2 to
			/// C9, again in text order.
			/// </summary>
			public static string cl0FunctionBlockHelp_31_0_Table4_R1_C10 {get {
				return "cl0FunctionBlockHelp_31_0_Table4_R1_C10";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table4_R1_C11 {get {
				return "cl0FunctionBlockHelp_31_0_Table4_R1_C11";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table4_R1_C2 {get {
				return "cl0FunctionBlockHelp_31_0_Table4_R1_C2";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table4_R1_C3 {get {
				return "cl0FunctionBlockHelp_31_0_Table4_R1_C3";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table4_R1_C4 {get {
				return "cl0FunctionBlockHelp_31_0_Table4_R1_C4";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table4_R1_C5 {get {
				return "cl0FunctionBlockHelp_31_0_Table4_R1_C5";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table4_R1_C6 {get {
				return "cl0FunctionBlockHelp_31_0_Table4_R1_C6";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table4_R1_C7 {get {
				return "cl0FunctionBlockHelp_31_0_Table4_R1_C7";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table4_R1_C8 {get {
				return "cl0FunctionBlockHelp_31_0_Table4_R1_C8";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table4_R1_C9 {get {
				return "cl0FunctionBlockHelp_31_0_Table4_R1_C9";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table5_R1_C1 {get {
				return "cl0FunctionBlockHelp_31_0_Table5_R1_C1";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table5_R1_C2 {get {
				return "cl0FunctionBlockHelp_31_0_Table5_R1_C2";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table5_R1_C3 {get {
				return "cl0FunctionBlockHelp_31_0_Table5_R1_C3";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table6_R1_C1 {get {
				return "cl0FunctionBlockHelp_31_0_Table6_R1_C1";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table6_R1_C2 {get {
				return "cl0FunctionBlockHelp_31_0_Table6_R1_C2";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table6_R1_C3 {get {
				return "cl0FunctionBlockHelp_31_0_Table6_R1_C3";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table6_R1_C4 {get {
				return "cl0FunctionBlockHelp_31_0_Table6_R1_C4";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table6_R1_C5 {get {
				return "cl0FunctionBlockHelp_31_0_Table6_R1_C5";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table6_R1_C6 {get {
				return "cl0FunctionBlockHelp_31_0_Table6_R1_C6";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table7_R1_C1 {get {
				return "cl0FunctionBlockHelp_31_0_Table7_R1_C1";
			}}
			/// <summary>
			/// Table7 of help 31 also ends at C11. Tables with the same number in different helps
			/// do not share a width.
			/// </summary>
			public static string cl0FunctionBlockHelp_31_0_Table7_R1_C10 {get {
				return "cl0FunctionBlockHelp_31_0_Table7_R1_C10";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table7_R1_C11 {get {
				return "cl0FunctionBlockHelp_31_0_Table7_R1_C11";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table7_R1_C2 {get {
				return "cl0FunctionBlockHelp_31_0_Table7_R1_C2";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table7_R1_C3 {get {
				return "cl0FunctionBlockHelp_31_0_Table7_R1_C3";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table7_R1_C4 {get {
				return "cl0FunctionBlockHelp_31_0_Table7_R1_C4";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table7_R1_C5 {get {
				return "cl0FunctionBlockHelp_31_0_Table7_R1_C5";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table7_R1_C6 {get {
				return "cl0FunctionBlockHelp_31_0_Table7_R1_C6";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table7_R1_C7 {get {
				return "cl0FunctionBlockHelp_31_0_Table7_R1_C7";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table7_R1_C8 {get {
				return "cl0FunctionBlockHelp_31_0_Table7_R1_C8";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table7_R1_C9 {get {
				return "cl0FunctionBlockHelp_31_0_Table7_R1_C9";
			}}
			/// <summary>
			/// Table8 of help 31 has C1 only in row 1. Rows 2 and 3 carry only C2, so only the
			/// cells listed here have keys.
			/// </summary>
			public static string cl0FunctionBlockHelp_31_0_Table8_R1_C1 {get {
				return "cl0FunctionBlockHelp_31_0_Table8_R1_C1";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table8_R1_C2 {get {
				return "cl0FunctionBlockHelp_31_0_Table8_R1_C2";
			}}
			/// <summary>
			/// No R2_C1 key exists here, so a lookup for that name would not match any of these
			/// IDs.
			/// </summary>
			public static string cl0FunctionBlockHelp_31_0_Table8_R2_C2 {get {
				return "cl0FunctionBlockHelp_31_0_Table8_R2_C2";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table8_R3_C2 {get {
				return "cl0FunctionBlockHelp_31_0_Table8_R3_C2";
			}}
			/// <summary>
			/// Table9 of help 31 has row 1 with columns 1 to 3 and row 2 with column 3 only.
			/// </summary>
			public static string cl0FunctionBlockHelp_31_0_Table9_R1_C1 {get {
				return "cl0FunctionBlockHelp_31_0_Table9_R1_C1";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table9_R1_C2 {get {
				return "cl0FunctionBlockHelp_31_0_Table9_R1_C2";
			}}
			public static string cl0FunctionBlockHelp_31_0_Table9_R1_C3 {get {
				return "cl0FunctionBlockHelp_31_0_Table9_R1_C3";
			}}
			/// <summary>
			/// R2_C3 is the only row 2 key in Table9. Columns 1 and 2 of that row have no keys
			/// here.
			/// </summary>
			public static string cl0FunctionBlockHelp_31_0_Table9_R2_C3 {get {
				return "cl0FunctionBlockHelp_31_0_Table9_R2_C3";
			}}
		}
        
    }
}
