namespace BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources
{
    /// <summary>
    ///   Helps accessing the resource data.
    /// </summary>
    public static partial class ResourceHelper
    {
        /// <summary>
        ///   Gets resource names.
        /// </summary>
        public static partial class ResourceIds
        {
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_33_Table1_R2_C4.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_33_Table1_R2_C4
            {
                // The returned string is the key the resource store is searched by, and it always
                // equals the property name. If one is renamed without the other, the property
                // still compiles but the text fetch no longer finds its entry.
                get
                {
                    // Keys follow the pattern cl0FunctionBlockHelp_X_<block>_<part>. For example,
                    // block 33, table 1, row 2, column 4 gives
                    // "cl0FunctionBlockHelp_X_33_Table1_R2_C4".
                    return "cl0FunctionBlockHelp_X_33_Table1_R2_C4";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_33_Table1_R3_C1.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_33_Table1_R3_C1
            {
                // These are static properties, not const fields. A const value is copied into
                // every caller at compile time, while a property is read at run time, so a changed
                // key reaches callers without rebuilding them.
                get
                {
                    // A string literal is interned, so every call returns the same instance.
                    // Reading the key costs no allocation, and the result is never null or empty.
                    return "cl0FunctionBlockHelp_X_33_Table1_R3_C1";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_33_Table1_R3_C2.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_33_Table1_R3_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_33_Table1_R3_C2";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_33_Table1_R3_C3.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_33_Table1_R3_C3
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_33_Table1_R3_C3";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_33_Table1_R3_C4.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_33_Table1_R3_C4
            {
                // Table cells are named Table1_R<row>_C<col>, with row and column counted from 1
                // and written without zero padding.
                get
                {
                    // For example, row 3, column 4 of block 33 is
                    // "cl0FunctionBlockHelp_X_33_Table1_R3_C4".
                    return "cl0FunctionBlockHelp_X_33_Table1_R3_C4";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_33_Table1_R4_C2.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_33_Table1_R4_C2
            {
                // Cells in block 33 are sparse. Row 4 has keys only for columns 2 and 4, so a
                // lookup built by looping over every row and column would ask for names that have
                // no key here.
                get
                {
                    // No property returns "cl0FunctionBlockHelp_X_33_Table1_R4_C1" or
                    // "cl0FunctionBlockHelp_X_33_Table1_R4_C3". A caller must only request cells
                    // that are listed.
                    return "cl0FunctionBlockHelp_X_33_Table1_R4_C2";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_33_Table1_R4_C4.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_33_Table1_R4_C4
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_33_Table1_R4_C4";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_33_Table1_R5_C2.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_33_Table1_R5_C2
            {
                // In block 33, rows 5 and 8 each have a key only for column 2.
                get
                {
                    return "cl0FunctionBlockHelp_X_33_Table1_R5_C2";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_33_Table1_R6_C1.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_33_Table1_R6_C1
            {
                // Row 6 of block 33 is the only row here with all four columns, C1 to C4.
                get
                {
                    return "cl0FunctionBlockHelp_X_33_Table1_R6_C1";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_33_Table1_R6_C2.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_33_Table1_R6_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_33_Table1_R6_C2";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_33_Table1_R6_C3.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_33_Table1_R6_C3
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_33_Table1_R6_C3";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_33_Table1_R6_C4.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_33_Table1_R6_C4
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_33_Table1_R6_C4";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_33_Table1_R7_C2.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_33_Table1_R7_C2
            {
                // Row 7 of block 33 has columns 2 to 4 and no column 1.
                get
                {
                    return "cl0FunctionBlockHelp_X_33_Table1_R7_C2";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_33_Table1_R7_C3.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_33_Table1_R7_C3
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_33_Table1_R7_C3";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_33_Table1_R7_C4.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_33_Table1_R7_C4
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_33_Table1_R7_C4";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_33_Table1_R8_C2.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_33_Table1_R8_C2
            {
                // This is the last table cell listed for block 33, which is row 8, column 2.
                get
                {
                    return "cl0FunctionBlockHelp_X_33_Table1_R8_C2";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_33_Text01.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_33_Text01
            {
                // Paragraph keys use a two-digit number, Text01 to Text99. The padding makes
                // Text02 sort before Text10 when the names are ordered as strings.
                get
                {
                    return "cl0FunctionBlockHelp_X_33_Text01";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_33_Text02.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_33_Text02
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_33_Text02";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_33_Title01.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_33_Title01
            {
                // Each block listed here has exactly one title key, Title01. Titles are numbered
                // the same way as Text and SubTitle, so a second title would be Title02.
                get
                {
                    return "cl0FunctionBlockHelp_X_33_Title01";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_34_Table1_R1_C1.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_34_Table1_R1_C1
            {
                // Block 34 has a full table of 2 rows by 3 columns, which is six keys from R1_C1
                // to R2_C3.
                get
                {
                    return "cl0FunctionBlockHelp_X_34_Table1_R1_C1";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_34_Table1_R1_C2.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_34_Table1_R1_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_34_Table1_R1_C2";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_34_Table1_R1_C3.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_34_Table1_R1_C3
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_34_Table1_R1_C3";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_34_Table1_R2_C1.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_34_Table1_R2_C1
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_34_Table1_R2_C1";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_34_Table1_R2_C2.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_34_Table1_R2_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_34_Table1_R2_C2";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_34_Table1_R2_C3.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_34_Table1_R2_C3
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_34_Table1_R2_C3";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_34_Text01.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_34_Text01
            {
                // Block 34 has one paragraph key and no subtitle keys.
                get
                {
                    return "cl0FunctionBlockHelp_X_34_Text01";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_34_Title01.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_34_Title01
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_34_Title01";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_SubTitle01.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_SubTitle01
            {
                // Subtitle keys, SubTitle01 to SubTitle05 for block 35, are numbered separately
                // from the Text paragraphs. SubTitle01 and Text01 are unrelated keys.
                get
                {
                    // Members are listed in ordinal string order of their names. "SubTitle" sorts
                    // before "Table1", which sorts before "Text" and then "Title", so a new key
                    // should be inserted at its sorted place.
                    return "cl0FunctionBlockHelp_X_35_SubTitle01";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_SubTitle02.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_SubTitle02
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_35_SubTitle02";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_SubTitle03.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_SubTitle03
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_35_SubTitle03";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_SubTitle04.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_SubTitle04
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_35_SubTitle04";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_SubTitle05.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_SubTitle05
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_35_SubTitle05";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_Table1_R1_C1.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_Table1_R1_C1
            {
                // Block 35 has a full table of 3 rows by 2 columns, which is six keys from R1_C1
                // to R3_C2.
                get
                {
                    return "cl0FunctionBlockHelp_X_35_Table1_R1_C1";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_Table1_R1_C2.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_Table1_R1_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_35_Table1_R1_C2";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_Table1_R2_C1.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_Table1_R2_C1
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_35_Table1_R2_C1";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_Table1_R2_C2.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_Table1_R2_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_35_Table1_R2_C2";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_Table1_R3_C1.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_Table1_R3_C1
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_35_Table1_R3_C1";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_Table1_R3_C2.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_Table1_R3_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_35_Table1_R3_C2";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_Text01.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_Text01
            {
                // Block 35 has paragraph keys Text01 to Text38 with no gaps in the numbering.
                get
                {
                    // Two digits cover up to Text99. A hundredth paragraph would need a
                    // three-digit number, which would break the string ordering of the names.
                    return "cl0FunctionBlockHelp_X_35_Text01";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_Text02.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_Text02
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_35_Text02";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_Text03.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_Text03
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_35_Text03";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_Text04.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_Text04
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_35_Text04";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_Text05.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_Text05
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_35_Text05";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_Text06.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_Text06
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_35_Text06";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_Text07.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_Text07
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_35_Text07";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_Text08.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_Text08
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_35_Text08";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_Text09.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_Text09
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_35_Text09";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_Text10.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_Text10
            {
                // From Text10 on, the tens digit decides the order. "Text10" follows "Text09"
                // because '1' sorts after '0'.
                get
                {
                    return "cl0FunctionBlockHelp_X_35_Text10";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_Text11.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_Text11
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_35_Text11";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_Text12.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_Text12
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_35_Text12";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_Text13.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_Text13
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_35_Text13";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_Text14.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_Text14
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_35_Text14";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_Text15.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_Text15
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_35_Text15";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_Text16.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_Text16
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_35_Text16";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_Text17.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_Text17
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_35_Text17";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_Text18.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_Text18
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_35_Text18";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_Text19.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_Text19
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_35_Text19";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_Text20.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_Text20
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_35_Text20";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_Text21.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_Text21
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_35_Text21";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_Text22.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_Text22
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_35_Text22";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_Text23.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_Text23
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_35_Text23";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_Text24.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_Text24
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_35_Text24";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_Text25.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_Text25
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_35_Text25";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_Text26.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_Text26
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_35_Text26";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_Text27.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_Text27
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_35_Text27";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_Text28.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_Text28
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_35_Text28";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_Text29.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_Text29
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_35_Text29";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_Text30.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_Text30
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_35_Text30";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_Text31.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_Text31
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_35_Text31";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_Text32.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_Text32
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_35_Text32";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_Text33.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_Text33
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_35_Text33";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_Text34.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_Text34
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_35_Text34";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_Text35.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_Text35
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_35_Text35";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_Text36.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_Text36
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_35_Text36";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_Text37.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_Text37
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_35_Text37";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_Text38.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_Text38
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_35_Text38";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_35_Title01.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_35_Title01
            {
                // Block 35 ends with its title key. Because of the name ordering, the title comes
                // after all of the block's Text keys, not before them.
                get
                {
                    return "cl0FunctionBlockHelp_X_35_Title01";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_SubTitle01.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_SubTitle01
            {
                // Block 40 has two subtitle keys, SubTitle01 and SubTitle02.
                get
                {
                    return "cl0FunctionBlockHelp_X_40_SubTitle01";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_SubTitle02.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_SubTitle02
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_SubTitle02";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Table1_R1_C2.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Table1_R1_C2
            {
                // Row 1 of the block 40 table has no column 1 key, so
                // "cl0FunctionBlockHelp_X_40_Table1_R1_C1" is not among the listed keys.
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Table1_R1_C2";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Table1_R1_C3.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Table1_R1_C3
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Table1_R1_C3";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Table1_R2_C1.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Table1_R2_C1
            {
                // Rows 2 to 8 of block 40 each have all three columns, C1 to C3. That is 21 keys,
                // plus the 2 in row 1, for 23 table keys in total.
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Table1_R2_C1";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Table1_R2_C2.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Table1_R2_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Table1_R2_C2";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Table1_R2_C3.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Table1_R2_C3
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Table1_R2_C3";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Table1_R3_C1.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Table1_R3_C1
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Table1_R3_C1";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Table1_R3_C2.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Table1_R3_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Table1_R3_C2";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Table1_R3_C3.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Table1_R3_C3
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Table1_R3_C3";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Table1_R4_C1.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Table1_R4_C1
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Table1_R4_C1";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Table1_R4_C2.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Table1_R4_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Table1_R4_C2";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Table1_R4_C3.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Table1_R4_C3
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Table1_R4_C3";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Table1_R5_C1.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Table1_R5_C1
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Table1_R5_C1";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Table1_R5_C2.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Table1_R5_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Table1_R5_C2";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Table1_R5_C3.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Table1_R5_C3
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Table1_R5_C3";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Table1_R6_C1.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Table1_R6_C1
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Table1_R6_C1";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Table1_R6_C2.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Table1_R6_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Table1_R6_C2";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Table1_R6_C3.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Table1_R6_C3
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Table1_R6_C3";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Table1_R7_C1.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Table1_R7_C1
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Table1_R7_C1";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Table1_R7_C2.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Table1_R7_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Table1_R7_C2";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Table1_R7_C3.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Table1_R7_C3
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Table1_R7_C3";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Table1_R8_C1.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Table1_R8_C1
            {
                // Row numbers are not zero padded. A row 10 would sort as "R10" between "R1" and
                // "R2", so listing order and row order would no longer match.
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Table1_R8_C1";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Table1_R8_C2.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Table1_R8_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Table1_R8_C2";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Table1_R8_C3.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Table1_R8_C3
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Table1_R8_C3";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text01.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text01
            {
                // Block 40 has paragraph keys Text01 to Text62 with no gaps. That is the most
                // paragraph keys of any block here.
                get
                {
                    // The text shown for a key depends on the entry stored under this exact
                    // string. The property only supplies the name and holds no text itself.
                    return "cl0FunctionBlockHelp_X_40_Text01";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text02.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text02
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text02";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text03.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text03
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text03";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text04.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text04
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text04";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text05.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text05
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text05";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text06.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text06
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text06";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text07.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text07
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text07";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text08.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text08
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text08";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text09.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text09
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text09";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text10.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text10
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text10";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text11.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text11
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text11";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text12.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text12
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text12";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text13.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text13
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text13";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text14.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text14
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text14";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text15.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text15
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text15";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text16.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text16
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text16";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text17.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text17
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text17";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text18.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text18
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text18";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text19.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text19
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text19";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text20.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text20
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text20";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text21.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text21
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text21";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text22.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text22
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text22";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text23.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text23
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text23";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text24.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text24
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text24";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text25.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text25
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text25";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text26.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text26
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text26";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text27.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text27
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text27";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text28.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text28
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text28";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text29.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text29
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text29";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text30.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text30
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text30";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text31.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text31
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text31";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text32.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text32
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text32";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text33.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text33
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text33";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text34.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text34
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text34";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text35.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text35
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text35";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text36.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text36
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text36";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text37.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text37
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text37";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text38.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text38
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text38";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text39.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text39
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text39";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text40.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text40
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text40";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text41.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text41
            {
                // Any new paragraph for block 40 would be Text63 and would go after Text62 and
                // before Title01.
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text41";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text42.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text42
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text42";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text43.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text43
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text43";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text44.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text44
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text44";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text45.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text45
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text45";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text46.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text46
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text46";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text47.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text47
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text47";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text48.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text48
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text48";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text49.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text49
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text49";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text50.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text50
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text50";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text51.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text51
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text51";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text52.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text52
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text52";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text53.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text53
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text53";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text54.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text54
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text54";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text55.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text55
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text55";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text56.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text56
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text56";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text57.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text57
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text57";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text58.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text58
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text58";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text59.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text59
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text59";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text60.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text60
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text60";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text61.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text61
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text61";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Text62.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Text62
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_40_Text62";
                }
            }
            
            /// <summary>
            ///   Name of Text resource cl0FunctionBlockHelp_X_40_Title01.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_40_Title01
            {
                // This class is partial, so its members may be spread over several declarations.
                // Two members with the same name anywhere in it fail to compile, and that is what
                // keeps each key unique.
                get
                {
                    // This is the last key listed, and it keeps the same pattern as the others.
                    // Block 40's title is "cl0FunctionBlockHelp_X_40_Title01", which matches the
                    // property name exactly.
                    return "cl0FunctionBlockHelp_X_40_Title01";
                }
            }
        }
    }
}
