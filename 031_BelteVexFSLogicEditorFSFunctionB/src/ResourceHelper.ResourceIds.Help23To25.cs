/*
 * Supplies fixed string keys for three numbered key groups, 23_0, 24_0 and 25_0, as static
 * read-only properties of a nested static class. Each getter returns a literal that is exactly its
 * own property name, so callers use a name the compiler checks instead of typing the key text
 * themselves. Both nested classes are partial, so other files can add more key groups to the same
 * ResourceIds class. There is no state and no required call order: any property can be read at any
 * time and always returns the same value.
 */
namespace BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources
{
    using System.Diagnostics.CodeAnalysis;


    public static partial class ResourceHelper
    {
        public static partial class ResourceIds
        {
            #region cl0FunctionBlockHelp_23_0
            /// <summary>
            /// The 23_0 region starts at Text38 and runs without a gap to Text60, which is 60 - 38
            /// + 1 = 23 text keys. A single Title01 follows, giving 24 properties in all. The index
            /// numbers are only part of the key text; nothing here computes or checks them.
            /// </summary>
            public static string cl0FunctionBlockHelp_23_0_Text38
            {
                // The literal matches the property name character for character, so
                // nameof(cl0FunctionBlockHelp_23_0_Text38) would produce the same string. Every
                // property in this file keeps this rule.
                get { return "cl0FunctionBlockHelp_23_0_Text38"; }
            }
            /// <summary>
            /// Because this is a property rather than a const, the value is fetched by a call at
            /// run time. A caller compiled against it sees a changed literal without being rebuilt,
            /// whereas a const value would be copied into the caller.
            /// </summary>
            public static string cl0FunctionBlockHelp_23_0_Text39
            {
                // String literals are interned by the runtime, so every call to this getter
                // returns the same string instance and allocates nothing new. Two reads compared
                // with ReferenceEquals therefore give true.
                get { return "cl0FunctionBlockHelp_23_0_Text39"; }
            }
            public static string cl0FunctionBlockHelp_23_0_Text40
            {
                get { return "cl0FunctionBlockHelp_23_0_Text40"; }
            }
            public static string cl0FunctionBlockHelp_23_0_Text41
            {
                // A typo in the literal still compiles and silently hands callers a different key,
                // while a typo in the property name breaks every caller at build time. When
                // editing, change the literal and the name together.
                get { return "cl0FunctionBlockHelp_23_0_Text41"; }
            }
            public static string cl0FunctionBlockHelp_23_0_Text42
            {
                // Getters take no arguments and touch no fields. Reading any key therefore has no
                // side effects and does not depend on which keys were read before.
                get { return "cl0FunctionBlockHelp_23_0_Text42"; }
            }
            public static string cl0FunctionBlockHelp_23_0_Text43
            {
                get { return "cl0FunctionBlockHelp_23_0_Text43"; }
            }
            /// <summary>
            /// Both the member and the class are static, so callers reach this key as
            /// ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text44 without creating any
            /// object.
            /// </summary>
            public static string cl0FunctionBlockHelp_23_0_Text44
            {
                get { return "cl0FunctionBlockHelp_23_0_Text44"; }
            }
            public static string cl0FunctionBlockHelp_23_0_Text45
            {
                get { return "cl0FunctionBlockHelp_23_0_Text45"; }
            }
            public static string cl0FunctionBlockHelp_23_0_Text46
            {
                get { return "cl0FunctionBlockHelp_23_0_Text46"; }
            }
            public static string cl0FunctionBlockHelp_23_0_Text47
            {
                get { return "cl0FunctionBlockHelp_23_0_Text47"; }
            }
            public static string cl0FunctionBlockHelp_23_0_Text48
            {
                get { return "cl0FunctionBlockHelp_23_0_Text48"; }
            }
            /// <summary>
            /// Text numbers are written with two digits, so a text-based sort of the keys agrees
            /// with their numeric order. For example, Text49 sorts before Text50 because the first
            /// characters that differ are 4 and 5.
            /// </summary>
            public static string cl0FunctionBlockHelp_23_0_Text49
            {
                get { return "cl0FunctionBlockHelp_23_0_Text49"; }
            }
            public static string cl0FunctionBlockHelp_23_0_Text50
            {
                // The returned value is a fixed non-empty literal and is never null, so callers
                // need no null check on the key itself.
                get { return "cl0FunctionBlockHelp_23_0_Text50"; }
            }
            public static string cl0FunctionBlockHelp_23_0_Text51
            {
                get { return "cl0FunctionBlockHelp_23_0_Text51"; }
            }
            public static string cl0FunctionBlockHelp_23_0_Text52
            {
                get { return "cl0FunctionBlockHelp_23_0_Text52"; }
            }
            public static string cl0FunctionBlockHelp_23_0_Text53
            {
                get { return "cl0FunctionBlockHelp_23_0_Text53"; }
            }
            public static string cl0FunctionBlockHelp_23_0_Text54
            {
                get { return "cl0FunctionBlockHelp_23_0_Text54"; }
            }
            public static string cl0FunctionBlockHelp_23_0_Text55
            {
                get { return "cl0FunctionBlockHelp_23_0_Text55"; }
            }
            public static string cl0FunctionBlockHelp_23_0_Text56
            {
                get { return "cl0FunctionBlockHelp_23_0_Text56"; }
            }
            public static string cl0FunctionBlockHelp_23_0_Text57
            {
                get { return "cl0FunctionBlockHelp_23_0_Text57"; }
            }
            public static string cl0FunctionBlockHelp_23_0_Text58
            {
                get { return "cl0FunctionBlockHelp_23_0_Text58"; }
            }
            public static string cl0FunctionBlockHelp_23_0_Text59
            {
                get { return "cl0FunctionBlockHelp_23_0_Text59"; }
            }
            /// <summary>
            /// Text60 closes the numbered text run for 23_0. A new text key for this group would
            /// continue as Text61, with the same two-digit style and a literal matching its name.
            /// </summary>
            public static string cl0FunctionBlockHelp_23_0_Text60
            {
                get { return "cl0FunctionBlockHelp_23_0_Text60"; }
            }
            /// <summary>
            /// Title01 is declared after the Text keys because declarations in each region are
            /// ordered by name as text, and Text sorts before Title (e before i). This order only
            /// helps reading and has no effect on what any getter returns.
            /// </summary>
            public static string cl0FunctionBlockHelp_23_0_Title01
            {
                // Like the text keys, the title key includes its group segment 23_0, so the same
                // element name Title01 in another group still gives a distinct string.
                get { return "cl0FunctionBlockHelp_23_0_Title01"; }
            }
            #endregion
            #region cl0FunctionBlockHelp_24_0
            /// <summary>
            /// The 24_0 region holds SubTitle01 to SubTitle20, then table keys for R1 to R8, then
            /// Text01 to Text81 and one Title01. That is 20 + 16 + 81 + 1 = 118 properties.
            /// </summary>
            public static string cl0FunctionBlockHelp_24_0_SubTitle01
            {
                // Every 24_0 key shares the prefix cl0FunctionBlockHelp_24_0_, and only the part
                // after that prefix differs between members of the region.
                get { return "cl0FunctionBlockHelp_24_0_SubTitle01"; }
            }
            public static string cl0FunctionBlockHelp_24_0_SubTitle02
            {
                get { return "cl0FunctionBlockHelp_24_0_SubTitle02"; }
            }
            public static string cl0FunctionBlockHelp_24_0_SubTitle03
            {
                get { return "cl0FunctionBlockHelp_24_0_SubTitle03"; }
            }
            public static string cl0FunctionBlockHelp_24_0_SubTitle04
            {
                get { return "cl0FunctionBlockHelp_24_0_SubTitle04"; }
            }
            public static string cl0FunctionBlockHelp_24_0_SubTitle05
            {
                get { return "cl0FunctionBlockHelp_24_0_SubTitle05"; }
            }
            public static string cl0FunctionBlockHelp_24_0_SubTitle06
            {
                get { return "cl0FunctionBlockHelp_24_0_SubTitle06"; }
            }
            public static string cl0FunctionBlockHelp_24_0_SubTitle07
            {
                get { return "cl0FunctionBlockHelp_24_0_SubTitle07"; }
            }
            public static string cl0FunctionBlockHelp_24_0_SubTitle08
            {
                get { return "cl0FunctionBlockHelp_24_0_SubTitle08"; }
            }
            public static string cl0FunctionBlockHelp_24_0_SubTitle09
            {
                get { return "cl0FunctionBlockHelp_24_0_SubTitle09"; }
            }
            /// <summary>
            /// SubTitle numbers are zero-padded like the text numbers, so SubTitle09 and SubTitle10
            /// sit next to each other in name order as well as in numeric order.
            /// </summary>
            public static string cl0FunctionBlockHelp_24_0_SubTitle10
            {
                get { return "cl0FunctionBlockHelp_24_0_SubTitle10"; }
            }
            public static string cl0FunctionBlockHelp_24_0_SubTitle11
            {
                get { return "cl0FunctionBlockHelp_24_0_SubTitle11"; }
            }
            public static string cl0FunctionBlockHelp_24_0_SubTitle12
            {
                get { return "cl0FunctionBlockHelp_24_0_SubTitle12"; }
            }
            public static string cl0FunctionBlockHelp_24_0_SubTitle13
            {
                get { return "cl0FunctionBlockHelp_24_0_SubTitle13"; }
            }
            public static string cl0FunctionBlockHelp_24_0_SubTitle14
            {
                get { return "cl0FunctionBlockHelp_24_0_SubTitle14"; }
            }
            public static string cl0FunctionBlockHelp_24_0_SubTitle15
            {
                get { return "cl0FunctionBlockHelp_24_0_SubTitle15"; }
            }
            public static string cl0FunctionBlockHelp_24_0_SubTitle16
            {
                get { return "cl0FunctionBlockHelp_24_0_SubTitle16"; }
            }
            public static string cl0FunctionBlockHelp_24_0_SubTitle17
            {
                get { return "cl0FunctionBlockHelp_24_0_SubTitle17"; }
            }
            public static string cl0FunctionBlockHelp_24_0_SubTitle18
            {
                get { return "cl0FunctionBlockHelp_24_0_SubTitle18"; }
            }
            public static string cl0FunctionBlockHelp_24_0_SubTitle19
            {
                get { return "cl0FunctionBlockHelp_24_0_SubTitle19"; }
            }
            /// <summary>
            /// SubTitle20 is the last subtitle key of 24_0. The declarations that follow switch to
            /// table keys because Table sorts after SubTitle (T after S).
            /// </summary>
            public static string cl0FunctionBlockHelp_24_0_SubTitle20
            {
                get { return "cl0FunctionBlockHelp_24_0_SubTitle20"; }
            }
            /// <summary>
            /// Table keys carry a table number, then an R number and a C number; each R value here
            /// has one C1 and one C2 key. 24_0 covers R1 to R8, giving 8 × 2 = 16 properties.
            /// </summary>
            public static string cl0FunctionBlockHelp_24_0_Table1_R1_C1
            {
                // The table key literal has two more underscore-separated segments than the other
                // keys, but it is built the same way: it is the exact property name, with no
                // formatting done at run time.
                get { return "cl0FunctionBlockHelp_24_0_Table1_R1_C1"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Table1_R1_C2
            {
                get { return "cl0FunctionBlockHelp_24_0_Table1_R1_C2"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Table1_R2_C1
            {
                get { return "cl0FunctionBlockHelp_24_0_Table1_R2_C1"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Table1_R2_C2
            {
                get { return "cl0FunctionBlockHelp_24_0_Table1_R2_C2"; }
            }
            /// <summary>
            /// R and C numbers are not zero-padded. In 24_0 this causes no ordering surprise
            /// because every R value is a single digit.
            /// </summary>
            public static string cl0FunctionBlockHelp_24_0_Table1_R3_C1
            {
                get { return "cl0FunctionBlockHelp_24_0_Table1_R3_C1"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Table1_R3_C2
            {
                get { return "cl0FunctionBlockHelp_24_0_Table1_R3_C2"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Table1_R4_C1
            {
                get { return "cl0FunctionBlockHelp_24_0_Table1_R4_C1"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Table1_R4_C2
            {
                get { return "cl0FunctionBlockHelp_24_0_Table1_R4_C2"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Table1_R5_C1
            {
                get { return "cl0FunctionBlockHelp_24_0_Table1_R5_C1"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Table1_R5_C2
            {
                get { return "cl0FunctionBlockHelp_24_0_Table1_R5_C2"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Table1_R6_C1
            {
                get { return "cl0FunctionBlockHelp_24_0_Table1_R6_C1"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Table1_R6_C2
            {
                get { return "cl0FunctionBlockHelp_24_0_Table1_R6_C2"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Table1_R7_C1
            {
                get { return "cl0FunctionBlockHelp_24_0_Table1_R7_C1"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Table1_R7_C2
            {
                get { return "cl0FunctionBlockHelp_24_0_Table1_R7_C2"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Table1_R8_C1
            {
                get { return "cl0FunctionBlockHelp_24_0_Table1_R8_C1"; }
            }
            /// <summary>
            /// R8_C2 is the last table key of 24_0. Nothing ties the number of table keys to the
            /// number of subtitle or text keys; each count is simply the set of properties
            /// declared.
            /// </summary>
            public static string cl0FunctionBlockHelp_24_0_Table1_R8_C2
            {
                get { return "cl0FunctionBlockHelp_24_0_Table1_R8_C2"; }
            }
            /// <summary>
            /// Text01 through Text81 follow without gaps, 81 keys in all. The two-digit format
            /// covers numbers up to 99; a key numbered 100 would break the match between name order
            /// and numeric order, since Text100 sorts before Text11.
            /// </summary>
            public static string cl0FunctionBlockHelp_24_0_Text01
            {
                // Text01 in 24_0 and Text38 in 23_0 differ in both the group segment and the
                // index. Keys stay unique only because each whole name is unique, and the compiler
                // enforces that within the class.
                get { return "cl0FunctionBlockHelp_24_0_Text01"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text02
            {
                get { return "cl0FunctionBlockHelp_24_0_Text02"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text03
            {
                get { return "cl0FunctionBlockHelp_24_0_Text03"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text04
            {
                get { return "cl0FunctionBlockHelp_24_0_Text04"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text05
            {
                get { return "cl0FunctionBlockHelp_24_0_Text05"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text06
            {
                get { return "cl0FunctionBlockHelp_24_0_Text06"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text07
            {
                get { return "cl0FunctionBlockHelp_24_0_Text07"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text08
            {
                get { return "cl0FunctionBlockHelp_24_0_Text08"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text09
            {
                get { return "cl0FunctionBlockHelp_24_0_Text09"; }
            }
            /// <summary>
            /// Zero padding is why Text09 comes before Text10 both by number and by name: the fifth
            /// characters, 0 and 1, decide the order.
            /// </summary>
            public static string cl0FunctionBlockHelp_24_0_Text10
            {
                get { return "cl0FunctionBlockHelp_24_0_Text10"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text11
            {
                get { return "cl0FunctionBlockHelp_24_0_Text11"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text12
            {
                get { return "cl0FunctionBlockHelp_24_0_Text12"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text13
            {
                get { return "cl0FunctionBlockHelp_24_0_Text13"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text14
            {
                get { return "cl0FunctionBlockHelp_24_0_Text14"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text15
            {
                get { return "cl0FunctionBlockHelp_24_0_Text15"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text16
            {
                get { return "cl0FunctionBlockHelp_24_0_Text16"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text17
            {
                get { return "cl0FunctionBlockHelp_24_0_Text17"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text18
            {
                get { return "cl0FunctionBlockHelp_24_0_Text18"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text19
            {
                get { return "cl0FunctionBlockHelp_24_0_Text19"; }
            }
            /// <summary>
            /// Because ResourceIds is partial, a property with this same name declared in another
            /// part of the class would be a duplicate member and fail to compile. Each key can
            /// therefore exist only once across all parts.
            /// </summary>
            public static string cl0FunctionBlockHelp_24_0_Text20
            {
                get { return "cl0FunctionBlockHelp_24_0_Text20"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text21
            {
                get { return "cl0FunctionBlockHelp_24_0_Text21"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text22
            {
                get { return "cl0FunctionBlockHelp_24_0_Text22"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text23
            {
                get { return "cl0FunctionBlockHelp_24_0_Text23"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text24
            {
                get { return "cl0FunctionBlockHelp_24_0_Text24"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text25
            {
                get { return "cl0FunctionBlockHelp_24_0_Text25"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text26
            {
                get { return "cl0FunctionBlockHelp_24_0_Text26"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text27
            {
                get { return "cl0FunctionBlockHelp_24_0_Text27"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text28
            {
                get { return "cl0FunctionBlockHelp_24_0_Text28"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text29
            {
                get { return "cl0FunctionBlockHelp_24_0_Text29"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text30
            {
                get { return "cl0FunctionBlockHelp_24_0_Text30"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text31
            {
                get { return "cl0FunctionBlockHelp_24_0_Text31"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text32
            {
                get { return "cl0FunctionBlockHelp_24_0_Text32"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text33
            {
                get { return "cl0FunctionBlockHelp_24_0_Text33"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text34
            {
                get { return "cl0FunctionBlockHelp_24_0_Text34"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text35
            {
                get { return "cl0FunctionBlockHelp_24_0_Text35"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text36
            {
                get { return "cl0FunctionBlockHelp_24_0_Text36"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text37
            {
                get { return "cl0FunctionBlockHelp_24_0_Text37"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text38
            {
                get { return "cl0FunctionBlockHelp_24_0_Text38"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text39
            {
                get { return "cl0FunctionBlockHelp_24_0_Text39"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text40
            {
                get { return "cl0FunctionBlockHelp_24_0_Text40"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text41
            {
                get { return "cl0FunctionBlockHelp_24_0_Text41"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text42
            {
                get { return "cl0FunctionBlockHelp_24_0_Text42"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text43
            {
                get { return "cl0FunctionBlockHelp_24_0_Text43"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text44
            {
                get { return "cl0FunctionBlockHelp_24_0_Text44"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text45
            {
                get { return "cl0FunctionBlockHelp_24_0_Text45"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text46
            {
                get { return "cl0FunctionBlockHelp_24_0_Text46"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text47
            {
                get { return "cl0FunctionBlockHelp_24_0_Text47"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text48
            {
                get { return "cl0FunctionBlockHelp_24_0_Text48"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text49
            {
                get { return "cl0FunctionBlockHelp_24_0_Text49"; }
            }
            /// <summary>
            /// Every key in this file uses only ASCII letters, digits and underscores. That makes
            /// it valid both as a C# identifier and as literal text, which is what lets the name
            /// and the value be the same string.
            /// </summary>
            public static string cl0FunctionBlockHelp_24_0_Text50
            {
                get { return "cl0FunctionBlockHelp_24_0_Text50"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text51
            {
                get { return "cl0FunctionBlockHelp_24_0_Text51"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text52
            {
                get { return "cl0FunctionBlockHelp_24_0_Text52"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text53
            {
                get { return "cl0FunctionBlockHelp_24_0_Text53"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text54
            {
                get { return "cl0FunctionBlockHelp_24_0_Text54"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text55
            {
                get { return "cl0FunctionBlockHelp_24_0_Text55"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text56
            {
                get { return "cl0FunctionBlockHelp_24_0_Text56"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text57
            {
                get { return "cl0FunctionBlockHelp_24_0_Text57"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text58
            {
                get { return "cl0FunctionBlockHelp_24_0_Text58"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text59
            {
                get { return "cl0FunctionBlockHelp_24_0_Text59"; }
            }
            /// <summary>
            /// Text60 exists in both 23_0 and 24_0, and the two properties differ only in the group
            /// segment. Copying a line between regions without updating that segment would silently
            /// return the other group's key.
            /// </summary>
            public static string cl0FunctionBlockHelp_24_0_Text60
            {
                get { return "cl0FunctionBlockHelp_24_0_Text60"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text61
            {
                get { return "cl0FunctionBlockHelp_24_0_Text61"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text62
            {
                get { return "cl0FunctionBlockHelp_24_0_Text62"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text63
            {
                get { return "cl0FunctionBlockHelp_24_0_Text63"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text64
            {
                get { return "cl0FunctionBlockHelp_24_0_Text64"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text65
            {
                get { return "cl0FunctionBlockHelp_24_0_Text65"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text66
            {
                get { return "cl0FunctionBlockHelp_24_0_Text66"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text67
            {
                get { return "cl0FunctionBlockHelp_24_0_Text67"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text68
            {
                get { return "cl0FunctionBlockHelp_24_0_Text68"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text69
            {
                get { return "cl0FunctionBlockHelp_24_0_Text69"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text70
            {
                get { return "cl0FunctionBlockHelp_24_0_Text70"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text71
            {
                get { return "cl0FunctionBlockHelp_24_0_Text71"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text72
            {
                get { return "cl0FunctionBlockHelp_24_0_Text72"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text73
            {
                get { return "cl0FunctionBlockHelp_24_0_Text73"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text74
            {
                get { return "cl0FunctionBlockHelp_24_0_Text74"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text75
            {
                get { return "cl0FunctionBlockHelp_24_0_Text75"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text76
            {
                get { return "cl0FunctionBlockHelp_24_0_Text76"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text77
            {
                get { return "cl0FunctionBlockHelp_24_0_Text77"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text78
            {
                get { return "cl0FunctionBlockHelp_24_0_Text78"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text79
            {
                get { return "cl0FunctionBlockHelp_24_0_Text79"; }
            }
            public static string cl0FunctionBlockHelp_24_0_Text80
            {
                get { return "cl0FunctionBlockHelp_24_0_Text80"; }
            }
            /// <summary>
            /// Text81 is the highest text index declared in any region of this file. Referring to a
            /// Text82 property for 24_0 would fail at compile time rather than at run time.
            /// </summary>
            public static string cl0FunctionBlockHelp_24_0_Text81
            {
                get { return "cl0FunctionBlockHelp_24_0_Text81"; }
            }
            /// <summary>
            /// As in 23_0, Title01 comes last in the region by name order. Its literal differs from
            /// the 23_0 title key only in the group segment, 24_0 instead of 23_0.
            /// </summary>
            public static string cl0FunctionBlockHelp_24_0_Title01
            {
                get { return "cl0FunctionBlockHelp_24_0_Title01"; }
            }
            #endregion
            #region cl0FunctionBlockHelp_25_0
            /// <summary>
            /// The 25_0 region holds SubTitle01 to SubTitle30 followed by table keys with a C1 and
            /// a C2 for each R value. That is 30 subtitle keys and 18 table keys, 48 properties in
            /// all.
            /// </summary>
            public static string cl0FunctionBlockHelp_25_0_SubTitle01
            {
                get { return "cl0FunctionBlockHelp_25_0_SubTitle01"; }
            }
            public static string cl0FunctionBlockHelp_25_0_SubTitle02
            {
                get { return "cl0FunctionBlockHelp_25_0_SubTitle02"; }
            }
            public static string cl0FunctionBlockHelp_25_0_SubTitle03
            {
                get { return "cl0FunctionBlockHelp_25_0_SubTitle03"; }
            }
            public static string cl0FunctionBlockHelp_25_0_SubTitle04
            {
                get { return "cl0FunctionBlockHelp_25_0_SubTitle04"; }
            }
            public static string cl0FunctionBlockHelp_25_0_SubTitle05
            {
                get { return "cl0FunctionBlockHelp_25_0_SubTitle05"; }
            }
            public static string cl0FunctionBlockHelp_25_0_SubTitle06
            {
                get { return "cl0FunctionBlockHelp_25_0_SubTitle06"; }
            }
            public static string cl0FunctionBlockHelp_25_0_SubTitle07
            {
                get { return "cl0FunctionBlockHelp_25_0_SubTitle07"; }
            }
            public static string cl0FunctionBlockHelp_25_0_SubTitle08
            {
                get { return "cl0FunctionBlockHelp_25_0_SubTitle08"; }
            }
            public static string cl0FunctionBlockHelp_25_0_SubTitle09
            {
                get { return "cl0FunctionBlockHelp_25_0_SubTitle09"; }
            }
            public static string cl0FunctionBlockHelp_25_0_SubTitle10
            {
                get { return "cl0FunctionBlockHelp_25_0_SubTitle10"; }
            }
            public static string cl0FunctionBlockHelp_25_0_SubTitle11
            {
                get { return "cl0FunctionBlockHelp_25_0_SubTitle11"; }
            }
            public static string cl0FunctionBlockHelp_25_0_SubTitle12
            {
                get { return "cl0FunctionBlockHelp_25_0_SubTitle12"; }
            }
            public static string cl0FunctionBlockHelp_25_0_SubTitle13
            {
                get { return "cl0FunctionBlockHelp_25_0_SubTitle13"; }
            }
            public static string cl0FunctionBlockHelp_25_0_SubTitle14
            {
                get { return "cl0FunctionBlockHelp_25_0_SubTitle14"; }
            }
            public static string cl0FunctionBlockHelp_25_0_SubTitle15
            {
                get { return "cl0FunctionBlockHelp_25_0_SubTitle15"; }
            }
            public static string cl0FunctionBlockHelp_25_0_SubTitle16
            {
                get { return "cl0FunctionBlockHelp_25_0_SubTitle16"; }
            }
            public static string cl0FunctionBlockHelp_25_0_SubTitle17
            {
                get { return "cl0FunctionBlockHelp_25_0_SubTitle17"; }
            }
            public static string cl0FunctionBlockHelp_25_0_SubTitle18
            {
                get { return "cl0FunctionBlockHelp_25_0_SubTitle18"; }
            }
            public static string cl0FunctionBlockHelp_25_0_SubTitle19
            {
                get { return "cl0FunctionBlockHelp_25_0_SubTitle19"; }
            }
            public static string cl0FunctionBlockHelp_25_0_SubTitle20
            {
                get { return "cl0FunctionBlockHelp_25_0_SubTitle20"; }
            }
            public static string cl0FunctionBlockHelp_25_0_SubTitle21
            {
                get { return "cl0FunctionBlockHelp_25_0_SubTitle21"; }
            }
            public static string cl0FunctionBlockHelp_25_0_SubTitle22
            {
                get { return "cl0FunctionBlockHelp_25_0_SubTitle22"; }
            }
            public static string cl0FunctionBlockHelp_25_0_SubTitle23
            {
                get { return "cl0FunctionBlockHelp_25_0_SubTitle23"; }
            }
            public static string cl0FunctionBlockHelp_25_0_SubTitle24
            {
                get { return "cl0FunctionBlockHelp_25_0_SubTitle24"; }
            }
            public static string cl0FunctionBlockHelp_25_0_SubTitle25
            {
                get { return "cl0FunctionBlockHelp_25_0_SubTitle25"; }
            }
            public static string cl0FunctionBlockHelp_25_0_SubTitle26
            {
                get { return "cl0FunctionBlockHelp_25_0_SubTitle26"; }
            }
            public static string cl0FunctionBlockHelp_25_0_SubTitle27
            {
                get { return "cl0FunctionBlockHelp_25_0_SubTitle27"; }
            }
            public static string cl0FunctionBlockHelp_25_0_SubTitle28
            {
                get { return "cl0FunctionBlockHelp_25_0_SubTitle28"; }
            }
            public static string cl0FunctionBlockHelp_25_0_SubTitle29
            {
                get { return "cl0FunctionBlockHelp_25_0_SubTitle29"; }
            }
            /// <summary>
            /// SubTitle30 is the largest subtitle index in the file. 25_0 declares ten more
            /// subtitle keys than 24_0, and each group's count is independent of the others.
            /// </summary>
            public static string cl0FunctionBlockHelp_25_0_SubTitle30
            {
                get { return "cl0FunctionBlockHelp_25_0_SubTitle30"; }
            }
            /// <summary>
            /// Row numbers here go past 9 and are not zero-padded, so the name-ordered declarations
            /// place R10, R11 and R12 between R1 and R2. Lookups use the full name, so this order
            /// changes nothing at run time, but it matters when scanning the list by eye.
            /// </summary>
            public static string cl0FunctionBlockHelp_25_0_Table1_R1_C1
            {
                get { return "cl0FunctionBlockHelp_25_0_Table1_R1_C1"; }
            }
            public static string cl0FunctionBlockHelp_25_0_Table1_R1_C2
            {
                get { return "cl0FunctionBlockHelp_25_0_Table1_R1_C2"; }
            }
            /// <summary>
            /// R10_C1 directly follows R1_C2 because the names are ordered as text. The row number
            /// is not read as a number, so 10 lands before 2.
            /// </summary>
            public static string cl0FunctionBlockHelp_25_0_Table1_R10_C1
            {
                get { return "cl0FunctionBlockHelp_25_0_Table1_R10_C1"; }
            }
            public static string cl0FunctionBlockHelp_25_0_Table1_R10_C2
            {
                get { return "cl0FunctionBlockHelp_25_0_Table1_R10_C2"; }
            }
            public static string cl0FunctionBlockHelp_25_0_Table1_R11_C1
            {
                get { return "cl0FunctionBlockHelp_25_0_Table1_R11_C1"; }
            }
            public static string cl0FunctionBlockHelp_25_0_Table1_R11_C2
            {
                get { return "cl0FunctionBlockHelp_25_0_Table1_R11_C2"; }
            }
            /// <summary>
            /// R12 is the highest row number in the file. After its two keys, the list drops back
            /// to R2, the next name in text order.
            /// </summary>
            public static string cl0FunctionBlockHelp_25_0_Table1_R12_C1
            {
                get { return "cl0FunctionBlockHelp_25_0_Table1_R12_C1"; }
            }
            public static string cl0FunctionBlockHelp_25_0_Table1_R12_C2
            {
                get { return "cl0FunctionBlockHelp_25_0_Table1_R12_C2"; }
            }
            /// <summary>
            /// R2_C1 follows R12_C2 in the declarations but is the second row by number. When
            /// adding a row, place it by name order to keep the list consistent, although any
            /// position compiles the same.
            /// </summary>
            public static string cl0FunctionBlockHelp_25_0_Table1_R2_C1
            {
                get { return "cl0FunctionBlockHelp_25_0_Table1_R2_C1"; }
            }
            public static string cl0FunctionBlockHelp_25_0_Table1_R2_C2
            {
                get { return "cl0FunctionBlockHelp_25_0_Table1_R2_C2"; }
            }
            public static string cl0FunctionBlockHelp_25_0_Table1_R3_C1
            {
                get { return "cl0FunctionBlockHelp_25_0_Table1_R3_C1"; }
            }
            public static string cl0FunctionBlockHelp_25_0_Table1_R3_C2
            {
                get { return "cl0FunctionBlockHelp_25_0_Table1_R3_C2"; }
            }
            public static string cl0FunctionBlockHelp_25_0_Table1_R4_C1
            {
                get { return "cl0FunctionBlockHelp_25_0_Table1_R4_C1"; }
            }
            public static string cl0FunctionBlockHelp_25_0_Table1_R4_C2
            {
                get { return "cl0FunctionBlockHelp_25_0_Table1_R4_C2"; }
            }
            public static string cl0FunctionBlockHelp_25_0_Table1_R5_C1
            {
                get { return "cl0FunctionBlockHelp_25_0_Table1_R5_C1"; }
            }
            public static string cl0FunctionBlockHelp_25_0_Table1_R5_C2
            {
                get { return "cl0FunctionBlockHelp_25_0_Table1_R5_C2"; }
            }
            /// <summary>
            /// R6_C1 and R6_C2 are the last properties of the region and of the nested ResourceIds
            /// class in this file. New 25_0 keys belong inside this region, before its end marker.
            /// </summary>
            public static string cl0FunctionBlockHelp_25_0_Table1_R6_C1
            {
                get { return "cl0FunctionBlockHelp_25_0_Table1_R6_C1"; }
            }
            public static string cl0FunctionBlockHelp_25_0_Table1_R6_C2
            {
                // Like every getter above, this one returns its own property name. Regions only
                // group lines for editors and create no scope, so a key added outside a region
                // works the same.
                get { return "cl0FunctionBlockHelp_25_0_Table1_R6_C2"; }
            }
            #endregion
        }
    }
}
