namespace BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources
{
    using System.CodeDom.Compiler;

    // ReSharper disable CheckNamespace
    public static partial class ResourceHelper
    {
        public static string cl0FunctionBlockHelp_X_30_Text54
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_30_Text54); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text55
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_30_Text55); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text56
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_30_Text56); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text57
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_30_Text57); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text58
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_30_Text58); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text59
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_30_Text59); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text60
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_30_Text60); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text61
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_30_Text61); }
        }

        public static string cl0FunctionBlockHelp_X_30_Text62
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_30_Text62); }
        }

        public static string cl0FunctionBlockHelp_X_30_Title01
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_30_Title01); }
        }

        public static string cl0FunctionBlockHelp_X_31_SubTitle01
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_SubTitle01); }
        }

        public static string cl0FunctionBlockHelp_X_31_SubTitle02
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_SubTitle02); }
        }

        public static string cl0FunctionBlockHelp_X_31_SubTitle03
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_SubTitle03); }
        }

        public static string cl0FunctionBlockHelp_X_31_SubTitle04
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_SubTitle04); }
        }

        public static string cl0FunctionBlockHelp_X_31_SubTitle05
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_SubTitle05); }
        }

        public static string cl0FunctionBlockHelp_X_31_SubTitle06
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_SubTitle06); }
        }

        public static string cl0FunctionBlockHelp_X_31_SubTitle07
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_SubTitle07); }
        }

        public static string cl0FunctionBlockHelp_X_31_SubTitle08
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_SubTitle08); }
        }

        public static string cl0FunctionBlockHelp_X_31_SubTitle09
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_SubTitle09); }
        }

        public static string cl0FunctionBlockHelp_X_31_SubTitle10
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_SubTitle10); }
        }

        public static string cl0FunctionBlockHelp_X_31_SubTitle11
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_SubTitle11); }
        }

        public static string cl0FunctionBlockHelp_X_31_SubTitle12
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_SubTitle12); }
        }

        public static string cl0FunctionBlockHelp_X_31_SubTitle13
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_SubTitle13); }
        }

        public static string cl0FunctionBlockHelp_X_31_SubTitle14
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_SubTitle14); }
        }

        public static string cl0FunctionBlockHelp_X_31_SubTitle15
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_SubTitle15); }
        }

        public static string cl0FunctionBlockHelp_X_31_SubTitle16
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_SubTitle16); }
        }

        public static string cl0FunctionBlockHelp_X_31_SubTitle17
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_SubTitle17); }
        }

        public static string cl0FunctionBlockHelp_X_31_SubTitle18
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_SubTitle18); }
        }

        public static string cl0FunctionBlockHelp_X_31_SubTitle19
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_SubTitle19); }
        }

        public static string cl0FunctionBlockHelp_X_31_SubTitle20
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_SubTitle20); }
        }

        public static string cl0FunctionBlockHelp_X_31_SubTitle21
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_SubTitle21); }
        }

        public static string cl0FunctionBlockHelp_X_31_SubTitle22
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_SubTitle22); }
        }

        public static string cl0FunctionBlockHelp_X_31_SubTitle23
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_SubTitle23); }
        }

        public static string cl0FunctionBlockHelp_X_31_SubTitle24
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_SubTitle24); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table1_R1_C1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table1_R1_C1); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table1_R1_C2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table1_R1_C2); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table1_R10_C1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table1_R10_C1); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table1_R10_C2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table1_R10_C2); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table1_R11_C1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table1_R11_C1); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table1_R11_C2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table1_R11_C2); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table1_R12_C1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table1_R12_C1); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table1_R12_C2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table1_R12_C2); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table1_R13_C1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table1_R13_C1); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table1_R13_C2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table1_R13_C2); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table1_R2_C1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table1_R2_C1); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table1_R2_C2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table1_R2_C2); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table1_R3_C1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table1_R3_C1); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table1_R3_C2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table1_R3_C2); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table1_R4_C1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table1_R4_C1); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table1_R4_C2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table1_R4_C2); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table1_R5_C1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table1_R5_C1); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table1_R5_C2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table1_R5_C2); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table1_R6_C1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table1_R6_C1); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table1_R6_C2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table1_R6_C2); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table1_R7_C1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table1_R7_C1); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table1_R7_C2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table1_R7_C2); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table1_R8_C1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table1_R8_C1); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table1_R8_C2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table1_R8_C2); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table1_R9_C1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table1_R9_C1); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table1_R9_C2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table1_R9_C2); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table2_R1_C1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table2_R1_C1); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table2_R1_C2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table2_R1_C2); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table2_R2_C1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table2_R2_C1); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table2_R2_C2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table2_R2_C2); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table2_R3_C1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table2_R3_C1); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table2_R3_C2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table2_R3_C2); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table2_R4_C1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table2_R4_C1); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table2_R4_C2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table2_R4_C2); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table3_R1_C1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table3_R1_C1); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table3_R1_C2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table3_R1_C2); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table3_R1_C3
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table3_R1_C3); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table3_R1_C4
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table3_R1_C4); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table3_R1_C5
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table3_R1_C5); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table3_R2_C2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table3_R2_C2); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table3_R2_C4
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table3_R2_C4); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table3_R2_C5
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table3_R2_C5); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table3_R3_C2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table3_R3_C2); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table3_R3_C4
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table3_R3_C4); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table3_R3_C5
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table3_R3_C5); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table3_R4_C2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table3_R4_C2); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table3_R4_C4
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table3_R4_C4); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table3_R4_C5
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table3_R4_C5); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table3_R5_C2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table3_R5_C2); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table3_R5_C4
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table3_R5_C4); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table3_R5_C5
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table3_R5_C5); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table3_R6_C2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table3_R6_C2); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table3_R6_C4
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table3_R6_C4); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table3_R6_C5
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table3_R6_C5); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table3_R7_C2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table3_R7_C2); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table3_R7_C4
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table3_R7_C4); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table3_R7_C5
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table3_R7_C5); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table3_R8_C2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table3_R8_C2); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table3_R8_C4
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table3_R8_C4); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table3_R8_C5
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table3_R8_C5); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table3_R9_C2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table3_R9_C2); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table3_R9_C4
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table3_R9_C4); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table3_R9_C5
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table3_R9_C5); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table4_R1_C1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table4_R1_C1); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table4_R1_C2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table4_R1_C2); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table4_R1_C3
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table4_R1_C3); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table4_R10_C1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table4_R10_C1); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table4_R10_C2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table4_R10_C2); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table4_R11_C1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table4_R11_C1); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table4_R11_C2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table4_R11_C2); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table4_R2_C1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table4_R2_C1); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table4_R2_C2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table4_R2_C2); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table4_R2_C3
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table4_R2_C3); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table4_R3_C1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table4_R3_C1); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table4_R3_C2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table4_R3_C2); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table4_R4_C1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table4_R4_C1); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table4_R4_C2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table4_R4_C2); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table4_R4_C3
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table4_R4_C3); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table4_R5_C1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table4_R5_C1); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table4_R5_C2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table4_R5_C2); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table4_R6_C1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table4_R6_C1); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table4_R6_C2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table4_R6_C2); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table4_R7_C1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table4_R7_C1); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table4_R7_C2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table4_R7_C2); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table4_R8_C1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table4_R8_C1); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table4_R8_C2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table4_R8_C2); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table4_R8_C3
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table4_R8_C3); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table4_R9_C1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table4_R9_C1); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table4_R9_C2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table4_R9_C2); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table5_R1_C1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table5_R1_C1); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table5_R1_C2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table5_R1_C2); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table5_R2_C1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table5_R2_C1); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table5_R2_C2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table5_R2_C2); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table5_R3_C1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table5_R3_C1); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table6_R1_C1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table6_R1_C1); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table6_R1_C2
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table6_R1_C2); }
        }

        public static string cl0FunctionBlockHelp_X_31_Table6_R2_C1
        {
            get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Table6_R2_C1); }
        }
    }
}
