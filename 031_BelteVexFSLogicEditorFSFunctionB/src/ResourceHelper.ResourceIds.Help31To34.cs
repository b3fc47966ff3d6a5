namespace BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources {
    using System.Resources;
    
    
    /// <summary>
    /// This file is maintained by a tool. Please do not edit it.
    /// </summary>
    public static partial class ResourceHelper {

        public static partial class ResourceIds {

            public static string cl0FunctionBlockHelp_31_0_Table9_R3_C3 {
                get {
                    return "cl0FunctionBlockHelp_31_0_Table9_R3_C3";
                }
            }
            
            public static string cl0FunctionBlockHelp_31_0_Table9_R4_C3 {
                get {
                    return "cl0FunctionBlockHelp_31_0_Table9_R4_C3";
                }
            }
            
            public static string cl0FunctionBlockHelp_31_0_Table9_R5_C3 {
                get {
                    return "cl0FunctionBlockHelp_31_0_Table9_R5_C3";
                }
            }
            
            public static string cl0FunctionBlockHelp_31_0_Text01 {
                get {
                    return "cl0FunctionBlockHelp_31_0_Text01";
                }
            }
            
            public static string cl0FunctionBlockHelp_31_0_Text02 {
                get {
                    return "cl0FunctionBlockHelp_31_0_Text02";
                }
            }
            
            public static string cl0FunctionBlockHelp_31_0_Text03 {
                get {
                    return "cl0FunctionBlockHelp_31_0_Text03";
                }
            }
            
            public static string cl0FunctionBlockHelp_31_0_Text04 {
                get {
                    return "cl0FunctionBlockHelp_31_0_Text04";
                }
            }
            
            public static string cl0FunctionBlockHelp_31_0_Text05 {
                get {
                    return "cl0FunctionBlockHelp_31_0_Text05";
                }
            }
            
            public static string cl0FunctionBlockHelp_31_0_Text06 {
                get {
                    return "cl0FunctionBlockHelp_31_0_Text06";
                }
            }
            
            public static string cl0FunctionBlockHelp_31_0_Text07 {
                get {
                    return "cl0FunctionBlockHelp_31_0_Text07";
                }
            }
            
            public static string cl0FunctionBlockHelp_31_0_Text08 {
                get {
                    return "cl0FunctionBlockHelp_31_0_Text08";
                }
            }
            
            public static string cl0FunctionBlockHelp_31_0_Text09 {
                get {
                    return "cl0FunctionBlockHelp_31_0_Text09";
                }
            }
            
            public static string cl0FunctionBlockHelp_31_0_Text10 {
                get {
                    return "cl0FunctionBlockHelp_31_0_Text10";
                }
            }
            
            public static string cl0FunctionBlockHelp_31_0_Text11 {
                get {
                    return "cl0FunctionBlockHelp_31_0_Text11";
                }
            }
            
            public static string cl0FunctionBlockHelp_31_0_Text12 {
                get {
                    return "cl0FunctionBlockHelp_31_0_Text12";
                }
            }
            
            public static string cl0FunctionBlockHelp_31_0_Text13 {
                get {
                    return "cl0FunctionBlockHelp_31_0_Text13";
                }
            }
            
            public static string cl0FunctionBlockHelp_31_0_Text14 {
                get {
                    return "cl0FunctionBlockHelp_31_0_Text14";
                }
            }
            
            public static string cl0FunctionBlockHelp_31_0_Text15 {
                get {
                    return "cl0FunctionBlockHelp_31_0_Text15";
                }
            }
            
            public static string cl0FunctionBlockHelp_31_0_Text16 {
                get {
                    return "cl0FunctionBlockHelp_31_0_Text16";
                }
            }
            
            public static string cl0FunctionBlockHelp_31_0_Text17 {
                get {
                    return "cl0FunctionBlockHelp_31_0_Text17";
                }
            }
            
            public static string cl0FunctionBlockHelp_31_0_Text18 {
                get {
                    return "cl0FunctionBlockHelp_31_0_Text18";
                }
            }
            
            public static string cl0FunctionBlockHelp_31_0_Text19 {
                get {
                    return "cl0FunctionBlockHelp_31_0_Text19";
                }
            }
            
            public static string cl0FunctionBlockHelp_31_0_Text20 {
                get {
                    return "cl0FunctionBlockHelp_31_0_Text20";
                }
            }
            
            public static string cl0FunctionBlockHelp_31_0_Text21 {
                get {
                    return "cl0FunctionBlockHelp_31_0_Text21";
                }
            }
            
            public static string cl0FunctionBlockHelp_31_0_Text22 {
                get {
                    return "cl0FunctionBlockHelp_31_0_Text22";
                }
            }
            
            public static string cl0FunctionBlockHelp_31_0_Text23 {
                get {
                    return "cl0FunctionBlockHelp_31_0_Text23";
                }
            }
            
            public static string cl0FunctionBlockHelp_31_0_Text24 {
                get {
                    return "cl0FunctionBlockHelp_31_0_Text24";
                }
            }
            
            public static string cl0FunctionBlockHelp_31_0_Text25 {
                get {
                    return "cl0FunctionBlockHelp_31_0_Text25";
                }
            }
            
            public static string cl0FunctionBlockHelp_31_0_Title01 {
                get {
                    return "cl0FunctionBlockHelp_31_0_Title01";
                }
            }

            public static string cl0FunctionBlockHelp_32_0_SubTitle01 {
                get {
                    return "cl0FunctionBlockHelp_32_0_SubTitle01";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_SubTitle02 {
                get {
                    return "cl0FunctionBlockHelp_32_0_SubTitle02";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_SubTitle03 {
                get {
                    return "cl0FunctionBlockHelp_32_0_SubTitle03";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_SubTitle04 {
                get {
                    return "cl0FunctionBlockHelp_32_0_SubTitle04";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_SubTitle05 {
                get {
                    return "cl0FunctionBlockHelp_32_0_SubTitle05";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_SubTitle06 {
                get {
                    return "cl0FunctionBlockHelp_32_0_SubTitle06";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_SubTitle07 {
                get {
                    return "cl0FunctionBlockHelp_32_0_SubTitle07";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_SubTitle08 {
                get {
                    return "cl0FunctionBlockHelp_32_0_SubTitle08";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_SubTitle09 {
                get {
                    return "cl0FunctionBlockHelp_32_0_SubTitle09";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_SubTitle10 {
                get {
                    return "cl0FunctionBlockHelp_32_0_SubTitle10";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_SubTitle11 {
                get {
                    return "cl0FunctionBlockHelp_32_0_SubTitle11";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_SubTitle12 {
                get {
                    return "cl0FunctionBlockHelp_32_0_SubTitle12";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_SubTitle13 {
                get {
                    return "cl0FunctionBlockHelp_32_0_SubTitle13";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_Table1_R1_C1 {
                get {
                    return "cl0FunctionBlockHelp_32_0_Table1_R1_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_Table1_R1_C2 {
                get {
                    return "cl0FunctionBlockHelp_32_0_Table1_R1_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_Table1_R2_C1 {
                get {
                    return "cl0FunctionBlockHelp_32_0_Table1_R2_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_Table1_R2_C2 {
                get {
                    return "cl0FunctionBlockHelp_32_0_Table1_R2_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_Table1_R3_C1 {
                get {
                    return "cl0FunctionBlockHelp_32_0_Table1_R3_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_Table1_R3_C2 {
                get {
                    return "cl0FunctionBlockHelp_32_0_Table1_R3_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_Text01 {
                get {
                    return "cl0FunctionBlockHelp_32_0_Text01";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_Text02 {
                get {
                    return "cl0FunctionBlockHelp_32_0_Text02";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_Text03 {
                get {
                    return "cl0FunctionBlockHelp_32_0_Text03";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_Text04 {
                get {
                    return "cl0FunctionBlockHelp_32_0_Text04";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_Text05 {
                get {
                    return "cl0FunctionBlockHelp_32_0_Text05";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_Text06 {
                get {
                    return "cl0FunctionBlockHelp_32_0_Text06";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_Text07 {
                get {
                    return "cl0FunctionBlockHelp_32_0_Text07";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_Text08 {
                get {
                    return "cl0FunctionBlockHelp_32_0_Text08";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_Text09 {
                get {
                    return "cl0FunctionBlockHelp_32_0_Text09";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_Text10 {
                get {
                    return "cl0FunctionBlockHelp_32_0_Text10";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_Text11 {
                get {
                    return "cl0FunctionBlockHelp_32_0_Text11";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_Text12 {
                get {
                    return "cl0FunctionBlockHelp_32_0_Text12";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_Text13 {
                get {
                    return "cl0FunctionBlockHelp_32_0_Text13";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_Text14 {
                get {
                    return "cl0FunctionBlockHelp_32_0_Text14";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_Text15 {
                get {
                    return "cl0FunctionBlockHelp_32_0_Text15";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_Text16 {
                get {
                    return "cl0FunctionBlockHelp_32_0_Text16";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_Text17 {
                get {
                    return "cl0FunctionBlockHelp_32_0_Text17";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_Text18 {
                get {
                    return "cl0FunctionBlockHelp_32_0_Text18";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_Text19 {
                get {
                    return "cl0FunctionBlockHelp_32_0_Text19";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_Text20 {
                get {
                    return "cl0FunctionBlockHelp_32_0_Text20";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_Text21 {
                get {
                    return "cl0FunctionBlockHelp_32_0_Text21";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_Text22 {
                get {
                    return "cl0FunctionBlockHelp_32_0_Text22";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_Text23 {
                get {
                    return "cl0FunctionBlockHelp_32_0_Text23";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_Text24 {
                get {
                    return "cl0FunctionBlockHelp_32_0_Text24";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_Text25 {
                get {
                    return "cl0FunctionBlockHelp_32_0_Text25";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_Text26 {
                get {
                    return "cl0FunctionBlockHelp_32_0_Text26";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_Text27 {
                get {
                    return "cl0FunctionBlockHelp_32_0_Text27";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_Text28 {
                get {
                    return "cl0FunctionBlockHelp_32_0_Text28";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_Text29 {
                get {
                    return "cl0FunctionBlockHelp_32_0_Text29";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_Text30 {
                get {
                    return "cl0FunctionBlockHelp_32_0_Text30";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_Text31 {
                get {
                    return "cl0FunctionBlockHelp_32_0_Text31";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_Text32 {
                get {
                    return "cl0FunctionBlockHelp_32_0_Text32";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_Text33 {
                get {
                    return "cl0FunctionBlockHelp_32_0_Text33";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_Text34 {
                get {
                    return "cl0FunctionBlockHelp_32_0_Text34";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_Text35 {
                get {
                    return "cl0FunctionBlockHelp_32_0_Text35";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_Text36 {
                get {
                    return "cl0FunctionBlockHelp_32_0_Text36";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_Text37 {
                get {
                    return "cl0FunctionBlockHelp_32_0_Text37";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_Text38 {
                get {
                    return "cl0FunctionBlockHelp_32_0_Text38";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_Text39 {
                get {
                    return "cl0FunctionBlockHelp_32_0_Text39";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_Text40 {
                get {
                    return "cl0FunctionBlockHelp_32_0_Text40";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_Text41 {
                get {
                    return "cl0FunctionBlockHelp_32_0_Text41";
                }
            }
            
            public static string cl0FunctionBlockHelp_32_0_Title01 {
                get {
                    return "cl0FunctionBlockHelp_32_0_Title01";
                }
            }

            public static string cl0FunctionBlockHelp_33_0_SubTitle01 {
                get {
                    return "cl0FunctionBlockHelp_33_0_SubTitle01";
                }
            }
            
            public static string cl0FunctionBlockHelp_33_0_SubTitle02 {
                get {
                    return "cl0FunctionBlockHelp_33_0_SubTitle02";
                }
            }
            
            public static string cl0FunctionBlockHelp_33_0_SubTitle03 {
                get {
                    return "cl0FunctionBlockHelp_33_0_SubTitle03";
                }
            }
            
            public static string cl0FunctionBlockHelp_33_0_Table1_R1_C1 {
                get {
                    return "cl0FunctionBlockHelp_33_0_Table1_R1_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_33_0_Table1_R1_C2 {
                get {
                    return "cl0FunctionBlockHelp_33_0_Table1_R1_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_33_0_Table1_R2_C1 {
                get {
                    return "cl0FunctionBlockHelp_33_0_Table1_R2_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_33_0_Table1_R2_C2 {
                get {
                    return "cl0FunctionBlockHelp_33_0_Table1_R2_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_33_0_Table1_R3_C1 {
                get {
                    return "cl0FunctionBlockHelp_33_0_Table1_R3_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_33_0_Table1_R3_C2 {
                get {
                    return "cl0FunctionBlockHelp_33_0_Table1_R3_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_33_0_Text01 {
                get {
                    return "cl0FunctionBlockHelp_33_0_Text01";
                }
            }
            
            public static string cl0FunctionBlockHelp_33_0_Text02 {
                get {
                    return "cl0FunctionBlockHelp_33_0_Text02";
                }
            }
            
            public static string cl0FunctionBlockHelp_33_0_Text03 {
                get {
                    return "cl0FunctionBlockHelp_33_0_Text03";
                }
            }
            
            public static string cl0FunctionBlockHelp_33_0_Title01 {
                get {
                    return "cl0FunctionBlockHelp_33_0_Title01";
                }
            }

            public static string cl0FunctionBlockHelp_34_0_Footnote01 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Footnote01";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_SubTitle01 {
                get {
                    return "cl0FunctionBlockHelp_34_0_SubTitle01";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_SubTitle02 {
                get {
                    return "cl0FunctionBlockHelp_34_0_SubTitle02";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_SubTitle03 {
                get {
                    return "cl0FunctionBlockHelp_34_0_SubTitle03";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_SubTitle04 {
                get {
                    return "cl0FunctionBlockHelp_34_0_SubTitle04";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_SubTitle05 {
                get {
                    return "cl0FunctionBlockHelp_34_0_SubTitle05";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_SubTitle06 {
                get {
                    return "cl0FunctionBlockHelp_34_0_SubTitle06";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_SubTitle07 {
                get {
                    return "cl0FunctionBlockHelp_34_0_SubTitle07";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_SubTitle08 {
                get {
                    return "cl0FunctionBlockHelp_34_0_SubTitle08";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_SubTitle09 {
                get {
                    return "cl0FunctionBlockHelp_34_0_SubTitle09";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_SubTitle10 {
                get {
                    return "cl0FunctionBlockHelp_34_0_SubTitle10";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_SubTitle11 {
                get {
                    return "cl0FunctionBlockHelp_34_0_SubTitle11";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_SubTitle12 {
                get {
                    return "cl0FunctionBlockHelp_34_0_SubTitle12";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_SubTitle13 {
                get {
                    return "cl0FunctionBlockHelp_34_0_SubTitle13";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table1_R1_C1 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table1_R1_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table1_R1_C2 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table1_R1_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table1_R2_C1 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table1_R2_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table1_R2_C2 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table1_R2_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table1_R3_C1 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table1_R3_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table1_R3_C2 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table1_R3_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table1_R4_C1 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table1_R4_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table1_R4_C2 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table1_R4_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table1_R5_C1 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table1_R5_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table1_R5_C2 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table1_R5_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R1_C1 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R1_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R1_C2 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R1_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R2_C10 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R2_C10";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R2_C11 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R2_C11";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R2_C2 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R2_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R2_C3 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R2_C3";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R2_C4 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R2_C4";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R2_C5 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R2_C5";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R2_C6 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R2_C6";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R2_C7 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R2_C7";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R2_C8 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R2_C8";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R2_C9 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R2_C9";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R3_C1 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R3_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R3_C10 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R3_C10";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R3_C11 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R3_C11";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R3_C2 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R3_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R3_C3 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R3_C3";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R3_C4 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R3_C4";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R3_C5 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R3_C5";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R3_C6 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R3_C6";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R3_C7 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R3_C7";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R3_C8 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R3_C8";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R3_C9 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R3_C9";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R4_C1 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R4_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R4_C10 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R4_C10";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R4_C11 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R4_C11";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R4_C2 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R4_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R4_C3 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R4_C3";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R4_C4 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R4_C4";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R4_C5 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R4_C5";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R4_C6 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R4_C6";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R4_C7 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R4_C7";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R4_C8 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R4_C8";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R4_C9 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R4_C9";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R5_C1 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R5_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R5_C10 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R5_C10";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R5_C11 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R5_C11";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R5_C2 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R5_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R5_C3 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R5_C3";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R5_C4 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R5_C4";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R5_C5 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R5_C5";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R5_C6 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R5_C6";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R5_C7 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R5_C7";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R5_C8 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R5_C8";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R5_C9 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R5_C9";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R6_C1 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R6_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R6_C10 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R6_C10";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R6_C11 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R6_C11";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R6_C2 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R6_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R6_C3 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R6_C3";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R6_C4 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R6_C4";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R6_C5 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R6_C5";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R6_C6 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R6_C6";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R6_C7 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R6_C7";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R6_C8 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R6_C8";
                }
            }
            
            public static string cl0FunctionBlockHelp_34_0_Table2_R6_C9 {
                get {
                    return "cl0FunctionBlockHelp_34_0_Table2_R6_C9";
                }
            }
        }
    }
}
