namespace BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources
{
    /// <summary>
    /// A class representing the resources of the project.
    /// </summary>
    public static partial class ResourceHelper
    {
        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_SubTitle08.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_SubTitle08
        {
            // The value is fetched again on every read, because the getter holds no field of its
            // own. A caller that needs the same text several times can keep the returned string
            // rather than reading the property again.
            get
            {
                // The property name and the ResourceIds member it passes must stay spelled the
                // same. The getter is the only place where the two are tied, and the compiler does
                // not check that they match. If the ResourceIds member is renamed alone, this line
                // stops compiling. If it is pointed at a different member, this property quietly
                // returns another entry's text.
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_SubTitle08);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_SubTitle09.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_SubTitle09
        {
            // Numbers in these names are padded to two digits, so SubTitle09 sorts before
            // SubTitle10. An alphabetical listing then matches the numeric one, and any new entry
            // should keep the padding to preserve that.
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_SubTitle09);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_SubTitle10.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_SubTitle10
        {
            get
            {
                // SubTitle10 comes right after SubTitle09 in the same padded sequence. Inserting
                // an entry between them means a new number at the end, not a renumbering, because
                // renumbering changes existing property names that callers compile against.
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_SubTitle10);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_SubTitle11.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_SubTitle11
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_SubTitle11);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_SubTitle12.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_SubTitle12
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_SubTitle12);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_SubTitle13.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_SubTitle13
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_SubTitle13);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_SubTitle14.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_SubTitle14
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_SubTitle14);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_SubTitle15.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_SubTitle15
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_SubTitle15);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_SubTitle16.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_SubTitle16
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_SubTitle16);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_SubTitle17.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_SubTitle17
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_SubTitle17);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_SubTitle18.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_SubTitle18
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_SubTitle18);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_SubTitle19.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_SubTitle19
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_SubTitle19);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Table1_R1_C1.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Table1_R1_C1
        {
            get
            {
                // The Table1 entries for 23_0 come in pairs, C1 and C2, for R1 through R6, twelve
                // properties in all. A new R entry needs both its C1 and C2 accessors, or callers
                // that read both for each R value will have one that does not compile.
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Table1_R1_C1);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Table1_R1_C2.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Table1_R1_C2
        {
            // This is the C2 partner of the C1 property above. Both ask the package for their text
            // separately, so reading a pair makes two calls to GetString.
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Table1_R1_C2);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Table1_R2_C1.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Table1_R2_C1
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Table1_R2_C1);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Table1_R2_C2.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Table1_R2_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Table1_R2_C2);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Table1_R3_C1.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Table1_R3_C1
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Table1_R3_C1);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Table1_R3_C2.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Table1_R3_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Table1_R3_C2);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Table1_R4_C1.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Table1_R4_C1
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Table1_R4_C1);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Table1_R4_C2.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Table1_R4_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Table1_R4_C2);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Table1_R5_C1.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Table1_R5_C1
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Table1_R5_C1);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Table1_R5_C2.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Table1_R5_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Table1_R5_C2);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Table1_R6_C1.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Table1_R6_C1
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Table1_R6_C1);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Table1_R6_C2.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Table1_R6_C2
        {
            get
            {
                // R6 is the last Table1 index declared for 23_0 in this class. A caller looping
                // over R values for this block must stop at 6. For 24_0 the count is 8, so the two
                // blocks cannot share one fixed bound.
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Table1_R6_C2);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text01.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text01
        {
            get
            {
                // The Text entries for 23_0 run from Text01 to Text60 with no gaps, sixty
                // accessors. A caller that builds the sequence in order can rely on every number
                // in that range having a property here.
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text01);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text02.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text02
        {
            get
            {
                // Like every accessor in this class, this one only forwards to
                // ResourcePackage.GetString. Whatever that method does for a key with no text is
                // passed straight to the caller unchanged.
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text02);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text03.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text03
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text03);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text04.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text04
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text04);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text05.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text05
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text05);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text06.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text06
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text06);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text07.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text07
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text07);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text08.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text08
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text08);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text09.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text09
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text09);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text10.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text10
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text10);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text11.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text11
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text11);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text12.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text12
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text12);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text13.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text13
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text13);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text14.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text14
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text14);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text15.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text15
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text15);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text16.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text16
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text16);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text17.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text17
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text17);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text18.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text18
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text18);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text19.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text19
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text19);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text20.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text20
        {
            get
            {
                // Text20 sits in the middle of the sixty-entry run. Removing any single entry
                // leaves a gap that ordered readers of Text01 to Text60 would hit as a compile
                // error rather than at run time.
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text20);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text21.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text21
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text21);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text22.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text22
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text22);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text23.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text23
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text23);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text24.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text24
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text24);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text25.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text25
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text25);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text26.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text26
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text26);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text27.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text27
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text27);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text28.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text28
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text28);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text29.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text29
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text29);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text30.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text30
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text30);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text31.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text31
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text31);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text32.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text32
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text32);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text33.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text33
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text33);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text34.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text34
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text34);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text35.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text35
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text35);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text36.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text36
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text36);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text37.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text37
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text37);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text38.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text38
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text38);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text39.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text39
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text39);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text40.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text40
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text40);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text41.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text41
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text41);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text42.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text42
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text42);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text43.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text43
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text43);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text44.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text44
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text44);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text45.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text45
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text45);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text46.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text46
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text46);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text47.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text47
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text47);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text48.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text48
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text48);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text49.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text49
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text49);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text50.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text50
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text50);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text51.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text51
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text51);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text52.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text52
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text52);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text53.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text53
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text53);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text54.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text54
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text54);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text55.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text55
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text55);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text56.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text56
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text56);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text57.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text57
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text57);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text58.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text58
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text58);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text59.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text59
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text59);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Text60.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Text60
        {
            get
            {
                // Text60 is the highest Text number for 23_0. A new paragraph for this block would
                // become Text61, keeping the two-digit padding up to 99.
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Text60);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_23_0_Title01.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_23_0_Title01
        {
            get
            {
                // Title01 is the only Title entry for 23_0 here, so callers that show one heading
                // per block read this single property. It closes the 23_0 group; everything after
                // it belongs to 24_0.
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_23_0_Title01);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_SubTitle01.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_SubTitle01
        {
            get
            {
                // The 24_0 group starts here, laid out in the same order as 23_0: SubTitle, then
                // Table1, then Text. Its SubTitle entries run from 01 to 20 without gaps.
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_SubTitle01);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_SubTitle02.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_SubTitle02
        {
            get
            {
                // The same padding rule as in the 23_0 group applies, so SubTitle02 sorts ahead of
                // SubTitle10 and SubTitle20.
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_SubTitle02);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_SubTitle03.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_SubTitle03
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_SubTitle03);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_SubTitle04.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_SubTitle04
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_SubTitle04);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_SubTitle05.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_SubTitle05
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_SubTitle05);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_SubTitle06.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_SubTitle06
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_SubTitle06);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_SubTitle07.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_SubTitle07
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_SubTitle07);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_SubTitle08.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_SubTitle08
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_SubTitle08);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_SubTitle09.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_SubTitle09
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_SubTitle09);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_SubTitle10.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_SubTitle10
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_SubTitle10);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_SubTitle11.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_SubTitle11
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_SubTitle11);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_SubTitle12.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_SubTitle12
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_SubTitle12);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_SubTitle13.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_SubTitle13
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_SubTitle13);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_SubTitle14.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_SubTitle14
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_SubTitle14);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_SubTitle15.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_SubTitle15
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_SubTitle15);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_SubTitle16.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_SubTitle16
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_SubTitle16);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_SubTitle17.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_SubTitle17
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_SubTitle17);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_SubTitle18.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_SubTitle18
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_SubTitle18);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_SubTitle19.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_SubTitle19
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_SubTitle19);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_SubTitle20.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_SubTitle20
        {
            get
            {
                // SubTitle20 is the last SubTitle for 24_0 in this class. That is one more number
                // than the highest 23_0 SubTitle here, so code that treats the two blocks alike
                // must not assume equal counts.
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_SubTitle20);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_Table1_R1_C1.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_Table1_R1_C1
        {
            get
            {
                // The Table1 entries for 24_0 follow the same C1 and C2 pairing as 23_0 but run
                // from R1 to R8, sixteen properties. Keeping the pairing complete matters for the
                // same reason as in the 23_0 table.
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_Table1_R1_C1);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_Table1_R1_C2.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_Table1_R1_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_Table1_R1_C2);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_Table1_R2_C1.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_Table1_R2_C1
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_Table1_R2_C1);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_Table1_R2_C2.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_Table1_R2_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_Table1_R2_C2);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_Table1_R3_C1.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_Table1_R3_C1
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_Table1_R3_C1);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_Table1_R3_C2.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_Table1_R3_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_Table1_R3_C2);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_Table1_R4_C1.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_Table1_R4_C1
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_Table1_R4_C1);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_Table1_R4_C2.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_Table1_R4_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_Table1_R4_C2);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_Table1_R5_C1.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_Table1_R5_C1
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_Table1_R5_C1);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_Table1_R5_C2.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_Table1_R5_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_Table1_R5_C2);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_Table1_R6_C1.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_Table1_R6_C1
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_Table1_R6_C1);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_Table1_R6_C2.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_Table1_R6_C2
        {
            get
            {
                // R6 is where the 23_0 table ends. For 24_0 it is followed by R7 and R8, so a
                // bound copied from the 23_0 table would skip the last two pairs here.
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_Table1_R6_C2);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_Table1_R7_C1.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_Table1_R7_C1
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_Table1_R7_C1);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_Table1_R7_C2.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_Table1_R7_C2
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_Table1_R7_C2);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_Table1_R8_C1.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_Table1_R8_C1
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_Table1_R8_C1);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_Table1_R8_C2.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_Table1_R8_C2
        {
            get
            {
                // R8 with C2 is the last table accessor for 24_0. A new R9 entry needs both C1 and
                // C2 to keep each index complete.
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_Table1_R8_C2);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_Text01.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_Text01
        {
            get
            {
                // The Text entries for 24_0 run from Text01 to Text18 in this class. That is a
                // different count from the sixty under 23_0, so any shared loop over Text numbers
                // has to take its upper bound per block.
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_Text01);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_Text02.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_Text02
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_Text02);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_Text03.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_Text03
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_Text03);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_Text04.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_Text04
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_Text04);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_Text05.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_Text05
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_Text05);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_Text06.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_Text06
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_Text06);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_Text07.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_Text07
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_Text07);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_Text08.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_Text08
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_Text08);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_Text09.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_Text09
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_Text09);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_Text10.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_Text10
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_Text10);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_Text11.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_Text11
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_Text11);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_Text12.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_Text12
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_Text12);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_Text13.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_Text13
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_Text13);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_Text14.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_Text14
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_Text14);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_Text15.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_Text15
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_Text15);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_Text16.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_Text16
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_Text16);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_Text17.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_Text17
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_Text17);
            }
        }

        /// <summary>
        /// Gets the value of resource ID cl0FunctionBlockHelp_24_0_Text18.
        /// </summary>
        /// <returns>the resource string</returns>
        public static string cl0FunctionBlockHelp_24_0_Text18
        {
            get
            {
                // Text18 is the last accessor in this declaration. Because the class is declared
                // partial, more ResourceHelper members may be declared in other partial
                // declarations of the same class without changing this one.
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_24_0_Text18);
            }
        }
    }
}
