namespace BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources
{
    public static partial class ResourceHelper
    {   
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R4_C6" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R4_C6
        {
            // Each property here is a read-only static getter whose name matches a member of
            // ResourceIds exactly, so renaming one means renaming the other in the same change.
            get
            {
                // The ResourceIds member's string value is the lookup key, so changing
                // that value is what changes which text comes back. The path starts at global:: so
                // that a type or namespace named Norvatec declared closer in scope cannot take over
                // the lookup.
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R4_C6);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R4_C7" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R4_C7
        {
            // Nothing is stored in a field, so every read calls GetString again. A caller that
            // reads the property once and keeps the string keeps that text, even if
            // ResourcePackage later returns something else for the same id.
            get
            {
                // The ResourceIds member passed must be the one named like the property. If a
                // neighbouring getter is copied and only the property name is edited, it still
                // compiles and quietly returns the neighbour's text.
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R4_C7);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R4_C8" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R4_C8
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R4_C8);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R4_C9" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R4_C9
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R4_C9);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R5_C1" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R5_C1
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R5_C1);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R5_C10" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R5_C10
        {
            // Properties are ordered by ordinal comparison of their names, not by the numbers in
            // them. R5_C1 is followed by R5_C10 through R5_C13, and only then by R5_C2. A new cell
            // property belongs in the place this rule gives it.
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R5_C10);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R5_C11" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R5_C11
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R5_C11);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R5_C12" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R5_C12
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R5_C12);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R5_C13" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R5_C13
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R5_C13);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R5_C2" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R5_C2
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R5_C2);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R5_C3" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R5_C3
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R5_C3);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R5_C4" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R5_C4
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R5_C4);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R5_C5" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R5_C5
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R5_C5);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R5_C6" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R5_C6
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R5_C6);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R5_C7" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R5_C7
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R5_C7);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R5_C8" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R5_C8
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R5_C8);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R5_C9" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R5_C9
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R5_C9);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R6_C1" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R6_C1
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R6_C1);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R6_C10" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R6_C10
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R6_C10);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R6_C11" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R6_C11
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R6_C11);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R6_C12" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R6_C12
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R6_C12);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R6_C13" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R6_C13
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R6_C13);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R6_C2" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R6_C2
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R6_C2);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R6_C3" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R6_C3
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R6_C3);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R6_C4" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R6_C4
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R6_C4);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R6_C5" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R6_C5
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R6_C5);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R6_C6" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R6_C6
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R6_C6);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R6_C7" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R6_C7
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R6_C7);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R6_C8" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R6_C8
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R6_C8);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R6_C9" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R6_C9
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R6_C9);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R7_C1" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R7_C1
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R7_C1);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R7_C10" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R7_C10
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R7_C10);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R7_C11" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R7_C11
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R7_C11);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R7_C12" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R7_C12
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R7_C12);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R7_C13" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R7_C13
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R7_C13);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R7_C2" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R7_C2
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R7_C2);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R7_C3" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R7_C3
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R7_C3);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R7_C4" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R7_C4
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R7_C4);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R7_C5" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R7_C5
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R7_C5);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R7_C6" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R7_C6
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R7_C6);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R7_C7" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R7_C7
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R7_C7);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R7_C8" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R7_C8
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R7_C8);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R7_C9" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R7_C9
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R7_C9);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R8_C1" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R8_C1
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R8_C1);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R8_C10" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R8_C10
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R8_C10);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R8_C11" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R8_C11
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R8_C11);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R8_C12" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R8_C12
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R8_C12);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R8_C13" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R8_C13
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R8_C13);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R8_C2" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R8_C2
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R8_C2);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R8_C3" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R8_C3
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R8_C3);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R8_C4" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R8_C4
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R8_C4);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R8_C5" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R8_C5
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R8_C5);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R8_C6" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R8_C6
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R8_C6);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R8_C7" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R8_C7
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R8_C7);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R8_C8" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R8_C8
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R8_C8);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R8_C9" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R8_C9
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R8_C9);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R9_C1" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R9_C1
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R9_C1);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R9_C10" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R9_C10
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R9_C10);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R9_C11" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R9_C11
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R9_C11);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R9_C12" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R9_C12
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R9_C12);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R9_C13" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R9_C13
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R9_C13);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R9_C2" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R9_C2
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R9_C2);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R9_C3" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R9_C3
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R9_C3);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R9_C4" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R9_C4
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R9_C4);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R9_C5" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R9_C5
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R9_C5);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R9_C6" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R9_C6
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R9_C6);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R9_C7" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R9_C7
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R9_C7);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R9_C8" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R9_C8
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R9_C8);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table1_R9_C9" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table1_R9_C9
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table1_R9_C9);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table2_R1_C1" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table2_R1_C1
        {
            // Cell names follow the pattern TableN_Rr_Cc, with table, row and column numbered from
            // 1. Table2 of this block has rows 1 to 4 and columns 1 and 2, eight properties in
            // all.
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table2_R1_C1);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table2_R1_C2" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table2_R1_C2
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table2_R1_C2);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table2_R2_C1" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table2_R2_C1
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table2_R2_C1);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table2_R2_C2" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table2_R2_C2
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table2_R2_C2);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table2_R3_C1" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table2_R3_C1
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table2_R3_C1);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table2_R3_C2" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table2_R3_C2
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table2_R3_C2);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table2_R4_C1" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table2_R4_C1
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table2_R4_C1);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Table2_R4_C2" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Table2_R4_C2
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Table2_R4_C2);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Text01" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Text01
        {
            // Text entries carry two-digit numbers, Text01 to Text06, so ordinal order and numeric
            // order agree for them. With three digits they would not: Text100 sorts before Text11.
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Text01);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Text02" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Text02
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Text02);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Text03" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Text03
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Text03);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Text04" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Text04
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Text04);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Text05" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Text05
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Text05);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Text06" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Text06
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Text06);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_32_Title01" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_32_Title01
        {
            // Within one block, names sort as Table before Text before Title, because "Ta" < "Te"
            // < "Ti" ordinally. That is why Title01 comes last for X_32.
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_32_Title01);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_33_Table1_R1_C1" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_33_Table1_R1_C1
        {
            // The two-digit number after X_ groups all texts of one function block. Here X_32 ends
            // and X_33 starts, and the blocks follow in numeric order because the numbers have the
            // same width.
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_33_Table1_R1_C1);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_33_Table1_R1_C3" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_33_Table1_R1_C3
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_33_Table1_R1_C3);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_33_Table1_R2_C1" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_33_Table1_R2_C1
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_33_Table1_R2_C1);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_33_Table1_R2_C2" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_33_Table1_R2_C2
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_33_Table1_R2_C2);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_33_Table1_R2_C3" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_33_Table1_R2_C3
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_33_Table1_R2_C3);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_33_Table1_R2_C4" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_33_Table1_R2_C4
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_33_Table1_R2_C4);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_33_Table1_R3_C1" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_33_Table1_R3_C1
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_33_Table1_R3_C1);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_33_Table1_R3_C2" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_33_Table1_R3_C2
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_33_Table1_R3_C2);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_33_Table1_R3_C3" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_33_Table1_R3_C3
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_33_Table1_R3_C3);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_33_Table1_R3_C4" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_33_Table1_R3_C4
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_33_Table1_R3_C4);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_33_Table1_R4_C2" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_33_Table1_R4_C2
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_33_Table1_R4_C2);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_33_Table1_R4_C4" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_33_Table1_R4_C4
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_33_Table1_R4_C4);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_33_Table1_R5_C2" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_33_Table1_R5_C2
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_33_Table1_R5_C2);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_33_Table1_R6_C1" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_33_Table1_R6_C1
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_33_Table1_R6_C1);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_33_Table1_R6_C2" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_33_Table1_R6_C2
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_33_Table1_R6_C2);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_33_Table1_R6_C3" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_33_Table1_R6_C3
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_33_Table1_R6_C3);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_33_Table1_R6_C4" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_33_Table1_R6_C4
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_33_Table1_R6_C4);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_33_Table1_R7_C2" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_33_Table1_R7_C2
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_33_Table1_R7_C2);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_33_Table1_R7_C3" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_33_Table1_R7_C3
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_33_Table1_R7_C3);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_33_Table1_R7_C4" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_33_Table1_R7_C4
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_33_Table1_R7_C4);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_33_Table1_R8_C2" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_33_Table1_R8_C2
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_33_Table1_R8_C2);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_33_Text01" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_33_Text01
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_33_Text01);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_33_Text02" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_33_Text02
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_33_Text02);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_33_Title01" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_33_Title01
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_33_Title01);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_34_Table1_R1_C1" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_34_Table1_R1_C1
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_34_Table1_R1_C1);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_34_Table1_R1_C2" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_34_Table1_R1_C2
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_34_Table1_R1_C2);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_34_Table1_R1_C3" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_34_Table1_R1_C3
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_34_Table1_R1_C3);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_34_Table1_R2_C1" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_34_Table1_R2_C1
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_34_Table1_R2_C1);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_34_Table1_R2_C2" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_34_Table1_R2_C2
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_34_Table1_R2_C2);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_34_Table1_R2_C3" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_34_Table1_R2_C3
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_34_Table1_R2_C3);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_34_Text01" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_34_Text01
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_34_Text01);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_34_Title01" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_34_Title01
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_34_Title01);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_35_SubTitle01" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_35_SubTitle01
        {
            // SubTitle entries of a block sort before its Table entries, since "Su" < "Ta"
            // ordinally. So X_35 opens with SubTitle01 to SubTitle05.
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_35_SubTitle01);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_35_SubTitle02" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_35_SubTitle02
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_35_SubTitle02);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_35_SubTitle03" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_35_SubTitle03
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_35_SubTitle03);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_35_SubTitle04" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_35_SubTitle04
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_35_SubTitle04);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_35_SubTitle05" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_35_SubTitle05
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_35_SubTitle05);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_35_Table1_R1_C1" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_35_Table1_R1_C1
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_35_Table1_R1_C1);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_35_Table1_R1_C2" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_35_Table1_R1_C2
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_35_Table1_R1_C2);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_35_Table1_R2_C1" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_35_Table1_R2_C1
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_35_Table1_R2_C1);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_35_Table1_R2_C2" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_35_Table1_R2_C2
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_35_Table1_R2_C2);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_35_Table1_R3_C1" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_35_Table1_R3_C1
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_35_Table1_R3_C1);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_35_Table1_R3_C2" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_35_Table1_R3_C2
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_35_Table1_R3_C2);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_35_Text01" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_35_Text01
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_35_Text01);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_35_Text02" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_35_Text02
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_35_Text02);
            }
        }
        
        /// <summary>
        /// Represents the string resource with the name "cl0FunctionBlockHelp_X_35_Text03" 
        /// in the FSToolResourceName.FSFunctionBlocksDescription resource file.
        /// </summary>
        public static string cl0FunctionBlockHelp_X_35_Text03
        {
            get
            {
                return ResourcePackage.GetString(global::BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_35_Text03);
            }
        }
    }
}
