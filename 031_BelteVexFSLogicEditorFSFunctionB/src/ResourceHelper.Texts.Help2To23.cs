namespace BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources {

    /// <summary>
    /// Module for resource helper.
    /// </summary>
    public static partial class ResourceHelper {
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_2_0_Table4_R1_C6.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_2_0_Table4_R1_C6 value.</value>
        public static string cl0FunctionBlockHelp_2_0_Table4_R1_C6 {
            // This getter stores nothing. Every read calls ResourcePackage.GetString again, so the
            // text follows whichever resource package is loaded at the moment of the read. A
            // caller that keeps the returned string keeps the text of the package that was current
            // at that time, and it must read the property again to see text from a package loaded
            // later. Every property in this class follows the same single-line pattern.
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_2_0_Table4_R1_C6); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_2_0_Table4_R1_C7.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_2_0_Table4_R1_C7 value.</value>
        public static string cl0FunctionBlockHelp_2_0_Table4_R1_C7 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_2_0_Table4_R1_C7); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_2_0_Table4_R1_C8.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_2_0_Table4_R1_C8 value.</value>
        public static string cl0FunctionBlockHelp_2_0_Table4_R1_C8 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_2_0_Table4_R1_C8); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_2_0_Table4_R1_C9.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_2_0_Table4_R1_C9 value.</value>
        public static string cl0FunctionBlockHelp_2_0_Table4_R1_C9 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_2_0_Table4_R1_C9); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_2_0_Text01.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_2_0_Text01 value.</value>
        public static string cl0FunctionBlockHelp_2_0_Text01 {
            // Within each numbered block, the entries run in this order: table cells, Text
            // entries, then the Title entry. Title01 therefore sits after the last Text entry, not
            // at the head of its block. New entries belong in the same position so the block stays
            // easy to scan against ResourceIds.
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_2_0_Text01); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_2_0_Text02.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_2_0_Text02 value.</value>
        public static string cl0FunctionBlockHelp_2_0_Text02 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_2_0_Text02); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_2_0_Text03.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_2_0_Text03 value.</value>
        public static string cl0FunctionBlockHelp_2_0_Text03 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_2_0_Text03); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_2_0_Text04.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_2_0_Text04 value.</value>
        public static string cl0FunctionBlockHelp_2_0_Text04 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_2_0_Text04); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_2_0_Text05.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_2_0_Text05 value.</value>
        public static string cl0FunctionBlockHelp_2_0_Text05 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_2_0_Text05); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_2_0_Text06.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_2_0_Text06 value.</value>
        public static string cl0FunctionBlockHelp_2_0_Text06 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_2_0_Text06); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_2_0_Text07.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_2_0_Text07 value.</value>
        public static string cl0FunctionBlockHelp_2_0_Text07 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_2_0_Text07); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_2_0_Text08.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_2_0_Text08 value.</value>
        public static string cl0FunctionBlockHelp_2_0_Text08 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_2_0_Text08); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_2_0_Text09.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_2_0_Text09 value.</value>
        public static string cl0FunctionBlockHelp_2_0_Text09 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_2_0_Text09); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_2_0_Text10.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_2_0_Text10 value.</value>
        public static string cl0FunctionBlockHelp_2_0_Text10 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_2_0_Text10); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_2_0_Text11.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_2_0_Text11 value.</value>
        public static string cl0FunctionBlockHelp_2_0_Text11 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_2_0_Text11); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_2_0_Title01.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_2_0_Title01 value.</value>
        public static string cl0FunctionBlockHelp_2_0_Title01 {
            // Title01 is the last entry of the _2_0_ block in this file. The next property starts
            // the _20_0_ block, whose prefix differs by one digit. Check both numeric parts of the
            // name when adding or moving an entry here, because a slip in either part lands the
            // text in a different block.
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_2_0_Title01); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_0_SubTitle01.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_0_SubTitle01 value.</value>
        public static string cl0FunctionBlockHelp_20_0_SubTitle01 {
            // From here on, each block lists its SubTitle entries first, before its table cells,
            // Text entries and Title. The number of SubTitle entries varies from block to block:
            // three in _20_0_, four in _20_3_ and _21_0_ has five.
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_0_SubTitle01); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_0_SubTitle02.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_0_SubTitle02 value.</value>
        public static string cl0FunctionBlockHelp_20_0_SubTitle02 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_0_SubTitle02); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_0_SubTitle03.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_0_SubTitle03 value.</value>
        public static string cl0FunctionBlockHelp_20_0_SubTitle03 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_0_SubTitle03); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_0_Table1_R1_C1.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_0_Table1_R1_C1 value.</value>
        public static string cl0FunctionBlockHelp_20_0_Table1_R1_C1 {
            // Table entries carry two numbered parts after Table1, and each pair appears only once
            // per block. In the _20_0_ block, the first part runs from 1 to 5 and the second from
            // 1 to 2, giving ten entries. An entry added with a repeated pair fails to compile,
            // because member names in a class must be unique.
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_0_Table1_R1_C1); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_0_Table1_R1_C2.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_0_Table1_R1_C2 value.</value>
        public static string cl0FunctionBlockHelp_20_0_Table1_R1_C2 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_0_Table1_R1_C2); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_0_Table1_R2_C1.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_0_Table1_R2_C1 value.</value>
        public static string cl0FunctionBlockHelp_20_0_Table1_R2_C1 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_0_Table1_R2_C1); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_0_Table1_R2_C2.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_0_Table1_R2_C2 value.</value>
        public static string cl0FunctionBlockHelp_20_0_Table1_R2_C2 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_0_Table1_R2_C2); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_0_Table1_R3_C1.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_0_Table1_R3_C1 value.</value>
        public static string cl0FunctionBlockHelp_20_0_Table1_R3_C1 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_0_Table1_R3_C1); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_0_Table1_R3_C2.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_0_Table1_R3_C2 value.</value>
        public static string cl0FunctionBlockHelp_20_0_Table1_R3_C2 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_0_Table1_R3_C2); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_0_Table1_R4_C1.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_0_Table1_R4_C1 value.</value>
        public static string cl0FunctionBlockHelp_20_0_Table1_R4_C1 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_0_Table1_R4_C1); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_0_Table1_R4_C2.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_0_Table1_R4_C2 value.</value>
        public static string cl0FunctionBlockHelp_20_0_Table1_R4_C2 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_0_Table1_R4_C2); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_0_Table1_R5_C1.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_0_Table1_R5_C1 value.</value>
        public static string cl0FunctionBlockHelp_20_0_Table1_R5_C1 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_0_Table1_R5_C1); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_0_Table1_R5_C2.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_0_Table1_R5_C2 value.</value>
        public static string cl0FunctionBlockHelp_20_0_Table1_R5_C2 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_0_Table1_R5_C2); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_0_Text01.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_0_Text01 value.</value>
        public static string cl0FunctionBlockHelp_20_0_Text01 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_0_Text01); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_0_Text02.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_0_Text02 value.</value>
        public static string cl0FunctionBlockHelp_20_0_Text02 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_0_Text02); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_0_Text03.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_0_Text03 value.</value>
        public static string cl0FunctionBlockHelp_20_0_Text03 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_0_Text03); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_0_Text04.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_0_Text04 value.</value>
        public static string cl0FunctionBlockHelp_20_0_Text04 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_0_Text04); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_0_Text05.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_0_Text05 value.</value>
        public static string cl0FunctionBlockHelp_20_0_Text05 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_0_Text05); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_0_Text06.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_0_Text06 value.</value>
        public static string cl0FunctionBlockHelp_20_0_Text06 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_0_Text06); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_0_Title01.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_0_Title01 value.</value>
        public static string cl0FunctionBlockHelp_20_0_Title01 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_0_Title01); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_1_SubTitle01.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_1_SubTitle01 value.</value>
        public static string cl0FunctionBlockHelp_20_1_SubTitle01 {
            // The _20_1_, _20_2_ and _20_3_ blocks repeat the shape of _20_0_: SubTitle entries,
            // ten Table1 entries, Text entries, then Title01. They differ only in how many
            // SubTitle and Text entries they hold. _20_1_ has five Text entries, _20_2_ has four
            // and _20_3_ has six. The middle number in the name is the only thing that tells these
            // blocks apart, so it must match in both the property name and the ResourceIds member.
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_1_SubTitle01); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_1_SubTitle02.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_1_SubTitle02 value.</value>
        public static string cl0FunctionBlockHelp_20_1_SubTitle02 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_1_SubTitle02); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_1_SubTitle03.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_1_SubTitle03 value.</value>
        public static string cl0FunctionBlockHelp_20_1_SubTitle03 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_1_SubTitle03); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_1_Table1_R1_C1.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_1_Table1_R1_C1 value.</value>
        public static string cl0FunctionBlockHelp_20_1_Table1_R1_C1 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_1_Table1_R1_C1); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_1_Table1_R1_C2.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_1_Table1_R1_C2 value.</value>
        public static string cl0FunctionBlockHelp_20_1_Table1_R1_C2 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_1_Table1_R1_C2); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_1_Table1_R2_C1.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_1_Table1_R2_C1 value.</value>
        public static string cl0FunctionBlockHelp_20_1_Table1_R2_C1 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_1_Table1_R2_C1); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_1_Table1_R2_C2.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_1_Table1_R2_C2 value.</value>
        public static string cl0FunctionBlockHelp_20_1_Table1_R2_C2 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_1_Table1_R2_C2); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_1_Table1_R3_C1.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_1_Table1_R3_C1 value.</value>
        public static string cl0FunctionBlockHelp_20_1_Table1_R3_C1 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_1_Table1_R3_C1); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_1_Table1_R3_C2.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_1_Table1_R3_C2 value.</value>
        public static string cl0FunctionBlockHelp_20_1_Table1_R3_C2 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_1_Table1_R3_C2); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_1_Table1_R4_C1.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_1_Table1_R4_C1 value.</value>
        public static string cl0FunctionBlockHelp_20_1_Table1_R4_C1 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_1_Table1_R4_C1); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_1_Table1_R4_C2.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_1_Table1_R4_C2 value.</value>
        public static string cl0FunctionBlockHelp_20_1_Table1_R4_C2 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_1_Table1_R4_C2); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_1_Table1_R5_C1.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_1_Table1_R5_C1 value.</value>
        public static string cl0FunctionBlockHelp_20_1_Table1_R5_C1 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_1_Table1_R5_C1); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_1_Table1_R5_C2.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_1_Table1_R5_C2 value.</value>
        public static string cl0FunctionBlockHelp_20_1_Table1_R5_C2 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_1_Table1_R5_C2); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_1_Text01.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_1_Text01 value.</value>
        public static string cl0FunctionBlockHelp_20_1_Text01 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_1_Text01); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_1_Text02.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_1_Text02 value.</value>
        public static string cl0FunctionBlockHelp_20_1_Text02 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_1_Text02); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_1_Text03.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_1_Text03 value.</value>
        public static string cl0FunctionBlockHelp_20_1_Text03 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_1_Text03); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_1_Text04.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_1_Text04 value.</value>
        public static string cl0FunctionBlockHelp_20_1_Text04 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_1_Text04); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_1_Text05.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_1_Text05 value.</value>
        public static string cl0FunctionBlockHelp_20_1_Text05 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_1_Text05); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_1_Title01.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_1_Title01 value.</value>
        public static string cl0FunctionBlockHelp_20_1_Title01 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_1_Title01); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_2_SubTitle01.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_2_SubTitle01 value.</value>
        public static string cl0FunctionBlockHelp_20_2_SubTitle01 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_2_SubTitle01); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_2_SubTitle02.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_2_SubTitle02 value.</value>
        public static string cl0FunctionBlockHelp_20_2_SubTitle02 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_2_SubTitle02); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_2_SubTitle03.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_2_SubTitle03 value.</value>
        public static string cl0FunctionBlockHelp_20_2_SubTitle03 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_2_SubTitle03); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_2_Table1_R1_C1.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_2_Table1_R1_C1 value.</value>
        public static string cl0FunctionBlockHelp_20_2_Table1_R1_C1 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_2_Table1_R1_C1); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_2_Table1_R1_C2.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_2_Table1_R1_C2 value.</value>
        public static string cl0FunctionBlockHelp_20_2_Table1_R1_C2 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_2_Table1_R1_C2); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_2_Table1_R2_C1.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_2_Table1_R2_C1 value.</value>
        public static string cl0FunctionBlockHelp_20_2_Table1_R2_C1 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_2_Table1_R2_C1); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_2_Table1_R2_C2.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_2_Table1_R2_C2 value.</value>
        public static string cl0FunctionBlockHelp_20_2_Table1_R2_C2 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_2_Table1_R2_C2); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_2_Table1_R3_C1.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_2_Table1_R3_C1 value.</value>
        public static string cl0FunctionBlockHelp_20_2_Table1_R3_C1 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_2_Table1_R3_C1); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_2_Table1_R3_C2.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_2_Table1_R3_C2 value.</value>
        public static string cl0FunctionBlockHelp_20_2_Table1_R3_C2 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_2_Table1_R3_C2); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_2_Table1_R4_C1.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_2_Table1_R4_C1 value.</value>
        public static string cl0FunctionBlockHelp_20_2_Table1_R4_C1 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_2_Table1_R4_C1); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_2_Table1_R4_C2.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_2_Table1_R4_C2 value.</value>
        public static string cl0FunctionBlockHelp_20_2_Table1_R4_C2 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_2_Table1_R4_C2); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_2_Table1_R5_C1.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_2_Table1_R5_C1 value.</value>
        public static string cl0FunctionBlockHelp_20_2_Table1_R5_C1 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_2_Table1_R5_C1); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_2_Table1_R5_C2.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_2_Table1_R5_C2 value.</value>
        public static string cl0FunctionBlockHelp_20_2_Table1_R5_C2 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_2_Table1_R5_C2); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_2_Text01.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_2_Text01 value.</value>
        public static string cl0FunctionBlockHelp_20_2_Text01 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_2_Text01); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_2_Text02.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_2_Text02 value.</value>
        public static string cl0FunctionBlockHelp_20_2_Text02 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_2_Text02); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_2_Text03.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_2_Text03 value.</value>
        public static string cl0FunctionBlockHelp_20_2_Text03 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_2_Text03); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_2_Text04.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_2_Text04 value.</value>
        public static string cl0FunctionBlockHelp_20_2_Text04 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_2_Text04); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_2_Title01.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_2_Title01 value.</value>
        public static string cl0FunctionBlockHelp_20_2_Title01 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_2_Title01); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_3_SubTitle01.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_3_SubTitle01 value.</value>
        public static string cl0FunctionBlockHelp_20_3_SubTitle01 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_3_SubTitle01); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_3_SubTitle02.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_3_SubTitle02 value.</value>
        public static string cl0FunctionBlockHelp_20_3_SubTitle02 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_3_SubTitle02); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_3_SubTitle03.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_3_SubTitle03 value.</value>
        public static string cl0FunctionBlockHelp_20_3_SubTitle03 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_3_SubTitle03); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_3_SubTitle04.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_3_SubTitle04 value.</value>
        public static string cl0FunctionBlockHelp_20_3_SubTitle04 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_3_SubTitle04); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_3_Table1_R1_C1.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_3_Table1_R1_C1 value.</value>
        public static string cl0FunctionBlockHelp_20_3_Table1_R1_C1 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_3_Table1_R1_C1); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_3_Table1_R1_C2.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_3_Table1_R1_C2 value.</value>
        public static string cl0FunctionBlockHelp_20_3_Table1_R1_C2 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_3_Table1_R1_C2); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_3_Table1_R2_C1.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_3_Table1_R2_C1 value.</value>
        public static string cl0FunctionBlockHelp_20_3_Table1_R2_C1 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_3_Table1_R2_C1); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_3_Table1_R2_C2.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_3_Table1_R2_C2 value.</value>
        public static string cl0FunctionBlockHelp_20_3_Table1_R2_C2 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_3_Table1_R2_C2); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_3_Table1_R3_C1.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_3_Table1_R3_C1 value.</value>
        public static string cl0FunctionBlockHelp_20_3_Table1_R3_C1 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_3_Table1_R3_C1); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_3_Table1_R3_C2.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_3_Table1_R3_C2 value.</value>
        public static string cl0FunctionBlockHelp_20_3_Table1_R3_C2 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_3_Table1_R3_C2); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_3_Table1_R4_C1.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_3_Table1_R4_C1 value.</value>
        public static string cl0FunctionBlockHelp_20_3_Table1_R4_C1 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_3_Table1_R4_C1); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_3_Table1_R4_C2.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_3_Table1_R4_C2 value.</value>
        public static string cl0FunctionBlockHelp_20_3_Table1_R4_C2 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_3_Table1_R4_C2); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_3_Table1_R5_C1.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_3_Table1_R5_C1 value.</value>
        public static string cl0FunctionBlockHelp_20_3_Table1_R5_C1 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_3_Table1_R5_C1); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_3_Table1_R5_C2.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_3_Table1_R5_C2 value.</value>
        public static string cl0FunctionBlockHelp_20_3_Table1_R5_C2 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_3_Table1_R5_C2); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_3_Text01.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_3_Text01 value.</value>
        public static string cl0FunctionBlockHelp_20_3_Text01 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_3_Text01); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_3_Text02.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_3_Text02 value.</value>
        public static string cl0FunctionBlockHelp_20_3_Text02 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_3_Text02); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_3_Text03.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_3_Text03 value.</value>
        public static string cl0FunctionBlockHelp_20_3_Text03 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_3_Text03); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_3_Text04.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_3_Text04 value.</value>
        public static string cl0FunctionBlockHelp_20_3_Text04 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_3_Text04); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_3_Text05.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_3_Text05 value.</value>
        public static string cl0FunctionBlockHelp_20_3_Text05 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_3_Text05); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_3_Text06.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_3_Text06 value.</value>
        public static string cl0FunctionBlockHelp_20_3_Text06 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_3_Text06); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_20_3_Title01.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_20_3_Title01 value.</value>
        public static string cl0FunctionBlockHelp_20_3_Title01 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_20_3_Title01); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_21_0_SubTitle01.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_21_0_SubTitle01 value.</value>
        public static string cl0FunctionBlockHelp_21_0_SubTitle01 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_21_0_SubTitle01); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_21_0_SubTitle02.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_21_0_SubTitle02 value.</value>
        public static string cl0FunctionBlockHelp_21_0_SubTitle02 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_21_0_SubTitle02); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_21_0_SubTitle03.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_21_0_SubTitle03 value.</value>
        public static string cl0FunctionBlockHelp_21_0_SubTitle03 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_21_0_SubTitle03); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_21_0_SubTitle04.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_21_0_SubTitle04 value.</value>
        public static string cl0FunctionBlockHelp_21_0_SubTitle04 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_21_0_SubTitle04); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_21_0_SubTitle05.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_21_0_SubTitle05 value.</value>
        public static string cl0FunctionBlockHelp_21_0_SubTitle05 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_21_0_SubTitle05); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_21_0_Table1_R1_C1.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_21_0_Table1_R1_C1 value.</value>
        public static string cl0FunctionBlockHelp_21_0_Table1_R1_C1 {
            // The _21_0_ table runs to a seventh pair in its first numbered part, so it has
            // fourteen Table1 entries instead of ten. Its Text entries run from Text01 to Text15.
            // Two-digit numbering with a leading zero keeps Text01 to Text09 listed ahead of
            // Text10 to Text15.
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_21_0_Table1_R1_C1); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_21_0_Table1_R1_C2.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_21_0_Table1_R1_C2 value.</value>
        public static string cl0FunctionBlockHelp_21_0_Table1_R1_C2 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_21_0_Table1_R1_C2); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_21_0_Table1_R2_C1.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_21_0_Table1_R2_C1 value.</value>
        public static string cl0FunctionBlockHelp_21_0_Table1_R2_C1 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_21_0_Table1_R2_C1); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_21_0_Table1_R2_C2.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_21_0_Table1_R2_C2 value.</value>
        public static string cl0FunctionBlockHelp_21_0_Table1_R2_C2 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_21_0_Table1_R2_C2); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_21_0_Table1_R3_C1.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_21_0_Table1_R3_C1 value.</value>
        public static string cl0FunctionBlockHelp_21_0_Table1_R3_C1 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_21_0_Table1_R3_C1); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_21_0_Table1_R3_C2.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_21_0_Table1_R3_C2 value.</value>
        public static string cl0FunctionBlockHelp_21_0_Table1_R3_C2 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_21_0_Table1_R3_C2); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_21_0_Table1_R4_C1.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_21_0_Table1_R4_C1 value.</value>
        public static string cl0FunctionBlockHelp_21_0_Table1_R4_C1 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_21_0_Table1_R4_C1); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_21_0_Table1_R4_C2.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_21_0_Table1_R4_C2 value.</value>
        public static string cl0FunctionBlockHelp_21_0_Table1_R4_C2 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_21_0_Table1_R4_C2); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_21_0_Table1_R5_C1.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_21_0_Table1_R5_C1 value.</value>
        public static string cl0FunctionBlockHelp_21_0_Table1_R5_C1 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_21_0_Table1_R5_C1); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_21_0_Table1_R5_C2.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_21_0_Table1_R5_C2 value.</value>
        public static string cl0FunctionBlockHelp_21_0_Table1_R5_C2 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_21_0_Table1_R5_C2); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_21_0_Table1_R6_C1.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_21_0_Table1_R6_C1 value.</value>
        public static string cl0FunctionBlockHelp_21_0_Table1_R6_C1 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_21_0_Table1_R6_C1); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_21_0_Table1_R6_C2.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_21_0_Table1_R6_C2 value.</value>
        public static string cl0FunctionBlockHelp_21_0_Table1_R6_C2 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_21_0_Table1_R6_C2); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_21_0_Table1_R7_C1.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_21_0_Table1_R7_C1 value.</value>
        public static string cl0FunctionBlockHelp_21_0_Table1_R7_C1 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_21_0_Table1_R7_C1); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_21_0_Table1_R7_C2.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_21_0_Table1_R7_C2 value.</value>
        public static string cl0FunctionBlockHelp_21_0_Table1_R7_C2 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_21_0_Table1_R7_C2); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_21_0_Text01.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_21_0_Text01 value.</value>
        public static string cl0FunctionBlockHelp_21_0_Text01 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_21_0_Text01); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_21_0_Text02.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_21_0_Text02 value.</value>
        public static string cl0FunctionBlockHelp_21_0_Text02 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_21_0_Text02); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_21_0_Text03.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_21_0_Text03 value.</value>
        public static string cl0FunctionBlockHelp_21_0_Text03 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_21_0_Text03); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_21_0_Text04.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_21_0_Text04 value.</value>
        public static string cl0FunctionBlockHelp_21_0_Text04 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_21_0_Text04); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_21_0_Text05.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_21_0_Text05 value.</value>
        public static string cl0FunctionBlockHelp_21_0_Text05 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_21_0_Text05); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_21_0_Text06.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_21_0_Text06 value.</value>
        public static string cl0FunctionBlockHelp_21_0_Text06 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_21_0_Text06); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_21_0_Text07.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_21_0_Text07 value.</value>
        public static string cl0FunctionBlockHelp_21_0_Text07 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_21_0_Text07); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_21_0_Text08.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_21_0_Text08 value.</value>
        public static string cl0FunctionBlockHelp_21_0_Text08 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_21_0_Text08); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_21_0_Text09.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_21_0_Text09 value.</value>
        public static string cl0FunctionBlockHelp_21_0_Text09 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_21_0_Text09); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_21_0_Text10.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_21_0_Text10 value.</value>
        public static string cl0FunctionBlockHelp_21_0_Text10 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_21_0_Text10); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_21_0_Text11.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_21_0_Text11 value.</value>
        public static string cl0FunctionBlockHelp_21_0_Text11 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_21_0_Text11); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_21_0_Text12.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_21_0_Text12 value.</value>
        public static string cl0FunctionBlockHelp_21_0_Text12 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_21_0_Text12); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_21_0_Text13.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_21_0_Text13 value.</value>
        public static string cl0FunctionBlockHelp_21_0_Text13 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_21_0_Text13); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_21_0_Text14.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_21_0_Text14 value.</value>
        public static string cl0FunctionBlockHelp_21_0_Text14 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_21_0_Text14); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_21_0_Text15.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_21_0_Text15 value.</value>
        public static string cl0FunctionBlockHelp_21_0_Text15 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_21_0_Text15); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_21_0_Title01.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_21_0_Title01 value.</value>
        public static string cl0FunctionBlockHelp_21_0_Title01 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_21_0_Title01); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_23_0_SubTitle01.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_23_0_SubTitle01 value.</value>
        public static string cl0FunctionBlockHelp_23_0_SubTitle01 {
            // The _23_0_ block begins with seven SubTitle entries. They follow the same rule as
            // every other entry: the property name and the ResourceIds member must be the same
            // identifier, and each read performs a fresh lookup in the current package.
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_23_0_SubTitle01); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_23_0_SubTitle02.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_23_0_SubTitle02 value.</value>
        public static string cl0FunctionBlockHelp_23_0_SubTitle02 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_23_0_SubTitle02); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_23_0_SubTitle03.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_23_0_SubTitle03 value.</value>
        public static string cl0FunctionBlockHelp_23_0_SubTitle03 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_23_0_SubTitle03); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_23_0_SubTitle04.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_23_0_SubTitle04 value.</value>
        public static string cl0FunctionBlockHelp_23_0_SubTitle04 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_23_0_SubTitle04); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_23_0_SubTitle05.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_23_0_SubTitle05 value.</value>
        public static string cl0FunctionBlockHelp_23_0_SubTitle05 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_23_0_SubTitle05); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_23_0_SubTitle06.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_23_0_SubTitle06 value.</value>
        public static string cl0FunctionBlockHelp_23_0_SubTitle06 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_23_0_SubTitle06); }
        } 
        
        /// <summary>
        /// Gets the cl0FunctionBlockHelp_23_0_SubTitle07.
        /// </summary>
        /// <value>The cl0FunctionBlockHelp_23_0_SubTitle07 value.</value>
        public static string cl0FunctionBlockHelp_23_0_SubTitle07 {
            get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_23_0_SubTitle07); }
        } 
    }
}
