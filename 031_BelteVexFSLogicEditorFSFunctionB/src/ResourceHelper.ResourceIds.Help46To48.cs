/*
 * Supplies 187 fixed string keys through the nested static class ResourceIds. Each read-only
 * static property returns a literal identical to its own name, so callers refer to a key through a
 * member the compiler checks, and a misspelt name fails to build instead of producing a wrong
 * string. Every key has the form cl0FunctionBlockHelp, a group number of 46, 47 or 48, a 0
 * segment, then a SubTitle, Table, Text or Title part. No state is shared and no call order is
 * required, since every getter returns a constant.
 */
namespace BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources {
    using Dorreren.ResourceManagement;

    
    /// <summary>
    ///   Provides easy access to resources
    /// </summary>
    public static partial class ResourceHelper {
        
                /// <summary>
                ///   Do not create instances of this class
                /// </summary>
                public static partial class ResourceIds {
        
                    /// <summary>
                    /// Returns a literal equal to the property's own name, a rule every getter here
                    /// keeps. Member names in one class must differ, so the same rule makes every
                    /// returned key distinct and no two properties hand out the same string. The
                    /// name and the literal carry the same segments in the same order: the prefix,
                    /// 46, 0, Table2, R5 and C1.
                    /// </summary>
                    public static string cl0FunctionBlockHelp_46_0_Table2_R5_C1 {
                        // The getter reads no field and takes no argument. It can be called from
                        // any thread, any number of times and in any order, and it yields the same
                        // value each time, with nothing to initialise first.
                        get {
                            // C# interns string literals, so repeated calls return the same
                            // instance and allocate nothing. Comparing the result with another
                            // copy of this text through == or string.Equals gives true.
                            return "cl0FunctionBlockHelp_46_0_Table2_R5_C1";
                        }
                    }
        
                    /// <summary>
                    /// Together with its neighbours, this property forms a run of five Table2 R5
                    /// keys that differ only in the last segment: C1, C2, C3, C4 and C5. A further
                    /// key in this run would follow the same pattern, a new property whose name and
                    /// literal both end in _R5_C6.
                    /// </summary>
                    public static string cl0FunctionBlockHelp_46_0_Table2_R5_C2 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Table2_R5_C2";
                        }
                    }
        
