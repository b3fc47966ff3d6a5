#pragma warning disable 1591

namespace BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources
{
    
    /// <summary>
    ///    A strong typed wrapper for resource related functionality.
    /// </summary>
    public static partial class ResourceHelper
    {
        public static partial class ResourceIds
        {
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Table2_R11_C2.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Table2_R11_C2
            {
                // The getter hands back the key itself, not the translated text. Turning it into
                // display text is left to whoever receives it. The literal has to match the name
                // of an entry in the resource files character for character, or the lookup finds
                // nothing for it.
                get
                {
                    // The literal repeats the property name. If one is renamed without the other,
                    // code and resource file point at different keys, and the compiler cannot
                    // notice.
                    return ("cl0FunctionBlockHelp_15_1_Table2_R11_C2");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Table2_R11_C5.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Table2_R11_C5
            {
                get
                {
                    // Each call returns the same string literal instance, so repeated reads
                    // allocate nothing.
                    return ("cl0FunctionBlockHelp_15_1_Table2_R11_C5");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Table2_R11_C6.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Table2_R11_C6
            {
                get
                {
                    // As a property rather than a const, the literal stays in this assembly and is
                    // not copied into callers at compile time. Changing it here therefore reaches
                    // callers without rebuilding them.
                    return ("cl0FunctionBlockHelp_15_1_Table2_R11_C6");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Table2_R2_C2.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Table2_R2_C2
            {
                // R2 comes after R11 because the keys are ordered as plain strings, not as
                // numbers. At the first differing character '1' precedes '2', so the row order
                // runs R11, R2, R3 … R9.
                get
                {
                    // The value is never null or empty, so callers need no null check on the key.
                    // A key with no matching resource entry goes unnoticed until the text is
                    // actually looked up.
                    return ("cl0FunctionBlockHelp_15_1_Table2_R2_C2");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Table2_R2_C5.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Table2_R2_C5
            {
                get
                {
                    // Each cell key fixes its own row and column. Nothing in this class assumes
                    // that a table is rectangular or that its columns are contiguous.
                    return ("cl0FunctionBlockHelp_15_1_Table2_R2_C5");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Table2_R2_C6.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Table2_R2_C6
            {
                get
                {
                    return ("cl0FunctionBlockHelp_15_1_Table2_R2_C6");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Table2_R3_C2.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Table2_R3_C2
            {
                get
                {
                    return ("cl0FunctionBlockHelp_15_1_Table2_R3_C2");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Table2_R3_C5.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Table2_R3_C5
            {
                get
                {
                    return ("cl0FunctionBlockHelp_15_1_Table2_R3_C5");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Table2_R3_C6.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Table2_R3_C6
            {
                get
                {
                    return ("cl0FunctionBlockHelp_15_1_Table2_R3_C6");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Table2_R4_C2.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Table2_R4_C2
            {
                get
                {
                    return ("cl0FunctionBlockHelp_15_1_Table2_R4_C2");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Table2_R4_C5.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Table2_R4_C5
            {
                get
                {
                    return ("cl0FunctionBlockHelp_15_1_Table2_R4_C5");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Table2_R4_C6.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Table2_R4_C6
            {
                get
                {
                    return ("cl0FunctionBlockHelp_15_1_Table2_R4_C6");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Table2_R5_C1.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Table2_R5_C1
            {
                get
                {
                    // Rows 5, 6 and 7 carry column 1 where rows 2, 3, 4 and 11 carry column 2.
                    // Both kinds share columns 5 and 6.
                    return ("cl0FunctionBlockHelp_15_1_Table2_R5_C1");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Table2_R5_C5.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Table2_R5_C5
            {
                get
                {
                    return ("cl0FunctionBlockHelp_15_1_Table2_R5_C5");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Table2_R5_C6.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Table2_R5_C6
            {
                get
                {
                    return ("cl0FunctionBlockHelp_15_1_Table2_R5_C6");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Table2_R6_C1.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Table2_R6_C1
            {
                get
                {
                    // The property holds no state. It can be read at any time, including before
                    // any resource set has been loaded.
                    return ("cl0FunctionBlockHelp_15_1_Table2_R6_C1");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Table2_R6_C5.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Table2_R6_C5
            {
                get
                {
                    return ("cl0FunctionBlockHelp_15_1_Table2_R6_C5");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Table2_R6_C6.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Table2_R6_C6
            {
                get
                {
                    return ("cl0FunctionBlockHelp_15_1_Table2_R6_C6");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Table2_R7_C1.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Table2_R7_C1
            {
                get
                {
                    return ("cl0FunctionBlockHelp_15_1_Table2_R7_C1");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Table2_R7_C5.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Table2_R7_C5
            {
                get
                {
                    return ("cl0FunctionBlockHelp_15_1_Table2_R7_C5");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Table2_R7_C6.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Table2_R7_C6
            {
                get
                {
                    return ("cl0FunctionBlockHelp_15_1_Table2_R7_C6");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Table2_R8_C5.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Table2_R8_C5
            {
                get
                {
                    // Row 8 carries only columns 5 and 6.
                    return ("cl0FunctionBlockHelp_15_1_Table2_R8_C5");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Table2_R8_C6.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Table2_R8_C6
            {
                get
                {
                    return ("cl0FunctionBlockHelp_15_1_Table2_R8_C6");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Table2_R9_C1.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Table2_R9_C1
            {
                get
                {
                    return ("cl0FunctionBlockHelp_15_1_Table2_R9_C1");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Table2_R9_C2.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Table2_R9_C2
            {
                get
                {
                    // Row 9 is the one row of Table2 that has keys for both column 1 and column 2.
                    return ("cl0FunctionBlockHelp_15_1_Table2_R9_C2");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Table2_R9_C5.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Table2_R9_C5
            {
                get
                {
                    return ("cl0FunctionBlockHelp_15_1_Table2_R9_C5");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Table2_R9_C6.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Table2_R9_C6
            {
                get
                {
                    return ("cl0FunctionBlockHelp_15_1_Table2_R9_C6");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Text01.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Text01
            {
                // Text numbers are padded to two digits, so string order matches numeric order up
                // to Text99. For example, Text09 sorts before Text10, whereas an unpadded Text9
                // would sort after Text10. The table row numbers are not padded, which is why R11
                // sorts ahead of R2.
                get
                {
                    // Adding a paragraph to a group means adding both a property here and an entry
                    // under the same name in every resource file that should translate it.
                    return ("cl0FunctionBlockHelp_15_1_Text01");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Text02.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Text02
            {
                get
                {
                    return ("cl0FunctionBlockHelp_15_1_Text02");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Text03.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Text03
            {
                get
                {
                    return ("cl0FunctionBlockHelp_15_1_Text03");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Text04.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Text04
            {
                get
                {
                    return ("cl0FunctionBlockHelp_15_1_Text04");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Text05.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Text05
            {
                get
                {
                    return ("cl0FunctionBlockHelp_15_1_Text05");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Text06.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Text06
            {
                get
                {
                    return ("cl0FunctionBlockHelp_15_1_Text06");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Text07.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Text07
            {
                get
                {
                    return ("cl0FunctionBlockHelp_15_1_Text07");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Text08.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Text08
            {
                get
                {
                    return ("cl0FunctionBlockHelp_15_1_Text08");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Text09.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Text09
            {
                get
                {
                    return ("cl0FunctionBlockHelp_15_1_Text09");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Text10.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Text10
            {
                get
                {
                    return ("cl0FunctionBlockHelp_15_1_Text10");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Text11.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Text11
            {
                get
                {
                    return ("cl0FunctionBlockHelp_15_1_Text11");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Text12.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Text12
            {
                get
                {
                    return ("cl0FunctionBlockHelp_15_1_Text12");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Text13.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Text13
            {
                get
                {
                    return ("cl0FunctionBlockHelp_15_1_Text13");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Text14.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Text14
            {
                get
                {
                    return ("cl0FunctionBlockHelp_15_1_Text14");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Text15.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Text15
            {
                get
                {
                    return ("cl0FunctionBlockHelp_15_1_Text15");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Text16.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Text16
            {
                get
                {
                    return ("cl0FunctionBlockHelp_15_1_Text16");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Text17.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Text17
            {
                get
                {
                    return ("cl0FunctionBlockHelp_15_1_Text17");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Text18.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Text18
            {
                get
                {
                    return ("cl0FunctionBlockHelp_15_1_Text18");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Text19.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Text19
            {
                get
                {
                    return ("cl0FunctionBlockHelp_15_1_Text19");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Text20.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Text20
            {
                get
                {
                    return ("cl0FunctionBlockHelp_15_1_Text20");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Text21.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Text21
            {
                get
                {
                    return ("cl0FunctionBlockHelp_15_1_Text21");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Text22.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Text22
            {
                get
                {
                    return ("cl0FunctionBlockHelp_15_1_Text22");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Text23.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Text23
            {
                get
                {
                    return ("cl0FunctionBlockHelp_15_1_Text23");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Text24.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Text24
            {
                get
                {
                    return ("cl0FunctionBlockHelp_15_1_Text24");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Text25.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Text25
            {
                get
                {
                    return ("cl0FunctionBlockHelp_15_1_Text25");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Text26.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Text26
            {
                get
                {
                    return ("cl0FunctionBlockHelp_15_1_Text26");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Text27.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Text27
            {
                get
                {
                    return ("cl0FunctionBlockHelp_15_1_Text27");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Text28.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Text28
            {
                get
                {
                    // Text28 is the last text key of group 15_1.
                    return ("cl0FunctionBlockHelp_15_1_Text28");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_15_1_Title01.
            /// </summary>
            public static string cl0FunctionBlockHelp_15_1_Title01
            {
                // "Title" sorts after "Text" because 'i' follows 'e'. As a result, each group's
                // title key is listed after all of its text keys.
                get
                {
                    return ("cl0FunctionBlockHelp_15_1_Title01");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_16_0_SubTitle01.
            /// </summary>
            public static string cl0FunctionBlockHelp_16_0_SubTitle01
            {
                // "SubTitle" sorts before "Table" and "Text" because 'S' precedes 'T', so each
                // group starts with its subtitle keys. Group 16_0 holds five subtitles, a Table1
                // of 4 rows by 2 columns, Text01 to Text17 and one title.
                get
                {
                    return ("cl0FunctionBlockHelp_16_0_SubTitle01");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_16_0_SubTitle02.
            /// </summary>
            public static string cl0FunctionBlockHelp_16_0_SubTitle02
            {
                get
                {
                    return ("cl0FunctionBlockHelp_16_0_SubTitle02");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_16_0_SubTitle03.
            /// </summary>
            public static string cl0FunctionBlockHelp_16_0_SubTitle03
            {
                get
                {
                    return ("cl0FunctionBlockHelp_16_0_SubTitle03");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_16_0_SubTitle04.
            /// </summary>
            public static string cl0FunctionBlockHelp_16_0_SubTitle04
            {
                get
                {
                    return ("cl0FunctionBlockHelp_16_0_SubTitle04");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_16_0_SubTitle05.
            /// </summary>
            public static string cl0FunctionBlockHelp_16_0_SubTitle05
            {
                get
                {
                    return ("cl0FunctionBlockHelp_16_0_SubTitle05");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_16_0_Table1_R1_C1.
            /// </summary>
            public static string cl0FunctionBlockHelp_16_0_Table1_R1_C1
            {
                // In Table1 of 16_0, every row from 1 to 4 has both columns 1 and 2, giving 8 keys
                // in all.
                get
                {
                    return ("cl0FunctionBlockHelp_16_0_Table1_R1_C1");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_16_0_Table1_R1_C2.
            /// </summary>
            public static string cl0FunctionBlockHelp_16_0_Table1_R1_C2
            {
                get
                {
                    return ("cl0FunctionBlockHelp_16_0_Table1_R1_C2");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_16_0_Table1_R2_C1.
            /// </summary>
            public static string cl0FunctionBlockHelp_16_0_Table1_R2_C1
            {
                get
                {
                    return ("cl0FunctionBlockHelp_16_0_Table1_R2_C1");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_16_0_Table1_R2_C2.
            /// </summary>
            public static string cl0FunctionBlockHelp_16_0_Table1_R2_C2
            {
                get
                {
                    return ("cl0FunctionBlockHelp_16_0_Table1_R2_C2");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_16_0_Table1_R3_C1.
            /// </summary>
            public static string cl0FunctionBlockHelp_16_0_Table1_R3_C1
            {
                get
                {
                    return ("cl0FunctionBlockHelp_16_0_Table1_R3_C1");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_16_0_Table1_R3_C2.
            /// </summary>
            public static string cl0FunctionBlockHelp_16_0_Table1_R3_C2
            {
                get
                {
                    return ("cl0FunctionBlockHelp_16_0_Table1_R3_C2");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_16_0_Table1_R4_C1.
            /// </summary>
            public static string cl0FunctionBlockHelp_16_0_Table1_R4_C1
            {
                get
                {
                    return ("cl0FunctionBlockHelp_16_0_Table1_R4_C1");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_16_0_Table1_R4_C2.
            /// </summary>
            public static string cl0FunctionBlockHelp_16_0_Table1_R4_C2
            {
                get
                {
                    return ("cl0FunctionBlockHelp_16_0_Table1_R4_C2");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_16_0_Text01.
            /// </summary>
            public static string cl0FunctionBlockHelp_16_0_Text01
            {
                // The text keys of 16_0 run from Text01 to Text17 without gaps.
                get
                {
                    return ("cl0FunctionBlockHelp_16_0_Text01");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_16_0_Text02.
            /// </summary>
            public static string cl0FunctionBlockHelp_16_0_Text02
            {
                get
                {
                    return ("cl0FunctionBlockHelp_16_0_Text02");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_16_0_Text03.
            /// </summary>
            public static string cl0FunctionBlockHelp_16_0_Text03
            {
                get
                {
                    return ("cl0FunctionBlockHelp_16_0_Text03");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_16_0_Text04.
            /// </summary>
            public static string cl0FunctionBlockHelp_16_0_Text04
            {
                get
                {
                    return ("cl0FunctionBlockHelp_16_0_Text04");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_16_0_Text05.
            /// </summary>
            public static string cl0FunctionBlockHelp_16_0_Text05
            {
                get
                {
                    return ("cl0FunctionBlockHelp_16_0_Text05");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_16_0_Text06.
            /// </summary>
            public static string cl0FunctionBlockHelp_16_0_Text06
            {
                get
                {
                    return ("cl0FunctionBlockHelp_16_0_Text06");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_16_0_Text07.
            /// </summary>
            public static string cl0FunctionBlockHelp_16_0_Text07
            {
                get
                {
                    return ("cl0FunctionBlockHelp_16_0_Text07");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_16_0_Text08.
            /// </summary>
            public static string cl0FunctionBlockHelp_16_0_Text08
            {
                get
                {
                    return ("cl0FunctionBlockHelp_16_0_Text08");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_16_0_Text09.
            /// </summary>
            public static string cl0FunctionBlockHelp_16_0_Text09
            {
                get
                {
                    return ("cl0FunctionBlockHelp_16_0_Text09");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_16_0_Text10.
            /// </summary>
            public static string cl0FunctionBlockHelp_16_0_Text10
            {
                get
                {
                    return ("cl0FunctionBlockHelp_16_0_Text10");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_16_0_Text11.
            /// </summary>
            public static string cl0FunctionBlockHelp_16_0_Text11
            {
                get
                {
                    return ("cl0FunctionBlockHelp_16_0_Text11");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_16_0_Text12.
            /// </summary>
            public static string cl0FunctionBlockHelp_16_0_Text12
            {
                get
                {
                    return ("cl0FunctionBlockHelp_16_0_Text12");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_16_0_Text13.
            /// </summary>
            public static string cl0FunctionBlockHelp_16_0_Text13
            {
                get
                {
                    return ("cl0FunctionBlockHelp_16_0_Text13");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_16_0_Text14.
            /// </summary>
            public static string cl0FunctionBlockHelp_16_0_Text14
            {
                get
                {
                    return ("cl0FunctionBlockHelp_16_0_Text14");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_16_0_Text15.
            /// </summary>
            public static string cl0FunctionBlockHelp_16_0_Text15
            {
                get
                {
                    return ("cl0FunctionBlockHelp_16_0_Text15");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_16_0_Text16.
            /// </summary>
            public static string cl0FunctionBlockHelp_16_0_Text16
            {
                get
                {
                    return ("cl0FunctionBlockHelp_16_0_Text16");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_16_0_Text17.
            /// </summary>
            public static string cl0FunctionBlockHelp_16_0_Text17
            {
                get
                {
                    return ("cl0FunctionBlockHelp_16_0_Text17");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_16_0_Title01.
            /// </summary>
            public static string cl0FunctionBlockHelp_16_0_Title01
            {
                get
                {
                    // The group segment, 16_0 here, is the only part that sets this key apart from
                    // the title keys of the other groups.
                    return ("cl0FunctionBlockHelp_16_0_Title01");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_17_0_SubTitle01.
            /// </summary>
            public static string cl0FunctionBlockHelp_17_0_SubTitle01
            {
                // Group 17_0 has the same layout as 16_0: five subtitles and a 4 by 2 Table1. Its
                // text keys stop at Text13.
                get
                {
                    return ("cl0FunctionBlockHelp_17_0_SubTitle01");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_17_0_SubTitle02.
            /// </summary>
            public static string cl0FunctionBlockHelp_17_0_SubTitle02
            {
                get
                {
                    return ("cl0FunctionBlockHelp_17_0_SubTitle02");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_17_0_SubTitle03.
            /// </summary>
            public static string cl0FunctionBlockHelp_17_0_SubTitle03
            {
                get
                {
                    return ("cl0FunctionBlockHelp_17_0_SubTitle03");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_17_0_SubTitle04.
            /// </summary>
            public static string cl0FunctionBlockHelp_17_0_SubTitle04
            {
                get
                {
                    return ("cl0FunctionBlockHelp_17_0_SubTitle04");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_17_0_SubTitle05.
            /// </summary>
            public static string cl0FunctionBlockHelp_17_0_SubTitle05
            {
                get
                {
                    return ("cl0FunctionBlockHelp_17_0_SubTitle05");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_17_0_Table1_R1_C1.
            /// </summary>
            public static string cl0FunctionBlockHelp_17_0_Table1_R1_C1
            {
                get
                {
                    // This key matches its 16_0 counterpart except for the group segment. A block
                    // of properties copied between groups needs that segment changed in both the
                    // property name and the literal. Otherwise the copy either fails to compile as
                    // a duplicate or quietly shows another group's text.
                    return ("cl0FunctionBlockHelp_17_0_Table1_R1_C1");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_17_0_Table1_R1_C2.
            /// </summary>
            public static string cl0FunctionBlockHelp_17_0_Table1_R1_C2
            {
                get
                {
                    return ("cl0FunctionBlockHelp_17_0_Table1_R1_C2");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_17_0_Table1_R2_C1.
            /// </summary>
            public static string cl0FunctionBlockHelp_17_0_Table1_R2_C1
            {
                get
                {
                    return ("cl0FunctionBlockHelp_17_0_Table1_R2_C1");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_17_0_Table1_R2_C2.
            /// </summary>
            public static string cl0FunctionBlockHelp_17_0_Table1_R2_C2
            {
                get
                {
                    return ("cl0FunctionBlockHelp_17_0_Table1_R2_C2");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_17_0_Table1_R3_C1.
            /// </summary>
            public static string cl0FunctionBlockHelp_17_0_Table1_R3_C1
            {
                get
                {
                    return ("cl0FunctionBlockHelp_17_0_Table1_R3_C1");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_17_0_Table1_R3_C2.
            /// </summary>
            public static string cl0FunctionBlockHelp_17_0_Table1_R3_C2
            {
                get
                {
                    return ("cl0FunctionBlockHelp_17_0_Table1_R3_C2");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_17_0_Table1_R4_C1.
            /// </summary>
            public static string cl0FunctionBlockHelp_17_0_Table1_R4_C1
            {
                get
                {
                    return ("cl0FunctionBlockHelp_17_0_Table1_R4_C1");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_17_0_Table1_R4_C2.
            /// </summary>
            public static string cl0FunctionBlockHelp_17_0_Table1_R4_C2
            {
                get
                {
                    return ("cl0FunctionBlockHelp_17_0_Table1_R4_C2");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_17_0_Text01.
            /// </summary>
            public static string cl0FunctionBlockHelp_17_0_Text01
            {
                get
                {
                    // The text keys of 17_0 run from Text01 to Text13.
                    return ("cl0FunctionBlockHelp_17_0_Text01");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_17_0_Text02.
            /// </summary>
            public static string cl0FunctionBlockHelp_17_0_Text02
            {
                get
                {
                    return ("cl0FunctionBlockHelp_17_0_Text02");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_17_0_Text03.
            /// </summary>
            public static string cl0FunctionBlockHelp_17_0_Text03
            {
                get
                {
                    return ("cl0FunctionBlockHelp_17_0_Text03");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_17_0_Text04.
            /// </summary>
            public static string cl0FunctionBlockHelp_17_0_Text04
            {
                get
                {
                    return ("cl0FunctionBlockHelp_17_0_Text04");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_17_0_Text05.
            /// </summary>
            public static string cl0FunctionBlockHelp_17_0_Text05
            {
                get
                {
                    return ("cl0FunctionBlockHelp_17_0_Text05");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_17_0_Text06.
            /// </summary>
            public static string cl0FunctionBlockHelp_17_0_Text06
            {
                get
                {
                    return ("cl0FunctionBlockHelp_17_0_Text06");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_17_0_Text07.
            /// </summary>
            public static string cl0FunctionBlockHelp_17_0_Text07
            {
                get
                {
                    return ("cl0FunctionBlockHelp_17_0_Text07");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_17_0_Text08.
            /// </summary>
            public static string cl0FunctionBlockHelp_17_0_Text08
            {
                get
                {
                    return ("cl0FunctionBlockHelp_17_0_Text08");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_17_0_Text09.
            /// </summary>
            public static string cl0FunctionBlockHelp_17_0_Text09
            {
                get
                {
                    return ("cl0FunctionBlockHelp_17_0_Text09");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_17_0_Text10.
            /// </summary>
            public static string cl0FunctionBlockHelp_17_0_Text10
            {
                get
                {
                    return ("cl0FunctionBlockHelp_17_0_Text10");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_17_0_Text11.
            /// </summary>
            public static string cl0FunctionBlockHelp_17_0_Text11
            {
                get
                {
                    return ("cl0FunctionBlockHelp_17_0_Text11");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_17_0_Text12.
            /// </summary>
            public static string cl0FunctionBlockHelp_17_0_Text12
            {
                get
                {
                    return ("cl0FunctionBlockHelp_17_0_Text12");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_17_0_Text13.
            /// </summary>
            public static string cl0FunctionBlockHelp_17_0_Text13
            {
                get
                {
                    return ("cl0FunctionBlockHelp_17_0_Text13");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_17_0_Title01.
            /// </summary>
            public static string cl0FunctionBlockHelp_17_0_Title01
            {
                get
                {
                    return ("cl0FunctionBlockHelp_17_0_Title01");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_SubTitle01.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_SubTitle01
            {
                get
                {
                    // Group 18_0 is the largest here. It has eight subtitles, a Table1 of 8 rows
                    // by 2 columns (16 keys), text keys Text01 to Text48 and one title.
                    return ("cl0FunctionBlockHelp_18_0_SubTitle01");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_SubTitle02.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_SubTitle02
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_SubTitle02");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_SubTitle03.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_SubTitle03
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_SubTitle03");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_SubTitle04.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_SubTitle04
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_SubTitle04");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_SubTitle05.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_SubTitle05
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_SubTitle05");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_SubTitle06.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_SubTitle06
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_SubTitle06");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_SubTitle07.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_SubTitle07
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_SubTitle07");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_SubTitle08.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_SubTitle08
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_SubTitle08");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Table1_R1_C1.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Table1_R1_C1
            {
                get
                {
                    // In Table1 of 18_0, every row from 1 to 8 has both columns 1 and 2.
                    return ("cl0FunctionBlockHelp_18_0_Table1_R1_C1");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Table1_R1_C2.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Table1_R1_C2
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Table1_R1_C2");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Table1_R2_C1.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Table1_R2_C1
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Table1_R2_C1");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Table1_R2_C2.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Table1_R2_C2
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Table1_R2_C2");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Table1_R3_C1.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Table1_R3_C1
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Table1_R3_C1");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Table1_R3_C2.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Table1_R3_C2
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Table1_R3_C2");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Table1_R4_C1.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Table1_R4_C1
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Table1_R4_C1");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Table1_R4_C2.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Table1_R4_C2
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Table1_R4_C2");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Table1_R5_C1.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Table1_R5_C1
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Table1_R5_C1");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Table1_R5_C2.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Table1_R5_C2
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Table1_R5_C2");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Table1_R6_C1.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Table1_R6_C1
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Table1_R6_C1");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Table1_R6_C2.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Table1_R6_C2
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Table1_R6_C2");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Table1_R7_C1.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Table1_R7_C1
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Table1_R7_C1");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Table1_R7_C2.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Table1_R7_C2
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Table1_R7_C2");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Table1_R8_C1.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Table1_R8_C1
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Table1_R8_C1");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Table1_R8_C2.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Table1_R8_C2
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Table1_R8_C2");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Text01.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Text01
            {
                get
                {
                    // The text keys of 18_0 reach Text48. They are still two digits wide, so their
                    // string order stays numeric.
                    return ("cl0FunctionBlockHelp_18_0_Text01");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Text02.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Text02
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Text02");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Text03.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Text03
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Text03");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Text04.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Text04
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Text04");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Text05.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Text05
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Text05");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Text06.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Text06
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Text06");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Text07.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Text07
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Text07");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Text08.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Text08
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Text08");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Text09.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Text09
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Text09");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Text10.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Text10
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Text10");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Text11.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Text11
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Text11");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Text12.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Text12
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Text12");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Text13.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Text13
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Text13");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Text14.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Text14
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Text14");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Text15.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Text15
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Text15");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Text16.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Text16
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Text16");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Text17.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Text17
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Text17");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Text18.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Text18
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Text18");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Text19.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Text19
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Text19");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Text20.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Text20
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Text20");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Text21.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Text21
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Text21");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Text22.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Text22
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Text22");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Text23.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Text23
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Text23");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Text24.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Text24
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Text24");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Text25.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Text25
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Text25");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Text26.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Text26
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Text26");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Text27.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Text27
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Text27");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Text28.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Text28
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Text28");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Text29.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Text29
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Text29");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Text30.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Text30
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Text30");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Text31.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Text31
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Text31");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Text32.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Text32
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Text32");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Text33.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Text33
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Text33");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Text34.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Text34
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Text34");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Text35.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Text35
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Text35");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Text36.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Text36
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Text36");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Text37.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Text37
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Text37");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Text38.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Text38
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Text38");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Text39.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Text39
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Text39");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Text40.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Text40
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Text40");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Text41.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Text41
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Text41");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Text42.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Text42
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Text42");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Text43.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Text43
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Text43");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Text44.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Text44
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Text44");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Text45.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Text45
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Text45");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Text46.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Text46
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Text46");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Text47.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Text47
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Text47");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Text48.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Text48
            {
                get
                {
                    // Text48 is the last text key of group 18_0. Title01 follows it in string
                    // order.
                    return ("cl0FunctionBlockHelp_18_0_Text48");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_18_0_Title01.
            /// </summary>
            public static string cl0FunctionBlockHelp_18_0_Title01
            {
                get
                {
                    return ("cl0FunctionBlockHelp_18_0_Title01");
                }
            }
            
            /// <summary>
            /// Looks up the resource string value for key cl0FunctionBlockHelp_19_11_SubTitle01.
            /// </summary>
            public static string cl0FunctionBlockHelp_19_11_SubTitle01
            {
                // The second part of the group segment can have two digits, as in 19_11. Because
                // the order is by string, a 19_11 key would sort ahead of a 19_2 key.
                get
                {
                    // This class is partial, so further keys can be declared in another part. A
                    // property name declared in two parts fails to compile, which stops the same
                    // key from being defined twice.
                    return ("cl0FunctionBlockHelp_19_11_SubTitle01");
                }
            }
        }
    }
}
