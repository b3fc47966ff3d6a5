/*
 * Exposes a flat set of read-only static string properties, each returning a literal spelled
 * exactly like the property's own name, so a caller reaches each key through a compile-checked
 * member instead of typing the string. The members are grouped by the numbers after the
 * cl0FunctionBlockHelp prefix (25_0, 26_0, 27_0). Within each group they fall into suffix families
 * such as SubTitle, TableN_Rn_Cn, Text and Title, listed in ordinal string order. No getter reads
 * or writes a field, so the members share no state and can be read in any order, any number of
 * times.
 */
namespace BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources {
    
    
    public static partial class ResourceHelper {

        public static partial class ResourceIds {
        
            /// <summary>
            /// Follows the pattern used by every member here: a get-only static property with no
            /// backing field, so assigning to it is a compile error and each read just evaluates
            /// the literal. Table1 of group 25_0 is listed from R7 through R9, each row holding a
            /// C1 and a C2 entry.
            /// </summary>
            public static string cl0FunctionBlockHelp_25_0_Table1_R7_C1 {
                get {
                    // The literal must stay character-for-character equal to the property name,
                    // which makes it equivalent to nameof(cl0FunctionBlockHelp_25_0_Table1_R7_C1).
                    // If the property is renamed without editing the literal, or the reverse, the
                    // returned key and the member name drift apart silently, because the compiler
                    // checks neither against the other.
                    return "cl0FunctionBlockHelp_25_0_Table1_R7_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Table1_R7_C2 {
                get {
                    // C# interns string literals, so repeated reads of any getter here return the
                    // same string instance and allocate nothing. Callers comparing keys with == or
                    // string.Equals compare content either way.
                    return "cl0FunctionBlockHelp_25_0_Table1_R7_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Table1_R8_C1 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Table1_R8_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Table1_R8_C2 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Table1_R8_C2";
                }
            }
            
            /// <summary>
            /// Row numbers carry no zero padding, so in ordinal order a key ending R10_C1 would
            /// sort ahead of R2_C1, since "1" precedes "2" at the first differing character. This
            /// table stops at R9, where single digits keep numeric and ordinal order the same.
            /// </summary>
            public static string cl0FunctionBlockHelp_25_0_Table1_R9_C1 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Table1_R9_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Table1_R9_C2 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Table1_R9_C2";
                }
            }
            
