#pragma warning disable 1591

namespace BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources
{
    /// <summary>
    ///     This class allows to access resources of the components.
    /// </summary>
    public static partial class ResourceHelper 
    {
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_44_0_SubTitle06.
        /// </summary>
        public static string cl0FunctionBlockHelp_44_0_SubTitle06
        {
            // The getter stores nothing and keeps no field, so every read calls
            // ResourcePackage.GetString again. A caller that shows the same text several times can
            // hold on to the returned string instead of reading the property in a loop.
            get
            {
                // The property name and the ResourceIds member are spelled the same. If the id is
                // renamed or removed, this line stops compiling, which shows which accessor has to
                // follow. Nothing here catches exceptions, so any exception thrown by GetString
                // reaches the caller unchanged.
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_SubTitle06);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_44_0_SubTitle07.
        /// </summary>
        public static string cl0FunctionBlockHelp_44_0_SubTitle07
        {
            // All parts of this partial class compile into one static type. A property name must
            // therefore be unique across every file of ResourceHelper, not just within this file.
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_SubTitle07);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_44_0_SubTitle08.
        /// </summary>
        public static string cl0FunctionBlockHelp_44_0_SubTitle08
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_SubTitle08);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_44_0_SubTitle09.
        /// </summary>
        public static string cl0FunctionBlockHelp_44_0_SubTitle09
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_SubTitle09);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_44_0_SubTitle10.
        /// </summary>
        public static string cl0FunctionBlockHelp_44_0_SubTitle10
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_SubTitle10);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_44_0_SubTitle11.
        /// </summary>
        public static string cl0FunctionBlockHelp_44_0_SubTitle11
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_SubTitle11);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_44_0_SubTitle12.
        /// </summary>
        public static string cl0FunctionBlockHelp_44_0_SubTitle12
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_SubTitle12);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_44_0_SubTitle13.
        /// </summary>
        public static string cl0FunctionBlockHelp_44_0_SubTitle13
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_SubTitle13);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_44_0_Table1_R1_C1.
        /// </summary>
        public static string cl0FunctionBlockHelp_44_0_Table1_R1_C1
        {
            // The value is passed on exactly as GetString returns it. There is no trimming,
            // formatting or null check, so an empty or null result reaches the caller as it is.
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_Table1_R1_C1);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_44_0_Table1_R1_C2.
        /// </summary>
        public static string cl0FunctionBlockHelp_44_0_Table1_R1_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_Table1_R1_C2);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_44_0_Table1_R2_C1.
        /// </summary>
        public static string cl0FunctionBlockHelp_44_0_Table1_R2_C1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_Table1_R2_C1);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_44_0_Table1_R2_C2.
        /// </summary>
        public static string cl0FunctionBlockHelp_44_0_Table1_R2_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_Table1_R2_C2);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_44_0_Table1_R3_C1.
        /// </summary>
        public static string cl0FunctionBlockHelp_44_0_Table1_R3_C1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_Table1_R3_C1);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_44_0_Table1_R3_C2.
        /// </summary>
        public static string cl0FunctionBlockHelp_44_0_Table1_R3_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_Table1_R3_C2);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_44_0_Table1_R4_C1.
        /// </summary>
        public static string cl0FunctionBlockHelp_44_0_Table1_R4_C1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_Table1_R4_C1);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_44_0_Table1_R4_C2.
        /// </summary>
        public static string cl0FunctionBlockHelp_44_0_Table1_R4_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_Table1_R4_C2);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_44_0_Table1_R5_C1.
        /// </summary>
        public static string cl0FunctionBlockHelp_44_0_Table1_R5_C1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_Table1_R5_C1);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_44_0_Table1_R5_C2.
        /// </summary>
        public static string cl0FunctionBlockHelp_44_0_Table1_R5_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_Table1_R5_C2);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_44_0_Table1_R6_C1.
        /// </summary>
        public static string cl0FunctionBlockHelp_44_0_Table1_R6_C1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_Table1_R6_C1);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_44_0_Table1_R6_C2.
        /// </summary>
        public static string cl0FunctionBlockHelp_44_0_Table1_R6_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_Table1_R6_C2);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_44_0_Table1_R7_C1.
        /// </summary>
        public static string cl0FunctionBlockHelp_44_0_Table1_R7_C1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_Table1_R7_C1);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_44_0_Table1_R7_C2.
        /// </summary>
        public static string cl0FunctionBlockHelp_44_0_Table1_R7_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_Table1_R7_C2);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_44_0_Text01.
        /// </summary>
        public static string cl0FunctionBlockHelp_44_0_Text01
        {
            // The two-digit suffixes keep ordinal name order the same as numeric order. "Text02"
            // sorts before "Text10", whereas "Text2" would sort after "Text10". A new entry should
            // keep the same padding, such as "Text24".
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_Text01);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_44_0_Text02.
        /// </summary>
        public static string cl0FunctionBlockHelp_44_0_Text02
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_Text02);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_44_0_Text03.
        /// </summary>
        public static string cl0FunctionBlockHelp_44_0_Text03
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_Text03);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_44_0_Text04.
        /// </summary>
        public static string cl0FunctionBlockHelp_44_0_Text04
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_Text04);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_44_0_Text05.
        /// </summary>
        public static string cl0FunctionBlockHelp_44_0_Text05
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_Text05);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_44_0_Text06.
        /// </summary>
        public static string cl0FunctionBlockHelp_44_0_Text06
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_Text06);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_44_0_Text07.
        /// </summary>
        public static string cl0FunctionBlockHelp_44_0_Text07
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_Text07);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_44_0_Text08.
        /// </summary>
        public static string cl0FunctionBlockHelp_44_0_Text08
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_Text08);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_44_0_Text09.
        /// </summary>
        public static string cl0FunctionBlockHelp_44_0_Text09
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_Text09);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_44_0_Text10.
        /// </summary>
        public static string cl0FunctionBlockHelp_44_0_Text10
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_Text10);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_44_0_Text11.
        /// </summary>
        public static string cl0FunctionBlockHelp_44_0_Text11
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_Text11);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_44_0_Text12.
        /// </summary>
        public static string cl0FunctionBlockHelp_44_0_Text12
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_Text12);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_44_0_Text13.
        /// </summary>
        public static string cl0FunctionBlockHelp_44_0_Text13
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_Text13);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_44_0_Text14.
        /// </summary>
        public static string cl0FunctionBlockHelp_44_0_Text14
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_Text14);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_44_0_Text15.
        /// </summary>
        public static string cl0FunctionBlockHelp_44_0_Text15
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_Text15);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_44_0_Text16.
        /// </summary>
        public static string cl0FunctionBlockHelp_44_0_Text16
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_Text16);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_44_0_Text17.
        /// </summary>
        public static string cl0FunctionBlockHelp_44_0_Text17
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_Text17);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_44_0_Text18.
        /// </summary>
        public static string cl0FunctionBlockHelp_44_0_Text18
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_Text18);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_44_0_Text19.
        /// </summary>
        public static string cl0FunctionBlockHelp_44_0_Text19
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_Text19);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_44_0_Text20.
        /// </summary>
        public static string cl0FunctionBlockHelp_44_0_Text20
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_Text20);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_44_0_Text21.
        /// </summary>
        public static string cl0FunctionBlockHelp_44_0_Text21
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_Text21);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_44_0_Text22.
        /// </summary>
        public static string cl0FunctionBlockHelp_44_0_Text22
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_Text22);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_44_0_Text23.
        /// </summary>
        public static string cl0FunctionBlockHelp_44_0_Text23
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_Text23);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_44_0_Title01.
        /// </summary>
        public static string cl0FunctionBlockHelp_44_0_Title01
        {
            // Members are ordered by name, so Title01 follows the Text entries. That order has no
            // effect at run time, and moving a member changes nothing for callers.
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_44_0_Title01);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_45_0_SubTitle01.
        /// </summary>
        public static string cl0FunctionBlockHelp_45_0_SubTitle01
        {
            // Each property reads its own id on its own. Nothing in this class links the ids of
            // one block to those of another, so reading one block never loads or checks the
            // others.
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_45_0_SubTitle01);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_45_0_SubTitle02.
        /// </summary>
        public static string cl0FunctionBlockHelp_45_0_SubTitle02
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_45_0_SubTitle02);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_45_0_SubTitle03.
        /// </summary>
        public static string cl0FunctionBlockHelp_45_0_SubTitle03
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_45_0_SubTitle03);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_45_0_SubTitle04.
        /// </summary>
        public static string cl0FunctionBlockHelp_45_0_SubTitle04
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_45_0_SubTitle04);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_45_0_Table1_R1_C1.
        /// </summary>
        public static string cl0FunctionBlockHelp_45_0_Table1_R1_C1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_45_0_Table1_R1_C1);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_45_0_Table1_R1_C2.
        /// </summary>
        public static string cl0FunctionBlockHelp_45_0_Table1_R1_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_45_0_Table1_R1_C2);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_45_0_Table1_R2_C1.
        /// </summary>
        public static string cl0FunctionBlockHelp_45_0_Table1_R2_C1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_45_0_Table1_R2_C1);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_45_0_Table1_R2_C2.
        /// </summary>
        public static string cl0FunctionBlockHelp_45_0_Table1_R2_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_45_0_Table1_R2_C2);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_45_0_Table1_R3_C1.
        /// </summary>
        public static string cl0FunctionBlockHelp_45_0_Table1_R3_C1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_45_0_Table1_R3_C1);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_45_0_Table1_R3_C2.
        /// </summary>
        public static string cl0FunctionBlockHelp_45_0_Table1_R3_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_45_0_Table1_R3_C2);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_45_0_Table1_R4_C1.
        /// </summary>
        public static string cl0FunctionBlockHelp_45_0_Table1_R4_C1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_45_0_Table1_R4_C1);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_45_0_Table1_R4_C2.
        /// </summary>
        public static string cl0FunctionBlockHelp_45_0_Table1_R4_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_45_0_Table1_R4_C2);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_45_0_Table2_R1_C1.
        /// </summary>
        public static string cl0FunctionBlockHelp_45_0_Table2_R1_C1
        {
            // Only the ids listed here have accessors. Code that builds a name from a pattern and
            // looks it up by reflection finds only the properties that are declared.
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_45_0_Table2_R1_C1);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_45_0_Table2_R1_C2.
        /// </summary>
        public static string cl0FunctionBlockHelp_45_0_Table2_R1_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_45_0_Table2_R1_C2);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_45_0_Table2_R1_C3.
        /// </summary>
        public static string cl0FunctionBlockHelp_45_0_Table2_R1_C3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_45_0_Table2_R1_C3);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_45_0_Table2_R1_C4.
        /// </summary>
        public static string cl0FunctionBlockHelp_45_0_Table2_R1_C4
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_45_0_Table2_R1_C4);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_45_0_Table2_R1_C5.
        /// </summary>
        public static string cl0FunctionBlockHelp_45_0_Table2_R1_C5
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_45_0_Table2_R1_C5);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_45_0_Table2_R1_C6.
        /// </summary>
        public static string cl0FunctionBlockHelp_45_0_Table2_R1_C6
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_45_0_Table2_R1_C6);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_45_0_Table2_R1_C7.
        /// </summary>
        public static string cl0FunctionBlockHelp_45_0_Table2_R1_C7
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_45_0_Table2_R1_C7);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_45_0_Table2_R1_C8.
        /// </summary>
        public static string cl0FunctionBlockHelp_45_0_Table2_R1_C8
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_45_0_Table2_R1_C8);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_45_0_Table2_R2_C3.
        /// </summary>
        public static string cl0FunctionBlockHelp_45_0_Table2_R2_C3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_45_0_Table2_R2_C3);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_45_0_Table2_R3_C3.
        /// </summary>
        public static string cl0FunctionBlockHelp_45_0_Table2_R3_C3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_45_0_Table2_R3_C3);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_45_0_Table2_R4_C3.
        /// </summary>
        public static string cl0FunctionBlockHelp_45_0_Table2_R4_C3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_45_0_Table2_R4_C3);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_45_0_Table2_R4_C4.
        /// </summary>
        public static string cl0FunctionBlockHelp_45_0_Table2_R4_C4
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_45_0_Table2_R4_C4);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_45_0_Table2_R4_C5.
        /// </summary>
        public static string cl0FunctionBlockHelp_45_0_Table2_R4_C5
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_45_0_Table2_R4_C5);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_45_0_Table2_R4_C6.
        /// </summary>
        public static string cl0FunctionBlockHelp_45_0_Table2_R4_C6
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_45_0_Table2_R4_C6);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_45_0_Table2_R4_C7.
        /// </summary>
        public static string cl0FunctionBlockHelp_45_0_Table2_R4_C7
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_45_0_Table2_R4_C7);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_45_0_Table2_R4_C8.
        /// </summary>
        public static string cl0FunctionBlockHelp_45_0_Table2_R4_C8
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_45_0_Table2_R4_C8);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_45_0_Text01.
        /// </summary>
        public static string cl0FunctionBlockHelp_45_0_Text01
        {
            // The getter touches no state of this class. Two threads reading it share nothing
            // here, so any locking that is needed rests with ResourcePackage.
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_45_0_Text01);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_45_0_Text02.
        /// </summary>
        public static string cl0FunctionBlockHelp_45_0_Text02
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_45_0_Text02);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_45_0_Text03.
        /// </summary>
        public static string cl0FunctionBlockHelp_45_0_Text03
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_45_0_Text03);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_45_0_Text04.
        /// </summary>
        public static string cl0FunctionBlockHelp_45_0_Text04
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_45_0_Text04);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_45_0_Text05.
        /// </summary>
        public static string cl0FunctionBlockHelp_45_0_Text05
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_45_0_Text05);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_45_0_Text06.
        /// </summary>
        public static string cl0FunctionBlockHelp_45_0_Text06
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_45_0_Text06);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_45_0_Text07.
        /// </summary>
        public static string cl0FunctionBlockHelp_45_0_Text07
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_45_0_Text07);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_45_0_Text08.
        /// </summary>
        public static string cl0FunctionBlockHelp_45_0_Text08
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_45_0_Text08);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_45_0_Text09.
        /// </summary>
        public static string cl0FunctionBlockHelp_45_0_Text09
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_45_0_Text09);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_45_0_Title01.
        /// </summary>
        public static string cl0FunctionBlockHelp_45_0_Title01
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_45_0_Title01);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_46_0_SubTitle01.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_SubTitle01
        {
            // Adding a text means adding both its ResourceIds member and a property like this one.
            // Until both exist, the text is not reachable through ResourceHelper.
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_SubTitle01);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_46_0_SubTitle02.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_SubTitle02
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_SubTitle02);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_46_0_SubTitle03.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_SubTitle03
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_SubTitle03);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_46_0_SubTitle04.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_SubTitle04
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_SubTitle04);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_46_0_SubTitle05.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_SubTitle05
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_SubTitle05);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_46_0_SubTitle06.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_SubTitle06
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_SubTitle06);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_46_0_SubTitle07.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_SubTitle07
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_SubTitle07);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_46_0_SubTitle08.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_SubTitle08
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_SubTitle08);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_46_0_SubTitle09.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_SubTitle09
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_SubTitle09);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_46_0_Table1_R1_C1.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table1_R1_C1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table1_R1_C1);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_46_0_Table1_R1_C2.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table1_R1_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table1_R1_C2);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_46_0_Table1_R2_C1.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table1_R2_C1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table1_R2_C1);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_46_0_Table1_R2_C2.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table1_R2_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table1_R2_C2);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_46_0_Table1_R3_C1.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table1_R3_C1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table1_R3_C1);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_46_0_Table1_R3_C2.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table1_R3_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table1_R3_C2);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_46_0_Table1_R4_C1.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table1_R4_C1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table1_R4_C1);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_46_0_Table1_R4_C2.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table1_R4_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table1_R4_C2);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_46_0_Table1_R5_C1.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table1_R5_C1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table1_R5_C1);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_46_0_Table1_R5_C2.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table1_R5_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table1_R5_C2);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_46_0_Table1_R6_C1.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table1_R6_C1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table1_R6_C1);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_46_0_Table1_R6_C2.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table1_R6_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table1_R6_C2);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_46_0_Table1_R7_C1.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table1_R7_C1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table1_R7_C1);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_46_0_Table1_R7_C2.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table1_R7_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table1_R7_C2);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_46_0_Table2_R1_C1.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table2_R1_C1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table2_R1_C1);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_46_0_Table2_R1_C2.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table2_R1_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table2_R1_C2);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_46_0_Table2_R1_C4.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table2_R1_C4
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table2_R1_C4);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_46_0_Table2_R2_C2.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table2_R2_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table2_R2_C2);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_46_0_Table2_R2_C3.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table2_R2_C3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table2_R2_C3);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_46_0_Table2_R2_C4.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table2_R2_C4
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table2_R2_C4);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_46_0_Table2_R2_C5.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table2_R2_C5
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table2_R2_C5);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_46_0_Table2_R3_C1.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table2_R3_C1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table2_R3_C1);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_46_0_Table2_R3_C2.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table2_R3_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table2_R3_C2);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_46_0_Table2_R3_C3.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table2_R3_C3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table2_R3_C3);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_46_0_Table2_R3_C4.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table2_R3_C4
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table2_R3_C4);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_46_0_Table2_R3_C5.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table2_R3_C5
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table2_R3_C5);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_46_0_Table2_R4_C1.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table2_R4_C1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table2_R4_C1);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_46_0_Table2_R4_C2.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table2_R4_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table2_R4_C2);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_46_0_Table2_R4_C3.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table2_R4_C3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table2_R4_C3);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_46_0_Table2_R4_C4.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table2_R4_C4
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table2_R4_C4);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_46_0_Table2_R4_C5.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table2_R4_C5
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table2_R4_C5);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_46_0_Table2_R5_C1.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table2_R5_C1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table2_R5_C1);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_46_0_Table2_R5_C2.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table2_R5_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table2_R5_C2);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_46_0_Table2_R5_C3.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table2_R5_C3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table2_R5_C3);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_46_0_Table2_R5_C4.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table2_R5_C4
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table2_R5_C4);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_46_0_Table2_R5_C5.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table2_R5_C5
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table2_R5_C5);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_46_0_Table3_R1_C3.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table3_R1_C3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table3_R1_C3);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_46_0_Table3_R2_C3.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table3_R2_C3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table3_R2_C3);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_46_0_Table4_R1_C3.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table4_R1_C3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table4_R1_C3);
            }
        }
        
        /// <summary>
        /// Gets the value of the resource cl0FunctionBlockHelp_46_0_Table4_R2_C3.
        /// </summary>
        public static string cl0FunctionBlockHelp_46_0_Table4_R2_C3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_46_0_Table4_R2_C3);
            }
        }
    }
}
