/*
 * Exposes 140 help-text strings as static read-only properties. Each getter hands the ResourceIds
 * member of the same name to ResourcePackage.GetString and returns the result as is. No field,
 * cache or instance exists here, so every read repeats the lookup and no call order is needed.
 * Keys group by their middle numbers 16_0, 17_0, 18_0 and 19_11. Within a group they follow
 * ordinal name order: SubTitle, then Table1, then Text, then Title. Both attributes on every
 * property mark it as tool-generated and keep the debugger from stepping into the one-line
 * getters.
 */
namespace BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources
{
    public static partial class ResourceHelper
    {
        
        /// <summary>
        /// Only 16_0 entry in this class. Reading it sends
        /// ResourceIds.cl0FunctionBlockHelp_16_0_Title01 to ResourcePackage.GetString and returns
        /// whatever comes back. The getter has no other statement, so a null or an exception from
        /// GetString reaches the caller unchanged.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_16_0_Title01 {
            get {
                // The key is the ResourceIds member spelled exactly like this property. If that
                // member is renamed or removed, this line stops compiling, which keeps the
                // property list and the id list in step.
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_16_0_Title01);
            }
        }
        /// <summary>
        /// Opens the 17_0 group of 27 properties sorted by name. They run SubTitle01 to SubTitle05,
        /// then Table1 R1 to R4 with C1 and C2 each (8 keys), then Text01 to Text13, and last
        /// Title01.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_17_0_SubTitle01 {
            get {
                // The property is static and get-only, so callers read it through the class name
                // and cannot assign it. Nothing is stored, so two reads in a row make two
                // GetString calls.
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_17_0_SubTitle01);
            }
        }
        /// <summary>
        /// Second of the five 17_0 SubTitle keys. This getter does no trimming, formatting or
        /// concatenation, so whatever text is held under the key is exactly what the caller
        /// receives.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_17_0_SubTitle02 {
            get {
                // No try/catch surrounds the lookup. Any exception GetString raises for this key
                // leaves through the property getter, and the call stack then shows the property
                // as the caller.
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_17_0_SubTitle02);
            }
        }
        /// <summary>
        /// DebuggerNonUserCodeAttribute marks this member as non-user code. With Just My Code
        /// enabled, stepping into a read of it goes straight past the getter.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_17_0_SubTitle03 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_17_0_SubTitle03);
            }
        }
        /// <summary>
        /// GeneratedCodeAttribute names the producing tool and its version string. Code analysis
        /// treats a member marked this way as generated, so it is usually left out of style and
        /// quality warnings.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_17_0_SubTitle04 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_17_0_SubTitle04);
            }
        }
        /// <summary>
        /// Last of the five 17_0 SubTitle keys. In name order the Table1 entries come next, because
        /// "SubTitle" sorts before "Table1" on the second letter.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_17_0_SubTitle05 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_17_0_SubTitle05);
            }
        }
        /// <summary>
        /// First of the eight 17_0 Table1 keys. The suffixes go R1_C1, R1_C2, R2_C1 and so on up to
        /// R4_C2, giving 4 × 2 = 8 properties.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_17_0_Table1_R1_C1 {
            get {
                // Worked trace: reading ResourceHelper.cl0FunctionBlockHelp_17_0_Table1_R1_C1
                // evaluates ResourceIds.cl0FunctionBlockHelp_17_0_Table1_R1_C1, passes it to
                // GetString and returns that string with no further step.
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_17_0_Table1_R1_C1);
            }
        }
        /// <summary>
        /// Pairs with R1_C1 above. The two differ only in the C suffix, and each looks up its own
        /// key, so changing the text of one leaves the other untouched.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_17_0_Table1_R1_C2 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_17_0_Table1_R1_C2);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_17_0_Table1_R2_C1 {
            // R2_C1 sits between R1_C2 and R2_C2, because within one R number the C1 entry sorts
            // before C2.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_17_0_Table1_R2_C1);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_17_0_Table1_R2_C2 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_17_0_Table1_R2_C2);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_17_0_Table1_R3_C1 {
            // R3_C1 of 17_0. It is read independently of its neighbours, and the class holds no
            // table object, so reading these cells in any order gives the same strings.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_17_0_Table1_R3_C1);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_17_0_Table1_R3_C2 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_17_0_Table1_R3_C2);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_17_0_Table1_R4_C1 {
            // R4_C1 starts the last pair of 17_0 table keys. Every R number up to 4 here has
            // exactly the two suffixes C1 and C2.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_17_0_Table1_R4_C1);
            }
        }
        /// <summary>
        /// Closes the 17_0 Table1 set at R4_C2. The next property in name order is Text01, since
        /// "Table1" sorts before "Text".
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_17_0_Table1_R4_C2 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_17_0_Table1_R4_C2);
            }
        }
        /// <summary>
        /// First of thirteen 17_0 Text keys, Text01 to Text13. The same lookup pattern holds, with
        /// no index or loop involved, so each paragraph key is reached only through its own
        /// property.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_17_0_Text01 {
            get {
                // Because the value is fetched on every read, a caller that needs the same text
                // several times can keep the returned string in a local instead of repeating the
                // lookup.
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_17_0_Text01);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_17_0_Text02 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_17_0_Text02);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_17_0_Text03 {
            // Text03 of 17_0. This getter reads and writes no shared field, so concurrent reads of
            // it do not interfere through this code.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_17_0_Text03);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_17_0_Text04 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_17_0_Text04);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_17_0_Text05 {
            // Text05 of 17_0. Its ResourceIds member must exist for the class to compile, so
            // adding a text entry takes both a new id and a new getter of matching name.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_17_0_Text05);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_17_0_Text06 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_17_0_Text06);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_17_0_Text07 {
            // Text07 of 17_0. Numbers below ten carry a leading zero, and that keeps the name sort
            // in numeric order here.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_17_0_Text07);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_17_0_Text08 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_17_0_Text08);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_17_0_Text09 {
            // Text09 is followed by Text10, not by Text1-something. The two-digit padding makes
            // "09" sort before "10".
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_17_0_Text09);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_17_0_Text10 {
            // Text10 of 17_0 is the first two-digit number with no padding. The sort still lines
            // up, because every number in this group has exactly two digits.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_17_0_Text10);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_17_0_Text11 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_17_0_Text11);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_17_0_Text12 {
            // Text12 of 17_0. The string type of the property is only valid because GetString's
            // result converts to string for this key type, as the compiled return statement
            // requires.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_17_0_Text12);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_17_0_Text13 {
            // Text13 is the last of the 17_0 Text keys. Text01 to Text13 makes 13 entries with no
            // gaps in the numbering.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_17_0_Text13);
            }
        }
        /// <summary>
        /// Title01 of 17_0 comes after all its Text keys in name order ("Text" before "Title" on
        /// the second letter), even though it sits last here.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_17_0_Title01 {
            get {
                // Same one-statement body as every other getter. It shares no state with the 16_0
                // Title01 property, despite the matching suffix.
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_17_0_Title01);
            }
        }
        /// <summary>
        /// Opens the 18_0 group, the largest one at 73 properties. It holds 8 SubTitle keys, 16
        /// Table1 keys (R1 to R8 times C1 and C2), 48 Text keys and one Title01.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_SubTitle01 {
            get {
                // A read of this property causes exactly one call, ResourcePackage.GetString with
                // the matching ResourceIds member, and nothing else.
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_SubTitle01);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_SubTitle02 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_SubTitle02);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_SubTitle03 {
            // SubTitle03 of 18_0. Since the SubTitle keys are separate properties rather than a
            // list, code that walks them has to name each one.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_SubTitle03);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_SubTitle04 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_SubTitle04);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_SubTitle05 {
            // SubTitle05 of 18_0 matches the highest SubTitle number of the 17_0 and 19_11 groups.
            // Only 18_0 goes further.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_SubTitle05);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_SubTitle06 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_SubTitle06);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_SubTitle07 {
            // SubTitle07 of 18_0. Like every getter here, it returns the looked-up value without
            // checking it for null or empty text.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_SubTitle07);
            }
        }
        /// <summary>
        /// Last of eight 18_0 SubTitle keys. That is three more than the five in 17_0 and in 19_11.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_SubTitle08 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_SubTitle08);
            }
        }
        /// <summary>
        /// First of sixteen 18_0 Table1 keys. Rows R1 to R8 each have a C1 and a C2 entry, so the
        /// count is 8 × 2 = 16.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Table1_R1_C1 {
            get {
                // Trace: cl0FunctionBlockHelp_18_0_Table1_R1_C1 resolves to
                // GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Table1_R1_C1). The 18_0 keys and
                // the 17_0 keys with the same row and column suffixes stay distinct.
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Table1_R1_C1);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Table1_R1_C2 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Table1_R1_C2);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Table1_R2_C1 {
            // R2_C1 of 18_0 is reached only by name. The class exposes no row or column index that
            // would let a caller compute this key.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Table1_R2_C1);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Table1_R2_C2 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Table1_R2_C2);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Table1_R3_C1 {
            // R3_C1 of 18_0. The single-digit R numbers sort correctly only up to R9, and this
            // group stops at R8.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Table1_R3_C1);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Table1_R3_C2 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Table1_R3_C2);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Table1_R4_C1 {
            // R4_C1 of 18_0 is where the 17_0 table stops. The four rows after it appear only in
            // this group.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Table1_R4_C1);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Table1_R4_C2 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Table1_R4_C2);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Table1_R5_C1 {
            // R5_C1 is the first row number beyond four. The getter pattern does not change with
            // the row count.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Table1_R5_C1);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Table1_R5_C2 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Table1_R5_C2);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Table1_R6_C1 {
            // R6_C1 of 18_0. Each cell property is independent, so reading R6 does not require R1
            // to R5 to have been read first.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Table1_R6_C1);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Table1_R6_C2 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Table1_R6_C2);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Table1_R7_C1 {
            // R7_C1 of 18_0. It is served by the same single GetString call, and no state carries
            // over from earlier cells.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Table1_R7_C1);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Table1_R7_C2 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Table1_R7_C2);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Table1_R8_C1 {
            // R8_C1 opens the last row pair of the 18_0 table.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Table1_R8_C1);
            }
        }
        /// <summary>
        /// R8_C2 is the sixteenth and last 18_0 Table1 key. Text01 follows in name order.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Table1_R8_C2 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Table1_R8_C2);
            }
        }
        /// <summary>
        /// First of forty-eight 18_0 Text keys, numbered Text01 to Text48 with no gaps, which is
        /// the largest run in the class.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Text01 {
            get {
                // No memoization happens here. If what GetString returns for this id depends on
                // state held elsewhere, each read shows that state at the time of the read.
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Text01);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Text02 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Text02);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Text03 {
            // Text03 of 18_0. A caller that joins several Text entries controls their order
            // itself, because this class only serves single strings.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Text03);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Text04 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Text04);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Text05 {
            // Text05 of 18_0. Removing this property breaks any caller that names it at compile
            // time, even though the matching ResourceIds member would still exist.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Text05);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Text06 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Text06);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Text07 {
            // Text07 of 18_0. It is still within the zero-padded range Text01 to Text09.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Text07);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Text08 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Text08);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Text09 {
            // Text09 of 18_0. Thanks to the leading zero, it sorts directly before Text10.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Text09);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Text10 {
            // Text10 of 18_0, the first of the two-digit numbers from Text10 to Text48.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Text10);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Text11 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Text11);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Text12 {
            // Text12 of 18_0. Debugging a wrong string here means inspecting what GetString
            // returns for the id, because the getter itself adds nothing.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Text12);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Text13 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Text13);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Text14 {
            // Text14 of 18_0. It uses the same forwarding body, with a null or an exception from
            // the lookup passed straight out.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Text14);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Text15 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Text15);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Text16 {
            // Text16 of 18_0. Under the DebuggerNonUserCode attribute, a breakpoint inside this
            // getter can be skipped when only user code is debugged.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Text16);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Text17 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Text17);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Text18 {
            // Text18 of 18_0. Being static, it needs no ResourceHelper instance, and the class
            // cannot have one in any case, since it is declared static.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Text18);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Text19 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Text19);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Text20 {
            // Text20 of 18_0, which reaches the same number as 19_11's Text20. The group number in
            // the name keeps the two keys apart.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Text20);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Text21 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Text21);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Text22 {
            // Text22 of 18_0. Each Text property maps one-to-one to a ResourceIds member, and no
            // two properties share a key.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Text22);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Text23 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Text23);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Text24 {
            // Text24 of 18_0. The returned string is not cached, so replacing the text stored
            // under this id shows up on the next read without any change here.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Text24);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Text25 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Text25);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Text26 {
            // Text26 of 18_0 matches the last Text number of 19_11. The 18_0 run continues to 48.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Text26);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Text27 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Text27);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Text28 {
            // Text28 of 18_0. It is a plain forwarding getter with no parameters, so no argument
            // needs checking.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Text28);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Text29 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Text29);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Text30 {
            // Text30 of 18_0. Thirty is past the highest Text number of any other group, so keys
            // from here to Text48 exist only in 18_0.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Text30);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Text31 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Text31);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Text32 {
            // Text32 of 18_0. The id passed is a compile-time member access, so a spelling
            // mismatch shows up as a build error rather than a failed lookup at run time.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Text32);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Text33 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Text33);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Text34 {
            // Text34 of 18_0, with the same single-call body as every other getter in the class.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Text34);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Text35 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Text35);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Text36 {
            // Text36 of 18_0. It has no side effect beyond the GetString call, so evaluating it in
            // a debugger watch window is as harmless as GetString itself.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Text36);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Text37 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Text37);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Text38 {
            // Text38 of 18_0. Its position in the name sort follows plain two-digit numeric order.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Text38);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Text39 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Text39);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Text40 {
            // Text40 of 18_0. Eight more Text keys follow it before the group's Title01.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Text40);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Text41 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Text41);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Text42 {
            // Text42 of 18_0. The getter does not guard against GetString returning an empty
            // string, and an empty string reaches the caller as is.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Text42);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Text43 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Text43);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Text44 {
            // Text44 of 18_0, four entries from the end of the group's Text run.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Text44);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Text45 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Text45);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Text46 {
            // Text46 of 18_0. It follows the same pattern, resolving one ResourceIds member to one
            // string.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Text46);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Text47 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Text47);
            }
        }
        /// <summary>
        /// Text48 is the last 18_0 Text key, the 48th counted from Text01.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Text48 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Text48);
            }
        }
        /// <summary>
        /// Title01 of 18_0 follows the group's Text keys because of the name sort, the same
        /// placement as the Title01 of 17_0.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_18_0_Title01 {
            get {
                // Trace: reading this property yields
                // GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Title01). The 17_0 and 16_0
                // Title01 properties each pass their own distinct id.
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_18_0_Title01);
            }
        }
        /// <summary>
        /// Opens the 19_11 group of 39 properties. They are SubTitle01 to SubTitle05, Table1 R1 to
        /// R4 with C1 and C2 each (8 keys), and Text01 to Text26. Its second number is 11, where
        /// the other groups use 0.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_19_11_SubTitle01 {
            get {
                // The group number is part of the property name only. Nothing in the getter
                // branches on 19 or 11, and the key is the whole ResourceIds member.
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_19_11_SubTitle01);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_19_11_SubTitle02 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_19_11_SubTitle02);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_19_11_SubTitle03 {
            // SubTitle03 of 19_11, the middle of its five SubTitle keys.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_19_11_SubTitle03);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_19_11_SubTitle04 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_19_11_SubTitle04);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_19_11_SubTitle05 {
            // SubTitle05 closes the 19_11 SubTitle set. Table1 follows in name order.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_19_11_SubTitle05);
            }
        }
        /// <summary>
        /// First of eight 19_11 Table1 keys. The layout matches 17_0, with R1 to R4 times C1 and
        /// C2, but every key carries the 19_11 prefix.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_19_11_Table1_R1_C1 {
            get {
                // Trace: cl0FunctionBlockHelp_19_11_Table1_R1_C1 goes to GetString with
                // ResourceIds.cl0FunctionBlockHelp_19_11_Table1_R1_C1. It does not fall back to
                // the 17_0 cell of the same position.
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_19_11_Table1_R1_C1);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_19_11_Table1_R1_C2 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_19_11_Table1_R1_C2);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_19_11_Table1_R2_C1 {
            // R2_C1 of 19_11. Each cell is fetched on its own, and no table structure exists in
            // this class.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_19_11_Table1_R2_C1);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_19_11_Table1_R2_C2 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_19_11_Table1_R2_C2);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_19_11_Table1_R3_C1 {
            // R3_C1 of 19_11. It has the same getter body, and its result is not combined with any
            // other cell.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_19_11_Table1_R3_C1);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_19_11_Table1_R3_C2 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_19_11_Table1_R3_C2);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_19_11_Table1_R4_C1 {
            // R4_C1 of 19_11 begins the final row pair of this table.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_19_11_Table1_R4_C1);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_19_11_Table1_R4_C2 {
            // R4_C2 is the last 19_11 table key. Text01 comes next because "Table1" sorts before
            // "Text".
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_19_11_Table1_R4_C2);
            }
        }
        /// <summary>
        /// First of twenty-six 19_11 Text keys, Text01 to Text26 with no gaps in the numbering.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_19_11_Text01 {
            get {
                // It holds no local or field, and the only work is the GetString call, so a read
                // costs exactly one lookup.
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_19_11_Text01);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_19_11_Text02 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_19_11_Text02);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_19_11_Text03 {
            // Text03 of 19_11. Its value is independent of Text03 in 17_0 and 18_0, since each
            // passes a different id.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_19_11_Text03);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_19_11_Text04 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_19_11_Text04);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_19_11_Text05 {
            // Text05 of 19_11. Adding Text27 would take a new ResourceIds member and a new getter
            // of this same shape.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_19_11_Text05);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_19_11_Text06 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_19_11_Text06);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_19_11_Text07 {
            // Text07 of 19_11, still in the zero-padded range that keeps the name order numeric.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_19_11_Text07);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_19_11_Text08 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_19_11_Text08);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_19_11_Text09 {
            // Text09 of 19_11. With the padding, Text10 follows it directly in the sort.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_19_11_Text09);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_19_11_Text10 {
            // Text10 of 19_11, the first unpadded number in this run.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_19_11_Text10);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_19_11_Text11 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_19_11_Text11);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_19_11_Text12 {
            // Text12 of 19_11. Whatever GetString returns, including null, passes through without
            // a check.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_19_11_Text12);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_19_11_Text13 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_19_11_Text13);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_19_11_Text14 {
            // Text14 of 19_11. It behaves like every other getter, with a fresh lookup on each
            // read and nothing retained.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_19_11_Text14);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_19_11_Text15 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_19_11_Text15);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_19_11_Text16 {
            // Text16 of 19_11. The debugger attribute applies to this getter too, so stepping from
            // a caller does not land inside it.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_19_11_Text16);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_19_11_Text17 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_19_11_Text17);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_19_11_Text18 {
            // Text18 of 19_11. Renaming the property alone leaves the key unchanged, and renaming
            // the ResourceIds member alone breaks the build at this return statement.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_19_11_Text18);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_19_11_Text19 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_19_11_Text19);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_19_11_Text20 {
            // Text20 of 19_11, six entries before the end of the run.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_19_11_Text20);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_19_11_Text21 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_19_11_Text21);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_19_11_Text22 {
            // Text22 of 19_11. The key is chosen at compile time, and the class has no path that
            // selects a key at run time.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_19_11_Text22);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_19_11_Text23 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_19_11_Text23);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_19_11_Text24 {
            // Text24 of 19_11, two entries from the last key in the class.
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_19_11_Text24);
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_19_11_Text25 {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_19_11_Text25);
            }
        }
        /// <summary>
        /// Text26 is the last 19_11 Text key and the last property of the class. It is the 140th
        /// counted from the 16_0 Title01.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static string cl0FunctionBlockHelp_19_11_Text26 {
            get {
                // The final lookup has the same contract as every other: one GetString call with
                // the matching id, with the result or any exception handed straight to the caller.
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_19_11_Text26);
            }
        }
    }
}
