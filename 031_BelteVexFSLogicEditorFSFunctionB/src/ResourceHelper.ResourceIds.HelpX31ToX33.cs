/*
 * Supplies fixed string keys for help text. Each static read-only property of the nested
 * ResourceIds class returns a string literal spelled exactly like the property's own name. The
 * keys form groups for items 31, 32 and 33: numbered text lines, titles, and table cells addressed
 * by row and column. No fields or other state are held and nothing is computed, so the getters can
 * be read in any order and always give the same result. Callers receive a key, not the text
 * itself.
 */
namespace BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public static partial class ResourceHelper
    {
        public static partial class ResourceIds
        {
            /// <summary>
            /// Starts the item-31 text run, which climbs by one with no gaps up to Text70, giving
            /// 39 keys. The getter body only returns a literal, so reading it has no side effect
            /// and cannot throw.
            /// </summary>
            public static String cl0FunctionBlockHelp_X_31_Text32
			{
				// There is no backing field. Each read evaluates the literal in the body, so
				// nothing needs initialising before first use and nothing changes between reads.
				get	{
					// The literal copies the property name character for character. Renaming the
					// property alone leaves the returned key as it was, so the name and the string
					// must be edited together to keep them equal.
					return "cl0FunctionBlockHelp_X_31_Text32"; 
				}
			}
			/// <summary>
			/// Because the numbering is two-digit and unbroken from 32 to 70, any number in that
			/// range has exactly one property of the form Text plus that number in this block.
			/// </summary>
			public static String cl0FunctionBlockHelp_X_31_Text33
			{
				get	{
					// C# string literals are interned, so every read of this property returns the
					// same string instance rather than building a new one.
					return "cl0FunctionBlockHelp_X_31_Text33"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_31_Text34
			{
				get	{
					// The returned value is a non-empty literal, never null, so code receiving it
					// needs no null or empty check on this key.
					return "cl0FunctionBlockHelp_X_31_Text34"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_31_Text35
			{
				get	{
					return "cl0FunctionBlockHelp_X_31_Text35"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_31_Text36
			{
				get	{
					return "cl0FunctionBlockHelp_X_31_Text36"; 
				}
			}
			/// <summary>
			/// Adjacent keys differ only in their trailing number. For example, Text37 and Text38
			/// share the prefix "cl0FunctionBlockHelp_X_31_Text" and differ in the last two
			/// characters.
			/// </summary>
			public static String cl0FunctionBlockHelp_X_31_Text37
			{
				get	{
					return "cl0FunctionBlockHelp_X_31_Text37"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_31_Text38
			{
				get	{
					return "cl0FunctionBlockHelp_X_31_Text38"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_31_Text39
			{
				get	{
					return "cl0FunctionBlockHelp_X_31_Text39"; 
				}
			}
			/// <summary>
			/// Text40 sorts after Text39 both numerically and as text. The two-digit numbers keep
			/// every name the same length, and string comparison then reaches the '3' versus '4'
			/// position first.
			/// </summary>
			public static String cl0FunctionBlockHelp_X_31_Text40
			{
				get	{
					return "cl0FunctionBlockHelp_X_31_Text40"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_31_Text41
			{
				get	{
					return "cl0FunctionBlockHelp_X_31_Text41"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_31_Text42
			{
				get	{
					return "cl0FunctionBlockHelp_X_31_Text42"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_31_Text43
			{
				get	{
					return "cl0FunctionBlockHelp_X_31_Text43"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_31_Text44
			{
				get	{
					return "cl0FunctionBlockHelp_X_31_Text44"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_31_Text45
			{
				get	{
					return "cl0FunctionBlockHelp_X_31_Text45"; 
				}
			}
			/// <summary>
			/// The properties are static and have only a getter, so they are read through the class
			/// name and cannot be assigned. An assignment such as
			/// ResourceIds.cl0FunctionBlockHelp_X_31_Text46 = "x" fails to compile.
			/// </summary>
			public static String cl0FunctionBlockHelp_X_31_Text46
			{
				get	{
					return "cl0FunctionBlockHelp_X_31_Text46"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_31_Text47
			{
				get	{
					return "cl0FunctionBlockHelp_X_31_Text47"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_31_Text48
			{
				get	{
					return "cl0FunctionBlockHelp_X_31_Text48"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_31_Text49
			{
				get	{
					return "cl0FunctionBlockHelp_X_31_Text49"; 
				}
			}
			/// <summary>
			/// Each key embeds its item number after "_X_". Every key in this run carries "_X_31_",
			/// which is how the run is told apart from the item-32 and item-33 keys further down.
			/// </summary>
			public static String cl0FunctionBlockHelp_X_31_Text50
			{
				get	{
					return "cl0FunctionBlockHelp_X_31_Text50"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_31_Text51
			{
				get	{
					return "cl0FunctionBlockHelp_X_31_Text51"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_31_Text52
			{
				get	{
					return "cl0FunctionBlockHelp_X_31_Text52"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_31_Text53
			{
				get	{
					return "cl0FunctionBlockHelp_X_31_Text53"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_31_Text54
			{
				get	{
					return "cl0FunctionBlockHelp_X_31_Text54"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_31_Text55
			{
				get	{
					return "cl0FunctionBlockHelp_X_31_Text55"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_31_Text56
			{
				get	{
					return "cl0FunctionBlockHelp_X_31_Text56"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_31_Text57
			{
				get	{
					return "cl0FunctionBlockHelp_X_31_Text57"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_31_Text58
			{
				get	{
					return "cl0FunctionBlockHelp_X_31_Text58"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_31_Text59
			{
				get	{
					return "cl0FunctionBlockHelp_X_31_Text59"; 
				}
			}
			/// <summary>
			/// The numbers keep rising in steps of one. Text60 follows Text59, and the padding
			/// stays at two digits, so the string order and the numeric order still agree here.
			/// </summary>
			public static String cl0FunctionBlockHelp_X_31_Text60
			{
				get	{
					return "cl0FunctionBlockHelp_X_31_Text60"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_31_Text61
			{
				get	{
					return "cl0FunctionBlockHelp_X_31_Text61"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_31_Text62
			{
				get	{
					return "cl0FunctionBlockHelp_X_31_Text62"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_31_Text63
			{
				get	{
					return "cl0FunctionBlockHelp_X_31_Text63"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_31_Text64
			{
				get	{
					return "cl0FunctionBlockHelp_X_31_Text64"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_31_Text65
			{
				get	{
					return "cl0FunctionBlockHelp_X_31_Text65"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_31_Text66
			{
				get	{
					return "cl0FunctionBlockHelp_X_31_Text66"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_31_Text67
			{
				get	{
					return "cl0FunctionBlockHelp_X_31_Text67"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_31_Text68
			{
				get	{
					return "cl0FunctionBlockHelp_X_31_Text68"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_31_Text69
			{
				get	{
					return "cl0FunctionBlockHelp_X_31_Text69"; 
				}
			}
			/// <summary>
			/// Text70 is the highest text number for item 31 in this class. A Text71 key would need
			/// another property of the same shape, placed to keep the ordering used throughout.
			/// </summary>
			public static String cl0FunctionBlockHelp_X_31_Text70
			{
				get	{
					return "cl0FunctionBlockHelp_X_31_Text70"; 
				}
			}
			/// <summary>
			/// Title01 comes after every Text key because the members follow string order.
			/// Comparing "Text70" with "Title01", the second characters are 'e' and 'i', and 'e'
			/// sorts first, so all Text names precede Title.
			/// </summary>
			public static String cl0FunctionBlockHelp_X_31_Title01
			{
				get	{
					return "cl0FunctionBlockHelp_X_31_Title01"; 
				}
			}
			/// <summary>
			/// Opens item-32 Table1, a grid of 9 rows (R1–R9) by 13 columns (C1–C13), giving 117
			/// keys. Each key names one cell by row number, then column number, with no zero
			/// padding.
			/// </summary>
			public static String cl0FunctionBlockHelp_X_32_Table1_R1_C1
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R1_C1"; 
				}
			}
			/// <summary>
			/// C10 appears right after C1 and before C2 because the names are ordered as strings,
			/// not numbers. Comparing "C10" with "C2", the characters '1' and '2' decide first, so
			/// C10 through C13 all land between C1 and C2.
			/// </summary>
			public static String cl0FunctionBlockHelp_X_32_Table1_R1_C10
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R1_C10"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R1_C11
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R1_C11"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R1_C12
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R1_C12"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R1_C13
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R1_C13"; 
				}
			}
			/// <summary>
			/// C2 comes only after the four two-digit columns. Each row block reads C1, C10, C11,
			/// C12, C13, C2, C3 up to C9.
			/// </summary>
			public static String cl0FunctionBlockHelp_X_32_Table1_R1_C2
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R1_C2"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R1_C3
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R1_C3"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R1_C4
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R1_C4"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R1_C5
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R1_C5"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R1_C6
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R1_C6"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R1_C7
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R1_C7"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R1_C8
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R1_C8"; 
				}
			}
			/// <summary>
			/// C9 closes row 1. It is the last column in string order even though C13 is the
			/// highest number, so the end of a row block is not its widest column.
			/// </summary>
			public static String cl0FunctionBlockHelp_X_32_Table1_R1_C9
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R1_C9"; 
				}
			}
			/// <summary>
			/// Row 2 repeats the column set of row 1 exactly. Every row from R1 to R9 supplies C1
			/// through C13, so each row and column pair in that 9 by 13 range has one property.
			/// </summary>
			public static String cl0FunctionBlockHelp_X_32_Table1_R2_C1
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R2_C1"; 
				}
			}
			/// <summary>
			/// Rows are likewise in string order, but with only single-digit rows R1 to R9, the
			/// string order and the numeric order are the same here.
			/// </summary>
			public static String cl0FunctionBlockHelp_X_32_Table1_R2_C10
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R2_C10"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R2_C11
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R2_C11"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R2_C12
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R2_C12"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R2_C13
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R2_C13"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R2_C2
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R2_C2"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R2_C3
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R2_C3"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R2_C4
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R2_C4"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R2_C5
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R2_C5"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R2_C6
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R2_C6"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R2_C7
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R2_C7"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R2_C8
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R2_C8"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R2_C9
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R2_C9"; 
				}
			}
			/// <summary>
			/// Row 3 follows the same 13-key pattern, so this block spans 13 properties from R3_C1
			/// to R3_C9 inclusive.
			/// </summary>
			public static String cl0FunctionBlockHelp_X_32_Table1_R3_C1
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R3_C1"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R3_C10
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R3_C10"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R3_C11
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R3_C11"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R3_C12
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R3_C12"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R3_C13
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R3_C13"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R3_C2
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R3_C2"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R3_C3
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R3_C3"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R3_C4
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R3_C4"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R3_C5
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R3_C5"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R3_C6
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R3_C6"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R3_C7
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R3_C7"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R3_C8
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R3_C8"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R3_C9
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R3_C9"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R4_C1
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R4_C1"; 
				}
			}
			/// <summary>
			/// The key is formed by joining the fixed prefix, "_R", the row number, "_C" and the
			/// column number. For row 4, column 10, that gives
			/// "cl0FunctionBlockHelp_X_32_Table1_R4_C10", which is what this getter returns.
			/// </summary>
			public static String cl0FunctionBlockHelp_X_32_Table1_R4_C10
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R4_C10"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R4_C11
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R4_C11"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R4_C12
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R4_C12"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R4_C13
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R4_C13"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R4_C2
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R4_C2"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R4_C3
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R4_C3"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R4_C4
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R4_C4"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R4_C5
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R4_C5"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R4_C6
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R4_C6"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R4_C7
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R4_C7"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R4_C8
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R4_C8"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R4_C9
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R4_C9"; 
				}
			}
			/// <summary>
			/// Row 5 is the middle row of the nine. Its keys differ from row 4's only in the
			/// character after "_R".
			/// </summary>
			public static String cl0FunctionBlockHelp_X_32_Table1_R5_C1
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R5_C1"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R5_C10
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R5_C10"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R5_C11
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R5_C11"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R5_C12
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R5_C12"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R5_C13
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R5_C13"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R5_C2
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R5_C2"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R5_C3
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R5_C3"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R5_C4
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R5_C4"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R5_C5
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R5_C5"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R5_C6
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R5_C6"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R5_C7
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R5_C7"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R5_C8
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R5_C8"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R5_C9
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R5_C9"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R6_C1
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R6_C1"; 
				}
			}
			/// <summary>
			/// Row 6 again places C10 to C13 right after C1. A caller that walks the declarations
			/// in order gets columns in string order, not in left-to-right table order.
			/// </summary>
			public static String cl0FunctionBlockHelp_X_32_Table1_R6_C10
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R6_C10"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R6_C11
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R6_C11"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R6_C12
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R6_C12"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R6_C13
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R6_C13"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R6_C2
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R6_C2"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R6_C3
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R6_C3"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R6_C4
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R6_C4"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R6_C5
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R6_C5"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R6_C6
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R6_C6"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R6_C7
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R6_C7"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R6_C8
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R6_C8"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R6_C9
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R6_C9"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R7_C1
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R7_C1"; 
				}
			}
			/// <summary>
			/// Row 7, column 10 gives the key "cl0FunctionBlockHelp_X_32_Table1_R7_C10". The row
			/// and column numbers appear in the text just as in the property name.
			/// </summary>
			public static String cl0FunctionBlockHelp_X_32_Table1_R7_C10
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R7_C10"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R7_C11
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R7_C11"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R7_C12
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R7_C12"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R7_C13
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R7_C13"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R7_C2
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R7_C2"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R7_C3
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R7_C3"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R7_C4
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R7_C4"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R7_C5
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R7_C5"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R7_C6
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R7_C6"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R7_C7
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R7_C7"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R7_C8
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R7_C8"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R7_C9
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R7_C9"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R8_C1
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R8_C1"; 
				}
			}
			/// <summary>
			/// Row 8's two-digit columns sit between C1 and C2, as in every other row, so the
			/// grid's layout in this file is identical row to row.
			/// </summary>
			public static String cl0FunctionBlockHelp_X_32_Table1_R8_C10
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R8_C10"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R8_C11
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R8_C11"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R8_C12
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R8_C12"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R8_C13
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R8_C13"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R8_C2
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R8_C2"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R8_C3
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R8_C3"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R8_C4
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R8_C4"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R8_C5
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R8_C5"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R8_C6
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R8_C6"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R8_C7
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R8_C7"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R8_C8
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R8_C8"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R8_C9
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R8_C9"; 
				}
			}
			/// <summary>
			/// Row 9 is the last row of Table1. R9_C9, last in string order, ends the 117-key grid.
			/// </summary>
			public static String cl0FunctionBlockHelp_X_32_Table1_R9_C1
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R9_C1"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R9_C10
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R9_C10"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R9_C11
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R9_C11"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R9_C12
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R9_C12"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R9_C13
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R9_C13"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R9_C2
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R9_C2"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R9_C3
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R9_C3"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R9_C4
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R9_C4"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R9_C5
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R9_C5"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R9_C6
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R9_C6"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R9_C7
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R9_C7"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R9_C8
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R9_C8"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table1_R9_C9
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table1_R9_C9"; 
				}
			}
			/// <summary>
			/// Table2 of item 32 is a 4-row by 2-column grid of 8 keys with the same R and C
			/// naming. With only single-digit columns, its members are in plain numeric order.
			/// </summary>
			public static String cl0FunctionBlockHelp_X_32_Table2_R1_C1
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table2_R1_C1"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table2_R1_C2
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table2_R1_C2"; 
				}
			}
			/// <summary>
			/// Table2's second row mirrors the first with columns 1 and 2. Each of rows 1 to 4 has
			/// one property per column.
			/// </summary>
			public static String cl0FunctionBlockHelp_X_32_Table2_R2_C1
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table2_R2_C1"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table2_R2_C2
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table2_R2_C2"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table2_R3_C1
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table2_R3_C1"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table2_R3_C2
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table2_R3_C2"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table2_R4_C1
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table2_R4_C1"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Table2_R4_C2
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Table2_R4_C2"; 
				}
			}
			/// <summary>
			/// The item-32 text keys use the same two-digit numbers as item 31 but run from 01 to
			/// 06. They follow the tables because "Table" sorts before "Text", with 'a' before 'e'.
			/// </summary>
			public static String cl0FunctionBlockHelp_X_32_Text01
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Text01"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Text02
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Text02"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Text03
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Text03"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Text04
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Text04"; 
				}
			}
			/// <summary>
			/// Text05 and Text06 end the item-32 text run. The zero padding keeps Text05 from being
			/// ordered as if it were a one-digit name.
			/// </summary>
			public static String cl0FunctionBlockHelp_X_32_Text05
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Text05"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_32_Text06
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Text06"; 
				}
			}
			/// <summary>
			/// Title01 for item 32 follows its Text keys for the same reason as item 31's title:
			/// 'e' sorts before 'i' in the second character.
			/// </summary>
			public static String cl0FunctionBlockHelp_X_32_Title01
			{
				get	{
					return "cl0FunctionBlockHelp_X_32_Title01"; 
				}
			}
			/// <summary>
			/// The item-33 keys reuse the Table1 and R/C cell naming with "_X_33_" as the item
			/// part. They close the member declarations of ResourceIds, so anything added for item
			/// 33 belongs after this point to keep the order.
			/// </summary>
			public static String cl0FunctionBlockHelp_X_33_Table1_R1_C1
			{
				get	{
					return "cl0FunctionBlockHelp_X_33_Table1_R1_C1"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_33_Table1_R1_C3
			{
				get	{
					return "cl0FunctionBlockHelp_X_33_Table1_R1_C3"; 
				}
			}
			/// <summary>
			/// Row 2 of item 33's table has properties for columns 1 through 3, each returning its
			/// own name as the key, like every other getter here.
			/// </summary>
			public static String cl0FunctionBlockHelp_X_33_Table1_R2_C1
			{
				get	{
					return "cl0FunctionBlockHelp_X_33_Table1_R2_C1"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_33_Table1_R2_C2
			{
				get	{
					return "cl0FunctionBlockHelp_X_33_Table1_R2_C2"; 
				}
			}
			public static String cl0FunctionBlockHelp_X_33_Table1_R2_C3
			{
				get	{
					// As everywhere in this class, the returned string equals the property name,
					// here "cl0FunctionBlockHelp_X_33_Table1_R2_C3".
					return "cl0FunctionBlockHelp_X_33_Table1_R2_C3"; 
				}
			}
        }
    }
}