            /// <summary>
            /// Table2 of group 25_0 uses up to three column suffixes per row. R1 and R2 each have
            /// C1, C2 and C3, while this table's R3 row declares only C1, so code that walks a full
            /// three-by-three grid of these names would not match every member.
            /// </summary>
            public static string cl0FunctionBlockHelp_25_0_Table2_R1_C1 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Table2_R1_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Table2_R1_C2 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Table2_R1_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Table2_R1_C3 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Table2_R1_C3";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Table2_R2_C1 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Table2_R2_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Table2_R2_C2 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Table2_R2_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Table2_R2_C3 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Table2_R2_C3";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Table2_R3_C1 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Table2_R3_C1";
                }
            }
            
            /// <summary>
            /// The Text series of group 25_0 runs from Text01 to Text86 with two-digit numbers. The
            /// padding keeps declaration order and ordinal order aligned: "Text02" sorts before
            /// "Text10" because "0" precedes "1", whereas an unpadded "Text2" would sort after
            /// "Text10".
            /// </summary>
            public static string cl0FunctionBlockHelp_25_0_Text01 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text01";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text02 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text02";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text03 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text03";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text04 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text04";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text05 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text05";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text06 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text06";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text07 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text07";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text08 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text08";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text09 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text09";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text10 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text10";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text11 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text11";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text12 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text12";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text13 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text13";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text14 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text14";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text15 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text15";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text16 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text16";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text17 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text17";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text18 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text18";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text19 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text19";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text20 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text20";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text21 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text21";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text22 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text22";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text23 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text23";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text24 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text24";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text25 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text25";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text26 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text26";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text27 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text27";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text28 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text28";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text29 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text29";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text30 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text30";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text31 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text31";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text32 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text32";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text33 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text33";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text34 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text34";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text35 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text35";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text36 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text36";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text37 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text37";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text38 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text38";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text39 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text39";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text40 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text40";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text41 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text41";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text42 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text42";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text43 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text43";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text44 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text44";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text45 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text45";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text46 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text46";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text47 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text47";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text48 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text48";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text49 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text49";
                }
            }
            
            /// <summary>
            /// Like every getter here, this one never returns null or an empty string. Each key of
            /// the form cl0FunctionBlockHelp_25_0_TextNN is a 32-character constant: 20 characters
            /// for the prefix, 6 for _25_0_ and 6 for TextNN.
            /// </summary>
            public static string cl0FunctionBlockHelp_25_0_Text50 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text50";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text51 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text51";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text52 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text52";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text53 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text53";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text54 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text54";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text55 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text55";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text56 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text56";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text57 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text57";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text58 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text58";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text59 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text59";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text60 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text60";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text61 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text61";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text62 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text62";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text63 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text63";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text64 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text64";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text65 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text65";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text66 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text66";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text67 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text67";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text68 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text68";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text69 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text69";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text70 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text70";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text71 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text71";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text72 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text72";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text73 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text73";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text74 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text74";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text75 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text75";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text76 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text76";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text77 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text77";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text78 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text78";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text79 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text79";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text80 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text80";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text81 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text81";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text82 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text82";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text83 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text83";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text84 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text84";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Text85 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text85";
                }
            }
            
            /// <summary>
            /// Text86 is the highest Text number in group 25_0. In ordinal order, a key Text87
            /// would fall between this member and Title01.
            /// </summary>
            public static string cl0FunctionBlockHelp_25_0_Text86 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Text86";
                }
            }
            
            /// <summary>
            /// Title01 comes after the whole Text series because the two names first differ at the
            /// second character, where "i" sorts after "e". Group 25_0 declares a single Title
            /// member.
            /// </summary>
            public static string cl0FunctionBlockHelp_25_0_Title01 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Title01";
                }
            }
            
            /// <summary>
            /// Group 26_0 opens with SubTitle01 through SubTitle16, placed ahead of its Table
            /// entries because "S" precedes "T" in ordinal comparison. The same ordering recurs in
            /// group 27_0.
            /// </summary>
            public static string cl0FunctionBlockHelp_26_0_SubTitle01 {
                get {
                    return "cl0FunctionBlockHelp_26_0_SubTitle01";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_SubTitle02 {
                get {
                    return "cl0FunctionBlockHelp_26_0_SubTitle02";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_SubTitle03 {
                get {
                    return "cl0FunctionBlockHelp_26_0_SubTitle03";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_SubTitle04 {
                get {
                    return "cl0FunctionBlockHelp_26_0_SubTitle04";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_SubTitle05 {
                get {
                    return "cl0FunctionBlockHelp_26_0_SubTitle05";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_SubTitle06 {
                get {
                    return "cl0FunctionBlockHelp_26_0_SubTitle06";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_SubTitle07 {
                get {
                    return "cl0FunctionBlockHelp_26_0_SubTitle07";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_SubTitle08 {
                get {
                    return "cl0FunctionBlockHelp_26_0_SubTitle08";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_SubTitle09 {
                get {
                    return "cl0FunctionBlockHelp_26_0_SubTitle09";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_SubTitle10 {
                get {
                    return "cl0FunctionBlockHelp_26_0_SubTitle10";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_SubTitle11 {
                get {
                    return "cl0FunctionBlockHelp_26_0_SubTitle11";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_SubTitle12 {
                get {
                    return "cl0FunctionBlockHelp_26_0_SubTitle12";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_SubTitle13 {
                get {
                    return "cl0FunctionBlockHelp_26_0_SubTitle13";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_SubTitle14 {
                get {
                    return "cl0FunctionBlockHelp_26_0_SubTitle14";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_SubTitle15 {
                get {
                    return "cl0FunctionBlockHelp_26_0_SubTitle15";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_SubTitle16 {
                get {
                    return "cl0FunctionBlockHelp_26_0_SubTitle16";
                }
            }
            
            /// <summary>
            /// Table1 of group 26_0 spans R1 to R5, with exactly two column suffixes, C1 and C2, on
            /// each row, giving ten keys in this block.
            /// </summary>
            public static string cl0FunctionBlockHelp_26_0_Table1_R1_C1 {
                get {
                    return "cl0FunctionBlockHelp_26_0_Table1_R1_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_Table1_R1_C2 {
                get {
                    return "cl0FunctionBlockHelp_26_0_Table1_R1_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_Table1_R2_C1 {
                get {
                    return "cl0FunctionBlockHelp_26_0_Table1_R2_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_Table1_R2_C2 {
                get {
                    return "cl0FunctionBlockHelp_26_0_Table1_R2_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_Table1_R3_C1 {
                get {
                    return "cl0FunctionBlockHelp_26_0_Table1_R3_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_Table1_R3_C2 {
                get {
                    return "cl0FunctionBlockHelp_26_0_Table1_R3_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_Table1_R4_C1 {
                get {
                    return "cl0FunctionBlockHelp_26_0_Table1_R4_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_Table1_R4_C2 {
                get {
                    return "cl0FunctionBlockHelp_26_0_Table1_R4_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_Table1_R5_C1 {
                get {
                    return "cl0FunctionBlockHelp_26_0_Table1_R5_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_Table1_R5_C2 {
                get {
                    return "cl0FunctionBlockHelp_26_0_Table1_R5_C2";
                }
            }
            
            /// <summary>
            /// Text01 through Text35 follow for group 26_0, again zero-padded to two digits like
            /// the 25_0 series, so numeric and ordinal order agree throughout.
            /// </summary>
            public static string cl0FunctionBlockHelp_26_0_Text01 {
                get {
                    return "cl0FunctionBlockHelp_26_0_Text01";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_Text02 {
                get {
                    return "cl0FunctionBlockHelp_26_0_Text02";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_Text03 {
                get {
                    return "cl0FunctionBlockHelp_26_0_Text03";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_Text04 {
                get {
                    return "cl0FunctionBlockHelp_26_0_Text04";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_Text05 {
                get {
                    return "cl0FunctionBlockHelp_26_0_Text05";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_Text06 {
                get {
                    return "cl0FunctionBlockHelp_26_0_Text06";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_Text07 {
                get {
                    return "cl0FunctionBlockHelp_26_0_Text07";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_Text08 {
                get {
                    return "cl0FunctionBlockHelp_26_0_Text08";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_Text09 {
                get {
                    return "cl0FunctionBlockHelp_26_0_Text09";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_Text10 {
                get {
                    return "cl0FunctionBlockHelp_26_0_Text10";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_Text11 {
                get {
                    return "cl0FunctionBlockHelp_26_0_Text11";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_Text12 {
                get {
                    return "cl0FunctionBlockHelp_26_0_Text12";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_Text13 {
                get {
                    return "cl0FunctionBlockHelp_26_0_Text13";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_Text14 {
                get {
                    return "cl0FunctionBlockHelp_26_0_Text14";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_Text15 {
                get {
                    return "cl0FunctionBlockHelp_26_0_Text15";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_Text16 {
                get {
                    return "cl0FunctionBlockHelp_26_0_Text16";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_Text17 {
                get {
                    return "cl0FunctionBlockHelp_26_0_Text17";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_Text18 {
                get {
                    return "cl0FunctionBlockHelp_26_0_Text18";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_Text19 {
                get {
                    return "cl0FunctionBlockHelp_26_0_Text19";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_Text20 {
                get {
                    return "cl0FunctionBlockHelp_26_0_Text20";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_Text21 {
                get {
                    return "cl0FunctionBlockHelp_26_0_Text21";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_Text22 {
                get {
                    return "cl0FunctionBlockHelp_26_0_Text22";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_Text23 {
                get {
                    return "cl0FunctionBlockHelp_26_0_Text23";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_Text24 {
                get {
                    return "cl0FunctionBlockHelp_26_0_Text24";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_Text25 {
                get {
                    return "cl0FunctionBlockHelp_26_0_Text25";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_Text26 {
                get {
                    return "cl0FunctionBlockHelp_26_0_Text26";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_Text27 {
                get {
                    return "cl0FunctionBlockHelp_26_0_Text27";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_Text28 {
                get {
                    return "cl0FunctionBlockHelp_26_0_Text28";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_Text29 {
                get {
                    return "cl0FunctionBlockHelp_26_0_Text29";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_Text30 {
                get {
                    return "cl0FunctionBlockHelp_26_0_Text30";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_Text31 {
                get {
                    return "cl0FunctionBlockHelp_26_0_Text31";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_Text32 {
                get {
                    return "cl0FunctionBlockHelp_26_0_Text32";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_Text33 {
                get {
                    return "cl0FunctionBlockHelp_26_0_Text33";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_Text34 {
                get {
                    return "cl0FunctionBlockHelp_26_0_Text34";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_Text35 {
                get {
                    return "cl0FunctionBlockHelp_26_0_Text35";
                }
            }
            
            /// <summary>
            /// The single Title member of group 26_0 closes the group; every key after it carries
            /// the 27_0 number instead.
            /// </summary>
            public static string cl0FunctionBlockHelp_26_0_Title01 {
                get {
                    return "cl0FunctionBlockHelp_26_0_Title01";
                }
            }
            
            /// <summary>
            /// Group 27_0 has SubTitle01 through SubTitle22, the longest SubTitle series in this
            /// listing (26_0 has 16). Group 25_0 declares no SubTitle members here.
            /// </summary>
            public static string cl0FunctionBlockHelp_27_0_SubTitle01 {
                get {
                    return "cl0FunctionBlockHelp_27_0_SubTitle01";
                }
            }
            
            public static string cl0FunctionBlockHelp_27_0_SubTitle02 {
                get {
                    return "cl0FunctionBlockHelp_27_0_SubTitle02";
                }
            }
            
            public static string cl0FunctionBlockHelp_27_0_SubTitle03 {
                get {
                    return "cl0FunctionBlockHelp_27_0_SubTitle03";
                }
            }
            
            public static string cl0FunctionBlockHelp_27_0_SubTitle04 {
                get {
                    return "cl0FunctionBlockHelp_27_0_SubTitle04";
                }
            }
            
            public static string cl0FunctionBlockHelp_27_0_SubTitle05 {
                get {
                    return "cl0FunctionBlockHelp_27_0_SubTitle05";
                }
            }
            
            public static string cl0FunctionBlockHelp_27_0_SubTitle06 {
                get {
                    return "cl0FunctionBlockHelp_27_0_SubTitle06";
                }
            }
            
            public static string cl0FunctionBlockHelp_27_0_SubTitle07 {
                get {
                    return "cl0FunctionBlockHelp_27_0_SubTitle07";
                }
            }
            
            public static string cl0FunctionBlockHelp_27_0_SubTitle08 {
                get {
                    return "cl0FunctionBlockHelp_27_0_SubTitle08";
                }
            }
            
            public static string cl0FunctionBlockHelp_27_0_SubTitle09 {
                get {
                    return "cl0FunctionBlockHelp_27_0_SubTitle09";
                }
            }
            
            public static string cl0FunctionBlockHelp_27_0_SubTitle10 {
                get {
                    return "cl0FunctionBlockHelp_27_0_SubTitle10";
                }
            }
            
            public static string cl0FunctionBlockHelp_27_0_SubTitle11 {
                get {
                    return "cl0FunctionBlockHelp_27_0_SubTitle11";
                }
            }
            
            public static string cl0FunctionBlockHelp_27_0_SubTitle12 {
                get {
                    return "cl0FunctionBlockHelp_27_0_SubTitle12";
                }
            }
            
            public static string cl0FunctionBlockHelp_27_0_SubTitle13 {
                get {
                    return "cl0FunctionBlockHelp_27_0_SubTitle13";
                }
            }
            
            public static string cl0FunctionBlockHelp_27_0_SubTitle14 {
                get {
                    return "cl0FunctionBlockHelp_27_0_SubTitle14";
                }
            }
            
            public static string cl0FunctionBlockHelp_27_0_SubTitle15 {
                get {
                    return "cl0FunctionBlockHelp_27_0_SubTitle15";
                }
            }
            
            public static string cl0FunctionBlockHelp_27_0_SubTitle16 {
                get {
                    return "cl0FunctionBlockHelp_27_0_SubTitle16";
                }
            }
            
            public static string cl0FunctionBlockHelp_27_0_SubTitle17 {
                get {
                    return "cl0FunctionBlockHelp_27_0_SubTitle17";
                }
            }
            
            public static string cl0FunctionBlockHelp_27_0_SubTitle18 {
                get {
                    return "cl0FunctionBlockHelp_27_0_SubTitle18";
                }
            }
            
            public static string cl0FunctionBlockHelp_27_0_SubTitle19 {
                get {
                    return "cl0FunctionBlockHelp_27_0_SubTitle19";
                }
            }
            
            public static string cl0FunctionBlockHelp_27_0_SubTitle20 {
                get {
                    return "cl0FunctionBlockHelp_27_0_SubTitle20";
                }
            }
            
            public static string cl0FunctionBlockHelp_27_0_SubTitle21 {
                get {
                    return "cl0FunctionBlockHelp_27_0_SubTitle21";
                }
            }
            
            public static string cl0FunctionBlockHelp_27_0_SubTitle22 {
                get {
                    return "cl0FunctionBlockHelp_27_0_SubTitle22";
                }
            }
            
            /// <summary>
            /// Table1 of group 27_0 covers R1 to R4, with C1 and C2 per row, for eight keys. This
            /// listing declares no Text or Title members for group 27_0.
            /// </summary>
            public static string cl0FunctionBlockHelp_27_0_Table1_R1_C1 {
                get {
                    return "cl0FunctionBlockHelp_27_0_Table1_R1_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_27_0_Table1_R1_C2 {
                get {
                    return "cl0FunctionBlockHelp_27_0_Table1_R1_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_27_0_Table1_R2_C1 {
                get {
                    return "cl0FunctionBlockHelp_27_0_Table1_R2_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_27_0_Table1_R2_C2 {
                get {
                    return "cl0FunctionBlockHelp_27_0_Table1_R2_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_27_0_Table1_R3_C1 {
                get {
                    return "cl0FunctionBlockHelp_27_0_Table1_R3_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_27_0_Table1_R3_C2 {
                get {
                    return "cl0FunctionBlockHelp_27_0_Table1_R3_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_27_0_Table1_R4_C1 {
                get {
                    return "cl0FunctionBlockHelp_27_0_Table1_R4_C1";
                }
            }
            
            /// <summary>
            /// This is the last member of the listing, and like every other its value is the
            /// constant key equal to its name. The key is 38 characters long: 20 for the prefix, 6
            /// for _27_0_ and 12 for Table1_R4_C2.
            /// </summary>
            public static string cl0FunctionBlockHelp_27_0_Table1_R4_C2 {
                get {
                    return "cl0FunctionBlockHelp_27_0_Table1_R4_C2";
                }
            }
        }
    }
}
