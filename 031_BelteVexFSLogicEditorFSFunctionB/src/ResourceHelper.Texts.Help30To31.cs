/*
 * Exposes a fixed set of help strings as static read-only properties. Each property hands the
 * ResourceIds member of the same name to ResourcePackage.GetString and returns the result. Control
 * runs one way: a caller reads a property, the getter makes the lookup, and the returned string
 * goes back unchanged. The class holds no state of its own, so properties can be read in any order
 * and as often as needed. Members are sorted by the ordinal order of their names and fall under
 * two prefixes, one ending in 30_0 and one in 31_0.
 */
namespace BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources {
    using System.CodeDom.Compiler;
    using Dorreren.ResourceManagement;
    
    public static partial class ResourceHelper {
        
        /// <summary>
        /// This first member belongs to a 30_0 Table4 group. Like every property below, it is
        /// get-only, so callers cannot replace the text through this class. Because the type is
        /// static, no instance needs to be created before reading.
        /// </summary>
        public static string cl0FunctionBlockHelp_30_0_Table4_R1_C4
        {
            get
            {
                // Passes the ResourceIds member whose name matches the property exactly and
                // returns the lookup's result with no trimming, formatting or null check here. The
                // pairing is kept by naming alone. Renaming the ResourceIds member breaks
                // compilation here. Renaming only the property still compiles but breaks the
                // one-to-one match between the two names.
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_30_0_Table4_R1_C4);
            }
        }
        