                    /// <summary>
                    /// If this literal were edited without renaming the property, callers would
                    /// still compile against cl0FunctionBlockHelp_46_0_Table2_R5_C3 but receive a
                    /// different string, and the name-equals-value rule would stop holding for this
                    /// member. Change the name and the literal together.
                    /// </summary>
                    public static string cl0FunctionBlockHelp_46_0_Table2_R5_C3 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Table2_R5_C3";
                        }
                    }
        
                    /// <summary>
                    /// This is a property rather than a const, so its value is not copied into
                    /// calling code at compile time. A caller built against this class reads the
                    /// current literal each time it calls the getter.
                    /// </summary>
                    public static string cl0FunctionBlockHelp_46_0_Table2_R5_C4 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Table2_R5_C4";
                        }
                    }
        
                    /// <summary>
                    /// C5 is the highest last segment in the Table2 R5 run. The next member moves
                    /// to Table3.
                    /// </summary>
                    public static string cl0FunctionBlockHelp_46_0_Table2_R5_C5 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Table2_R5_C5";
                        }
                    }
        
                    /// <summary>
                    /// From Table3 onward, group 46 has keys only with the C3 segment. Table3 has
                    /// R1 and R2, and Table4 to Table6 each have R1 to R4, which gives 2 + 4 + 4 +
                    /// 4 = 14 C3 keys after the five Table2 keys.
                    /// </summary>
                    public static string cl0FunctionBlockHelp_46_0_Table3_R1_C3 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Table3_R1_C3";
                        }
                    }
        
                    /// <summary>
                    /// R2 is the last row for Table3. The name shape prefix_46_0_TableN_RM_C3 holds
                    /// for every key from here up to Table6 R4.
                    /// </summary>
                    public static string cl0FunctionBlockHelp_46_0_Table3_R2_C3 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Table3_R2_C3";
                        }
                    }
        
                    /// <summary>
                    /// Table4 starts a run of four rows, R1 through R4, and each row contributes
                    /// one key ending in _C3.
                    /// </summary>
                    public static string cl0FunctionBlockHelp_46_0_Table4_R1_C3 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Table4_R1_C3";
                        }
                    }
        
                    /// <summary>
                    /// Each property stands alone. Removing or reordering one affects only callers
                    /// that name it, because nothing here looks members up by position.
                    /// </summary>
                    public static string cl0FunctionBlockHelp_46_0_Table4_R2_C3 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Table4_R2_C3";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Table4_R3_C3 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Table4_R3_C3";
                        }
                    }
        
                    /// <summary>
                    /// R4 is the last row for Table4. Table5 follows with the same row range.
                    /// </summary>
                    public static string cl0FunctionBlockHelp_46_0_Table4_R4_C3 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Table4_R4_C3";
                        }
                    }
        
                    /// <summary>
                    /// Table5 repeats the R1 to R4 shape of Table4, again only with C3.
                    /// </summary>
                    public static string cl0FunctionBlockHelp_46_0_Table5_R1_C3 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Table5_R1_C3";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Table5_R2_C3 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Table5_R2_C3";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Table5_R3_C3 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Table5_R3_C3";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Table5_R4_C3 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Table5_R4_C3";
                        }
                    }
        
                    /// <summary>
                    /// Table6 is the last table segment in group 46 and again has rows R1 to R4
                    /// with C3 only. After it the group switches to Text keys.
                    /// </summary>
                    public static string cl0FunctionBlockHelp_46_0_Table6_R1_C3 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Table6_R1_C3";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Table6_R2_C3 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Table6_R2_C3";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Table6_R3_C3 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Table6_R3_C3";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Table6_R4_C3 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Table6_R4_C3";
                        }
                    }
        
                    /// <summary>
                    /// Group 46 has Text keys from Text01 to Text46, 46 of them with no gap in the
                    /// sequence. The two-digit, zero-padded number keeps all these names the same
                    /// length. A number of 100 or above would not fit that width.
                    /// </summary>
                    public static string cl0FunctionBlockHelp_46_0_Text01 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Text01";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Text02 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Text02";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Text03 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Text03";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Text04 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Text04";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Text05 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Text05";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Text06 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Text06";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Text07 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Text07";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Text08 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Text08";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Text09 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Text09";
                        }
                    }
        
                    /// <summary>
                    /// This is where the tens digit first changes. Because Text01 to Text09 carry a
                    /// leading zero, Text09 still comes before Text10 when names are compared as
                    /// text.
                    /// </summary>
                    public static string cl0FunctionBlockHelp_46_0_Text10 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Text10";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Text11 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Text11";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Text12 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Text12";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Text13 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Text13";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Text14 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Text14";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Text15 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Text15";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Text16 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Text16";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Text17 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Text17";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Text18 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Text18";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Text19 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Text19";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Text20 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Text20";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Text21 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Text21";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Text22 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Text22";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Text23 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Text23";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Text24 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Text24";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Text25 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Text25";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Text26 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Text26";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Text27 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Text27";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Text28 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Text28";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Text29 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Text29";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Text30 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Text30";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Text31 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Text31";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Text32 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Text32";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Text33 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Text33";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Text34 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Text34";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Text35 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Text35";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Text36 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Text36";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Text37 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Text37";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Text38 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Text38";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Text39 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Text39";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Text40 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Text40";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Text41 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Text41";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Text42 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Text42";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Text43 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Text43";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Text44 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Text44";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_46_0_Text45 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Text45";
                        }
                    }
        
                    /// <summary>
                    /// Text46 is the highest Text number in group 46. The next key ends in Title01
                    /// instead.
                    /// </summary>
                    public static string cl0FunctionBlockHelp_46_0_Text46 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Text46";
                        }
                    }
        
                    /// <summary>
                    /// Group 46 has a single Title key, declared after its Text keys. That brings
                    /// group 46 to 5 + 14 + 46 + 1 = 66 keys.
                    /// </summary>
                    public static string cl0FunctionBlockHelp_46_0_Title01 {
                        get {
                            return "cl0FunctionBlockHelp_46_0_Title01";
                        }
                    }
        
                    /// <summary>
                    /// The group number changes from 46 to 47 here, while the 0 segment after it
                    /// stays the same; it is 0 in all 187 keys. Group 47 opens with SubTitle01 to
                    /// SubTitle11, eleven keys with the same two-digit padding as the Text keys.
                    /// </summary>
                    public static string cl0FunctionBlockHelp_47_0_SubTitle01 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_SubTitle01";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_SubTitle02 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_SubTitle02";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_SubTitle03 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_SubTitle03";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_SubTitle04 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_SubTitle04";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_SubTitle05 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_SubTitle05";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_SubTitle06 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_SubTitle06";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_SubTitle07 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_SubTitle07";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_SubTitle08 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_SubTitle08";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_SubTitle09 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_SubTitle09";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_SubTitle10 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_SubTitle10";
                        }
                    }
        
                    /// <summary>
                    /// SubTitle11 is the last subtitle key of group 47. The table keys follow.
                    /// </summary>
                    public static string cl0FunctionBlockHelp_47_0_SubTitle11 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_SubTitle11";
                        }
                    }
        
                    /// <summary>
                    /// Table1 of group 47 has two keys per row, C1 and C2, for rows R1 to R11,
                    /// which makes 11 × 2 = 22 keys.
                    /// </summary>
                    public static string cl0FunctionBlockHelp_47_0_Table1_R1_C1 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Table1_R1_C1";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Table1_R1_C2 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Table1_R1_C2";
                        }
                    }
        
                    /// <summary>
                    /// Row numbers in these names are not zero-padded, and R10 and R11 are declared
                    /// between R1 and R2. The declaration order therefore does not follow the
                    /// numeric row, though no getter depends on that order. A row 12 would add
                    /// ..._Table1_R12_C1 and ..._Table1_R12_C2.
                    /// </summary>
                    public static string cl0FunctionBlockHelp_47_0_Table1_R10_C1 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Table1_R10_C1";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Table1_R10_C2 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Table1_R10_C2";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Table1_R11_C1 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Table1_R11_C1";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Table1_R11_C2 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Table1_R11_C2";
                        }
                    }
        
                    /// <summary>
                    /// After R11 the list resumes at R2 and continues through R9. Each row still
                    /// has exactly one C1 and one C2 key.
                    /// </summary>
                    public static string cl0FunctionBlockHelp_47_0_Table1_R2_C1 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Table1_R2_C1";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Table1_R2_C2 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Table1_R2_C2";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Table1_R3_C1 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Table1_R3_C1";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Table1_R3_C2 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Table1_R3_C2";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Table1_R4_C1 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Table1_R4_C1";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Table1_R4_C2 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Table1_R4_C2";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Table1_R5_C1 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Table1_R5_C1";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Table1_R5_C2 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Table1_R5_C2";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Table1_R6_C1 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Table1_R6_C1";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Table1_R6_C2 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Table1_R6_C2";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Table1_R7_C1 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Table1_R7_C1";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Table1_R7_C2 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Table1_R7_C2";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Table1_R8_C1 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Table1_R8_C1";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Table1_R8_C2 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Table1_R8_C2";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Table1_R9_C1 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Table1_R9_C1";
                        }
                    }
        
                    /// <summary>
                    /// R9 C2 is the last Table1 key in group 47.
                    /// </summary>
                    public static string cl0FunctionBlockHelp_47_0_Table1_R9_C2 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Table1_R9_C2";
                        }
                    }
        
                    /// <summary>
                    /// Table2 of group 47 has four keys for R1, C1 to C4. Rows R2 to R9 each have a
                    /// C4 key, and only R2 and R6 also have a C1 key, which makes 4 + 8 + 2 = 14
                    /// keys.
                    /// </summary>
                    public static string cl0FunctionBlockHelp_47_0_Table2_R1_C1 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Table2_R1_C1";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Table2_R1_C2 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Table2_R1_C2";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Table2_R1_C3 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Table2_R1_C3";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Table2_R1_C4 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Table2_R1_C4";
                        }
                    }
        
                    /// <summary>
                    /// R2 has C1 and C4 but no C2 or C3 member. Code that names
                    /// ..._47_0_Table2_R2_C2 finds no such property and does not compile.
                    /// </summary>
                    public static string cl0FunctionBlockHelp_47_0_Table2_R2_C1 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Table2_R2_C1";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Table2_R2_C4 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Table2_R2_C4";
                        }
                    }
        
                    /// <summary>
                    /// R3, R4 and R5 each have only a C4 key.
                    /// </summary>
                    public static string cl0FunctionBlockHelp_47_0_Table2_R3_C4 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Table2_R3_C4";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Table2_R4_C4 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Table2_R4_C4";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Table2_R5_C4 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Table2_R5_C4";
                        }
                    }
        
                    /// <summary>
                    /// R6 is the only row besides R2 below R1 that carries a C1 key. Its C4 key
                    /// follows directly.
                    /// </summary>
                    public static string cl0FunctionBlockHelp_47_0_Table2_R6_C1 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Table2_R6_C1";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Table2_R6_C4 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Table2_R6_C4";
                        }
                    }
        
                    /// <summary>
                    /// R7, R8 and R9 again have only C4, and R9 is the last row of this table.
                    /// </summary>
                    public static string cl0FunctionBlockHelp_47_0_Table2_R7_C4 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Table2_R7_C4";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Table2_R8_C4 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Table2_R8_C4";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Table2_R9_C4 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Table2_R9_C4";
                        }
                    }
        
                    /// <summary>
                    /// Group 47 has Text01 to Text51, 51 keys with no gap. They follow the same
                    /// zero-padded numbering as the Text keys of group 46.
                    /// </summary>
                    public static string cl0FunctionBlockHelp_47_0_Text01 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text01";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Text02 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text02";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Text03 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text03";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Text04 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text04";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Text05 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text05";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Text06 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text06";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Text07 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text07";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Text08 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text08";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Text09 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text09";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Text10 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text10";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Text11 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text11";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Text12 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text12";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Text13 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text13";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Text14 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text14";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Text15 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text15";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Text16 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text16";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Text17 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text17";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Text18 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text18";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Text19 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text19";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Text20 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text20";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Text21 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text21";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Text22 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text22";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Text23 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text23";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Text24 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text24";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Text25 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text25";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Text26 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text26";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Text27 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text27";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Text28 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text28";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Text29 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text29";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Text30 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text30";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Text31 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text31";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Text32 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text32";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Text33 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text33";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Text34 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text34";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Text35 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text35";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Text36 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text36";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Text37 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text37";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Text38 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text38";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Text39 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text39";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Text40 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text40";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Text41 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text41";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Text42 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text42";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Text43 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text43";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Text44 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text44";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Text45 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text45";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Text46 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text46";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Text47 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text47";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Text48 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text48";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Text49 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text49";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_47_0_Text50 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text50";
                        }
                    }
        
                    /// <summary>
                    /// Text51 is the highest Text number in this class, so two digits still suffice
                    /// for every Text key.
                    /// </summary>
                    public static string cl0FunctionBlockHelp_47_0_Text51 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Text51";
                        }
                    }
        
                    /// <summary>
                    /// Title01 closes group 47, which holds 11 + 22 + 14 + 51 + 1 = 99 keys.
                    /// </summary>
                    public static string cl0FunctionBlockHelp_47_0_Title01 {
                        get {
                            return "cl0FunctionBlockHelp_47_0_Title01";
                        }
                    }
        
                    /// <summary>
                    /// The group number changes to 48. This group opens with four SubTitle keys,
                    /// SubTitle01 to SubTitle04.
                    /// </summary>
                    public static string cl0FunctionBlockHelp_48_0_SubTitle01 {
                        get {
                            return "cl0FunctionBlockHelp_48_0_SubTitle01";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_48_0_SubTitle02 {
                        get {
                            return "cl0FunctionBlockHelp_48_0_SubTitle02";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_48_0_SubTitle03 {
                        get {
                            return "cl0FunctionBlockHelp_48_0_SubTitle03";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_48_0_SubTitle04 {
                        get {
                            return "cl0FunctionBlockHelp_48_0_SubTitle04";
                        }
                    }
        
                    /// <summary>
                    /// Table1 of group 48 has rows R1 to R3, each with C1 and C2, for six keys. All
                    /// row numbers here are single digits, so the declaration order matches the
                    /// numeric row order, unlike Table1 of group 47.
                    /// </summary>
                    public static string cl0FunctionBlockHelp_48_0_Table1_R1_C1 {
                        get {
                            return "cl0FunctionBlockHelp_48_0_Table1_R1_C1";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_48_0_Table1_R1_C2 {
                        get {
                            return "cl0FunctionBlockHelp_48_0_Table1_R1_C2";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_48_0_Table1_R2_C1 {
                        get {
                            return "cl0FunctionBlockHelp_48_0_Table1_R2_C1";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_48_0_Table1_R2_C2 {
                        get {
                            return "cl0FunctionBlockHelp_48_0_Table1_R2_C2";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_48_0_Table1_R3_C1 {
                        get {
                            return "cl0FunctionBlockHelp_48_0_Table1_R3_C1";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_48_0_Table1_R3_C2 {
                        get {
                            return "cl0FunctionBlockHelp_48_0_Table1_R3_C2";
                        }
                    }
        
                    /// <summary>
                    /// Table2 of group 48 has C1, C2 and C3 for R1, then only C3 for R2 to R4,
                    /// which makes 3 + 3 = 6 keys.
                    /// </summary>
                    public static string cl0FunctionBlockHelp_48_0_Table2_R1_C1 {
                        get {
                            return "cl0FunctionBlockHelp_48_0_Table2_R1_C1";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_48_0_Table2_R1_C2 {
                        get {
                            return "cl0FunctionBlockHelp_48_0_Table2_R1_C2";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_48_0_Table2_R1_C3 {
                        get {
                            return "cl0FunctionBlockHelp_48_0_Table2_R1_C3";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_48_0_Table2_R2_C3 {
                        get {
                            return "cl0FunctionBlockHelp_48_0_Table2_R2_C3";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_48_0_Table2_R3_C3 {
                        get {
                            return "cl0FunctionBlockHelp_48_0_Table2_R3_C3";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_48_0_Table2_R4_C3 {
                        get {
                            return "cl0FunctionBlockHelp_48_0_Table2_R4_C3";
                        }
                    }
        
                    /// <summary>
                    /// Group 48 has Text01 to Text06 and ends with Text06. That gives group 48 4 +
                    /// 6 + 6 + 6 = 22 keys, and with groups 46 and 47 a total of 66 + 99 + 22 =
                    /// 187.
                    /// </summary>
                    public static string cl0FunctionBlockHelp_48_0_Text01 {
                        get {
                            return "cl0FunctionBlockHelp_48_0_Text01";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_48_0_Text02 {
                        get {
                            return "cl0FunctionBlockHelp_48_0_Text02";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_48_0_Text03 {
                        get {
                            return "cl0FunctionBlockHelp_48_0_Text03";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_48_0_Text04 {
                        get {
                            return "cl0FunctionBlockHelp_48_0_Text04";
                        }
                    }
        
                    public static string cl0FunctionBlockHelp_48_0_Text05 {
                        get {
                            return "cl0FunctionBlockHelp_48_0_Text05";
                        }
                    }
        
                    /// <summary>
                    /// Text06 is the last member of ResourceIds. A key added after it keeps the
                    /// same shape: a static property whose getter returns its own name as a
                    /// literal.
                    /// </summary>
                    public static string cl0FunctionBlockHelp_48_0_Text06 {
                        get {
                            return "cl0FunctionBlockHelp_48_0_Text06";
                        }
                    }
                }
        }
}