        /// <summary>
        /// Table5 runs C1, C10, C11, C12, then C2 to C9, because names are sorted by ordinal
        /// comparison. For example, C10 precedes C2 because comparison stops at the first character
        /// after C, where '1' sorts before '2'.
        /// </summary>
        public static string cl0FunctionBlockHelp_30_0_Table5_R1_C1
        {
            get
            {
                // Each read makes a new GetString call and nothing is cached in this class. A
                // caller that needs one stable value across several uses should read the property
                // once and keep the result.
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_30_0_Table5_R1_C1);
            }
        }
        
        /// <summary>
        /// C1 heads the group ahead of C10 because, when one name is a prefix of the other, the
        /// shorter name sorts first.
        /// </summary>
        public static string cl0FunctionBlockHelp_30_0_Table5_R1_C10
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_30_0_Table5_R1_C10);
            }
        }
        
        public static string cl0FunctionBlockHelp_30_0_Table5_R1_C11
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_30_0_Table5_R1_C11);
            }
        }
        
        public static string cl0FunctionBlockHelp_30_0_Table5_R1_C12
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_30_0_Table5_R1_C12);
            }
        }
        
        /// <summary>
        /// Numeric order resumes at C2 only after the double-digit suffixes. A new C13 would belong
        /// after C12 and before this property, not at the end of the group.
        /// </summary>
        public static string cl0FunctionBlockHelp_30_0_Table5_R1_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_30_0_Table5_R1_C2);
            }
        }
        
        public static string cl0FunctionBlockHelp_30_0_Table5_R1_C3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_30_0_Table5_R1_C3);
            }
        }
        
        public static string cl0FunctionBlockHelp_30_0_Table5_R1_C4
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_30_0_Table5_R1_C4);
            }
        }
        
        public static string cl0FunctionBlockHelp_30_0_Table5_R1_C5
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_30_0_Table5_R1_C5);
            }
        }
        
        public static string cl0FunctionBlockHelp_30_0_Table5_R1_C6
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_30_0_Table5_R1_C6);
            }
        }
        
        public static string cl0FunctionBlockHelp_30_0_Table5_R1_C7
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_30_0_Table5_R1_C7);
            }
        }
        
        public static string cl0FunctionBlockHelp_30_0_Table5_R1_C8
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_30_0_Table5_R1_C8);
            }
        }
        
        /// <summary>
        /// C9 closes the Table5 group, so in source order its twelve entries read 1, 10, 11, 12,
        /// then 2 to 9.
        /// </summary>
        public static string cl0FunctionBlockHelp_30_0_Table5_R1_C9
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_30_0_Table5_R1_C9);
            }
        }
        
        /// <summary>
        /// Table6 has only the single-digit suffixes C1 to C4, so its source order and numeric
        /// order agree.
        /// </summary>
        public static string cl0FunctionBlockHelp_30_0_Table6_R1_C1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_30_0_Table6_R1_C1);
            }
        }
        
        public static string cl0FunctionBlockHelp_30_0_Table6_R1_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_30_0_Table6_R1_C2);
            }
        }
        
        public static string cl0FunctionBlockHelp_30_0_Table6_R1_C3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_30_0_Table6_R1_C3);
            }
        }
        
        public static string cl0FunctionBlockHelp_30_0_Table6_R1_C4
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_30_0_Table6_R1_C4);
            }
        }
        
        /// <summary>
        /// Table7 repeats the Table5 layout: twelve R1 entries ordered C1, C10, C11, C12, then C2
        /// to C9.
        /// </summary>
        public static string cl0FunctionBlockHelp_30_0_Table7_R1_C1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_30_0_Table7_R1_C1);
            }
        }
        
        public static string cl0FunctionBlockHelp_30_0_Table7_R1_C10
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_30_0_Table7_R1_C10);
            }
        }
        
        public static string cl0FunctionBlockHelp_30_0_Table7_R1_C11
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_30_0_Table7_R1_C11);
            }
        }
        
        public static string cl0FunctionBlockHelp_30_0_Table7_R1_C12
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_30_0_Table7_R1_C12);
            }
        }
        
        /// <summary>
        /// As in Table5, C2 sits after C12, so a search by eye for the second entry should start
        /// after the double-digit ones.
        /// </summary>
        public static string cl0FunctionBlockHelp_30_0_Table7_R1_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_30_0_Table7_R1_C2);
            }
        }
        
        public static string cl0FunctionBlockHelp_30_0_Table7_R1_C3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_30_0_Table7_R1_C3);
            }
        }
        
        public static string cl0FunctionBlockHelp_30_0_Table7_R1_C4
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_30_0_Table7_R1_C4);
            }
        }
        
        public static string cl0FunctionBlockHelp_30_0_Table7_R1_C5
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_30_0_Table7_R1_C5);
            }
        }
        
        public static string cl0FunctionBlockHelp_30_0_Table7_R1_C6
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_30_0_Table7_R1_C6);
            }
        }
        
        public static string cl0FunctionBlockHelp_30_0_Table7_R1_C7
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_30_0_Table7_R1_C7);
            }
        }
        
        public static string cl0FunctionBlockHelp_30_0_Table7_R1_C8
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_30_0_Table7_R1_C8);
            }
        }
        
        public static string cl0FunctionBlockHelp_30_0_Table7_R1_C9
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_30_0_Table7_R1_C9);
            }
        }
        
        /// <summary>
        /// The Text suffixes are padded to two digits, running Text01 to Text18, so ordinal and
        /// numeric order match. Without the leading zero, Text10 would sort between Text1 and
        /// Text2.
        /// </summary>
        public static string cl0FunctionBlockHelp_30_0_Text01
        {
            get
            {
                // The identifier is bound at compile time, so a misspelt property name in calling
                // code is caught by the compiler rather than at the lookup.
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_30_0_Text01);
            }
        }
        
        public static string cl0FunctionBlockHelp_30_0_Text02
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_30_0_Text02);
            }
        }
        
        public static string cl0FunctionBlockHelp_30_0_Text03
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_30_0_Text03);
            }
        }
        
        public static string cl0FunctionBlockHelp_30_0_Text04
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_30_0_Text04);
            }
        }
        
        public static string cl0FunctionBlockHelp_30_0_Text05
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_30_0_Text05);
            }
        }
        
        public static string cl0FunctionBlockHelp_30_0_Text06
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_30_0_Text06);
            }
        }
        
        public static string cl0FunctionBlockHelp_30_0_Text07
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_30_0_Text07);
            }
        }
        
        public static string cl0FunctionBlockHelp_30_0_Text08
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_30_0_Text08);
            }
        }
        
        public static string cl0FunctionBlockHelp_30_0_Text09
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_30_0_Text09);
            }
        }
        
        public static string cl0FunctionBlockHelp_30_0_Text10
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_30_0_Text10);
            }
        }
        
        public static string cl0FunctionBlockHelp_30_0_Text11
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_30_0_Text11);
            }
        }
        
        public static string cl0FunctionBlockHelp_30_0_Text12
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_30_0_Text12);
            }
        }
        
        public static string cl0FunctionBlockHelp_30_0_Text13
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_30_0_Text13);
            }
        }
        
        public static string cl0FunctionBlockHelp_30_0_Text14
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_30_0_Text14);
            }
        }
        
        public static string cl0FunctionBlockHelp_30_0_Text15
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_30_0_Text15);
            }
        }
        
        public static string cl0FunctionBlockHelp_30_0_Text16
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_30_0_Text16);
            }
        }
        
        public static string cl0FunctionBlockHelp_30_0_Text17
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_30_0_Text17);
            }
        }
        
        public static string cl0FunctionBlockHelp_30_0_Text18
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_30_0_Text18);
            }
        }
        
        /// <summary>
        /// Title01 comes after Text18 because comparing Text with Title stops at the second letter,
        /// where 'e' sorts before 'i'. Position in this list follows name order only.
        /// </summary>
        public static string cl0FunctionBlockHelp_30_0_Title01
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_30_0_Title01);
            }
        }
        
        /// <summary>
        /// The 31_0 members begin after every 30_0 member because the second digit '1' sorts after
        /// '0'. Within 31_0, SubTitle01 to SubTitle08 come before every Table entry because 'S'
        /// sorts before 'T'.
        /// </summary>
        public static string cl0FunctionBlockHelp_31_0_SubTitle01
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_SubTitle01);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_SubTitle02
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_SubTitle02);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_SubTitle03
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_SubTitle03);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_SubTitle04
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_SubTitle04);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_SubTitle05
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_SubTitle05);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_SubTitle06
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_SubTitle06);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_SubTitle07
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_SubTitle07);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_SubTitle08
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_SubTitle08);
            }
        }
        
        /// <summary>
        /// Table1 varies the R part from R1 to R5, each with C1 and C2, giving ten properties
        /// ordered by R first and then by C.
        /// </summary>
        public static string cl0FunctionBlockHelp_31_0_Table1_R1_C1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table1_R1_C1);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table1_R1_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table1_R1_C2);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table1_R2_C1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table1_R2_C1);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table1_R2_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table1_R2_C2);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table1_R3_C1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table1_R3_C1);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table1_R3_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table1_R3_C2);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table1_R4_C1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table1_R4_C1);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table1_R4_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table1_R4_C2);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table1_R5_C1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table1_R5_C1);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table1_R5_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table1_R5_C2);
            }
        }
        
        /// <summary>
        /// Table2 holds three R1 entries with single-digit suffixes, so its order is plainly
        /// numeric.
        /// </summary>
        public static string cl0FunctionBlockHelp_31_0_Table2_R1_C1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table2_R1_C1);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table2_R1_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table2_R1_C2);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table2_R1_C3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table2_R1_C3);
            }
        }
        
        /// <summary>
        /// Table3 holds six R1 entries, C1 to C6, again with no double-digit reordering.
        /// </summary>
        public static string cl0FunctionBlockHelp_31_0_Table3_R1_C1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table3_R1_C1);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table3_R1_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table3_R1_C2);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table3_R1_C3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table3_R1_C3);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table3_R1_C4
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table3_R1_C4);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table3_R1_C5
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table3_R1_C5);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table3_R1_C6
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table3_R1_C6);
            }
        }
        
        /// <summary>
        /// Table4 under 31_0 has eleven R1 entries. The ordinal rule places C10 and C11 directly
        /// after C1 and before C2.
        /// </summary>
        public static string cl0FunctionBlockHelp_31_0_Table4_R1_C1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table4_R1_C1);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table4_R1_C10
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table4_R1_C10);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table4_R1_C11
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table4_R1_C11);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table4_R1_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table4_R1_C2);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table4_R1_C3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table4_R1_C3);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table4_R1_C4
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table4_R1_C4);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table4_R1_C5
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table4_R1_C5);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table4_R1_C6
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table4_R1_C6);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table4_R1_C7
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table4_R1_C7);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table4_R1_C8
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table4_R1_C8);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table4_R1_C9
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table4_R1_C9);
            }
        }
        
        /// <summary>
        /// Table5 and Table6 under 31_0 are short, with three and six entries, so no double-digit
        /// reordering occurs in them.
        /// </summary>
        public static string cl0FunctionBlockHelp_31_0_Table5_R1_C1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table5_R1_C1);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table5_R1_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table5_R1_C2);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table5_R1_C3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table5_R1_C3);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table6_R1_C1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table6_R1_C1);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table6_R1_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table6_R1_C2);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table6_R1_C3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table6_R1_C3);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table6_R1_C4
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table6_R1_C4);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table6_R1_C5
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table6_R1_C5);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table6_R1_C6
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table6_R1_C6);
            }
        }
        
        /// <summary>
        /// Table7 under 31_0 stops at C11, while the 30_0 Table7 reaches C12, so the two prefixes
        /// do not share one column count. Its order is C1, C10, C11, then C2 to C9.
        /// </summary>
        public static string cl0FunctionBlockHelp_31_0_Table7_R1_C1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table7_R1_C1);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table7_R1_C10
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table7_R1_C10);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table7_R1_C11
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table7_R1_C11);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table7_R1_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table7_R1_C2);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table7_R1_C3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table7_R1_C3);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table7_R1_C4
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table7_R1_C4);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table7_R1_C5
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table7_R1_C5);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table7_R1_C6
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table7_R1_C6);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table7_R1_C7
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table7_R1_C7);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table7_R1_C8
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table7_R1_C8);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table7_R1_C9
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table7_R1_C9);
            }
        }
        
        /// <summary>
        /// Table8 is not a full grid. After R1_C1 and R1_C2, only C2 appears for R2 and R3, so
        /// calling code cannot assume every R and C pair has a property.
        /// </summary>
        public static string cl0FunctionBlockHelp_31_0_Table8_R1_C1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table8_R1_C1);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table8_R1_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table8_R1_C2);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table8_R2_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table8_R2_C2);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table8_R3_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table8_R3_C2);
            }
        }
        
        /// <summary>
        /// Table9 follows the same pattern with C3: R1 has C1 to C3, then R2 to R5 have only C3.
        /// Since R is compared before C, the three R1 entries stay together ahead of R2_C3.
        /// </summary>
        public static string cl0FunctionBlockHelp_31_0_Table9_R1_C1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table9_R1_C1);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table9_R1_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table9_R1_C2);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table9_R1_C3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table9_R1_C3);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table9_R2_C3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table9_R2_C3);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table9_R3_C3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table9_R3_C3);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table9_R4_C3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table9_R4_C3);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Table9_R5_C3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Table9_R5_C3);
            }
        }
        
        /// <summary>
        /// Text01 to Text16 under 31_0 are zero-padded like the 30_0 texts, so their source order
        /// is numeric. This group ends at Text16, while the 30_0 group ends at Text18.
        /// </summary>
        public static string cl0FunctionBlockHelp_31_0_Text01
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Text01);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Text02
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Text02);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Text03
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Text03);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Text04
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Text04);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Text05
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Text05);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Text06
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Text06);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Text07
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Text07);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Text08
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Text08);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Text09
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Text09);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Text10
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Text10);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Text11
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Text11);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Text12
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Text12);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Text13
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Text13);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Text14
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Text14);
            }
        }
        
        public static string cl0FunctionBlockHelp_31_0_Text15
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Text15);
            }
        }
        
        /// <summary>
        /// Text16 is the last member in this part of the class. Because the class is partial, every
        /// part compiles into one ResourceHelper type, so a name added here must not repeat one
        /// declared in any other part.
        /// </summary>
        public static string cl0FunctionBlockHelp_31_0_Text16
        {
            get
            {
                // Like every getter above, this returns whatever GetString yields for the
                // identifier. Handling of an identifier with no stored text is left entirely to
                // ResourcePackage.
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_31_0_Text16);
            }
        }
    }
}
