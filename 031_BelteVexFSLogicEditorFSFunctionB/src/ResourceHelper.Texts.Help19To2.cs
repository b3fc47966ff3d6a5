/*
 * Exposes 139 strings as read-only static properties of ResourceHelper. Each getter passes one
 * identifier from ResourceHelper.ResourceIds to ResourcePackage.GetString and returns that call's
 * result unchanged. There are no fields, so no state is kept and every read of a property repeats
 * the lookup. No property depends on another, and none needs calls in any particular order. Each
 * property has exactly the name of the identifier it passes, and the properties fall into four
 * name groups listed in ordinal order.
 */
namespace BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources {
    using Dorreren.ResourceManagement;
    using System.Diagnostics.CodeAnalysis;
    
    
    public static partial class ResourceHelper {
        
        /// <summary>
        /// Reading this property is the whole data path: the getter forwards
        /// ResourceIds.cl0FunctionBlockHelp_19_11_Text27 to ResourcePackage.GetString and hands its
        /// result back. It adds no null check, trimming or fallback, so whatever GetString returns
        /// for a missing or empty entry reaches the caller as is. In this class the 19_11 group
        /// starts at Text27 and runs through Text32, then Title01.
        /// </summary>
        public static string cl0FunctionBlockHelp_19_11_Text27 {
            get {
                // ResourceIds is reached through ResourceHelper, so it is a member of this same
                // static class. The member named here must exist with exactly this name, or the
                // class does not compile.
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_11_Text27);
            }
        }
        
        /// <summary>
        /// Text28 follows Text27 because the names are kept in ordinal order. The leading zero in
        /// two-digit numbers elsewhere (Text01 to Text09) keeps ordinal and numeric order the same;
        /// without it, 'Text10' would sort before 'Text9', because '1' comes before '9'.
        /// </summary>
        public static string cl0FunctionBlockHelp_19_11_Text28 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_11_Text28);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_11_Text29 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_11_Text29);
            }
        }
        
        /// <summary>
        /// The property is public static, so callers bind to its name at compile time. Renaming it,
        /// or renaming the matching ResourceIds member, breaks every caller at build time rather
        /// than at run time.
        /// </summary>
        public static string cl0FunctionBlockHelp_19_11_Text30 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_11_Text30);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_11_Text31 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_11_Text31);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_11_Text32 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_11_Text32);
            }
        }
        
        /// <summary>
        /// Title01 closes the 19_11 group even though it is the group's only title. In ordinal
        /// order 'Text' sorts before 'Title' because 'e' comes before 'i', so every Title property
        /// here follows the Text properties of its group. This group has seven properties in this
        /// class: Text27 to Text32 and this one.
        /// </summary>
        public static string cl0FunctionBlockHelp_19_11_Title01 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_11_Title01);
            }
        }
        
        /// <summary>
        /// The 19_21 group begins here and holds 47 properties: SubTitle01 to SubTitle05, eight
        /// Table1 cells, Text01 to Text33 and Title01. SubTitle entries come first because 'S'
        /// sorts before 'T' in ordinal comparison. Like every other group, this one is contiguous,
        /// so all of its properties sit between this line and its Title01.
        /// </summary>
        public static string cl0FunctionBlockHelp_19_21_SubTitle01 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_21_SubTitle01);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_21_SubTitle02 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_21_SubTitle02);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_21_SubTitle03 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_21_SubTitle03);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_21_SubTitle04 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_21_SubTitle04);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_21_SubTitle05 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_21_SubTitle05);
            }
        }
        
        /// <summary>
        /// The Table1 properties of this group form a grid of R1 to R4 by C1 and C2, eight entries
        /// in all. They are listed row by row, so both C values of one R value appear before the
        /// next R. Adding a cell means adding a ResourceIds member and a property with the same
        /// suffix, placed where it keeps that order.
        /// </summary>
        public static string cl0FunctionBlockHelp_19_21_Table1_R1_C1 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_21_Table1_R1_C1);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_21_Table1_R1_C2 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_21_Table1_R1_C2);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_21_Table1_R2_C1 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_21_Table1_R2_C1);
            }
        }
        
        /// <summary>
        /// Table1_R2_C2 closes the second row. The getter's only input is the constant identifier
        /// it names, so this property returns different strings only if GetString itself does so
        /// for that same identifier.
        /// </summary>
        public static string cl0FunctionBlockHelp_19_21_Table1_R2_C2 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_21_Table1_R2_C2);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_21_Table1_R3_C1 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_21_Table1_R3_C1);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_21_Table1_R3_C2 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_21_Table1_R3_C2);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_21_Table1_R4_C1 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_21_Table1_R4_C1);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_21_Table1_R4_C2 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_21_Table1_R4_C2);
            }
        }
        
        /// <summary>
        /// Text01 to Text33 follow the table cells because 'Ta' sorts before 'Te'. Like every
        /// property here, Text01 does no work beyond the single GetString call, so its cost and its
        /// behaviour on a bad identifier are exactly those of ResourcePackage.GetString.
        /// </summary>
        public static string cl0FunctionBlockHelp_19_21_Text01 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_21_Text01);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_21_Text02 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_21_Text02);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_21_Text03 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_21_Text03);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_21_Text04 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_21_Text04);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_21_Text05 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_21_Text05);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_21_Text06 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_21_Text06);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_21_Text07 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_21_Text07);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_21_Text08 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_21_Text08);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_21_Text09 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_21_Text09);
            }
        }
        
        /// <summary>
        /// Each read of a property such as Text10 calls GetString again, since this class stores no
        /// value. Code that uses the same string many times in a loop can read it once into a
        /// local.
        /// </summary>
        public static string cl0FunctionBlockHelp_19_21_Text10 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_21_Text10);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_21_Text11 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_21_Text11);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_21_Text12 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_21_Text12);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_21_Text13 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_21_Text13);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_21_Text14 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_21_Text14);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_21_Text15 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_21_Text15);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_21_Text16 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_21_Text16);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_21_Text17 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_21_Text17);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_21_Text18 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_21_Text18);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_21_Text19 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_21_Text19);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_21_Text20 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_21_Text20);
            }
        }
        
        /// <summary>
        /// Each getter is a single return statement with no branching. No property skips the lookup
        /// or substitutes a default, so the only outcomes are GetString's return value or whatever
        /// GetString throws.
        /// </summary>
        public static string cl0FunctionBlockHelp_19_21_Text21 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_21_Text21);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_21_Text22 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_21_Text22);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_21_Text23 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_21_Text23);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_21_Text24 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_21_Text24);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_21_Text25 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_21_Text25);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_21_Text26 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_21_Text26);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_21_Text27 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_21_Text27);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_21_Text28 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_21_Text28);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_21_Text29 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_21_Text29);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_21_Text30 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_21_Text30);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_21_Text31 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_21_Text31);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_21_Text32 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_21_Text32);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_21_Text33 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_21_Text33);
            }
        }
        
        /// <summary>
        /// Title01 ends the 19_21 group, and the next property opens 19_31. A property name and its
        /// identifier differ only by the ResourceHelper.ResourceIds qualifier, so a search for the
        /// suffix finds both places that must change together.
        /// </summary>
        public static string cl0FunctionBlockHelp_19_21_Title01 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_21_Title01);
            }
        }
        
        /// <summary>
        /// The 19_31 group holds 49 properties in this class: SubTitle01 to SubTitle06, four Table1
        /// cells, Text01 to Text38 and Title01. It comes after 19_21 because the fourth character
        /// is '3' here and '2' there, and '2' sorts first.
        /// </summary>
        public static string cl0FunctionBlockHelp_19_31_SubTitle01 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_31_SubTitle01);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_31_SubTitle02 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_31_SubTitle02);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_31_SubTitle03 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_31_SubTitle03);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_31_SubTitle04 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_31_SubTitle04);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_31_SubTitle05 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_31_SubTitle05);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_31_SubTitle06 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_31_SubTitle06);
            }
        }
        
        /// <summary>
        /// This Table1 is two rows by two columns, R1 and R2 by C1 and C2, so it has four
        /// properties. The name Table1 is reused in other groups, and only the group part of the
        /// name keeps these identifiers apart.
        /// </summary>
        public static string cl0FunctionBlockHelp_19_31_Table1_R1_C1 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_31_Table1_R1_C1);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_31_Table1_R1_C2 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_31_Table1_R1_C2);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_31_Table1_R2_C1 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_31_Table1_R2_C1);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_31_Table1_R2_C2 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_31_Table1_R2_C2);
            }
        }
        
        /// <summary>
        /// Text01 of 19_31 has the same suffix as Text01 of 19_21, and only the group part of the
        /// name tells the two properties and their identifiers apart. Copying a property from one
        /// group to another must therefore change that part in both the property name and the
        /// identifier it passes.
        /// </summary>
        public static string cl0FunctionBlockHelp_19_31_Text01 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_31_Text01);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_31_Text02 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_31_Text02);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_31_Text03 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_31_Text03);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_31_Text04 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_31_Text04);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_31_Text05 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_31_Text05);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_31_Text06 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_31_Text06);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_31_Text07 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_31_Text07);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_31_Text08 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_31_Text08);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_31_Text09 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_31_Text09);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_31_Text10 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_31_Text10);
            }
        }
        
        /// <summary>
        /// No getter in this class takes arguments or reads another property, so all 139 properties
        /// are independent. Any of them may be read first, read alone or never read.
        /// </summary>
        public static string cl0FunctionBlockHelp_19_31_Text11 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_31_Text11);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_31_Text12 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_31_Text12);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_31_Text13 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_31_Text13);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_31_Text14 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_31_Text14);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_31_Text15 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_31_Text15);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_31_Text16 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_31_Text16);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_31_Text17 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_31_Text17);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_31_Text18 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_31_Text18);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_31_Text19 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_31_Text19);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_31_Text20 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_31_Text20);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_31_Text21 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_31_Text21);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_31_Text22 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_31_Text22);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_31_Text23 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_31_Text23);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_31_Text24 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_31_Text24);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_31_Text25 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_31_Text25);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_31_Text26 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_31_Text26);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_31_Text27 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_31_Text27);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_31_Text28 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_31_Text28);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_31_Text29 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_31_Text29);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_31_Text30 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_31_Text30);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_31_Text31 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_31_Text31);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_31_Text32 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_31_Text32);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_31_Text33 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_31_Text33);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_31_Text34 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_31_Text34);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_31_Text35 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_31_Text35);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_31_Text36 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_31_Text36);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_31_Text37 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_31_Text37);
            }
        }
        
        /// <summary>
        /// Text38 is the last text entry of the 19_31 group in this class. Title01 follows it for
        /// the same ordinal reason as in the other groups.
        /// </summary>
        public static string cl0FunctionBlockHelp_19_31_Text38 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_31_Text38);
            }
        }
        
        public static string cl0FunctionBlockHelp_19_31_Title01 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_19_31_Title01);
            }
        }
        
        /// <summary>
        /// The 2_0 group follows all the 19_ groups even though 2 is smaller than 19 as a number.
        /// Names are compared character by character, and '1' sorts before '2', so '19_31' comes
        /// before '2_0'. This group holds 36 properties here: SubTitle01 to SubTitle07 and four
        /// tables, with no Text or Title entries.
        /// </summary>
        public static string cl0FunctionBlockHelp_2_0_SubTitle01 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_2_0_SubTitle01);
            }
        }
        
        public static string cl0FunctionBlockHelp_2_0_SubTitle02 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_2_0_SubTitle02);
            }
        }
        
        public static string cl0FunctionBlockHelp_2_0_SubTitle03 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_2_0_SubTitle03);
            }
        }
        
        public static string cl0FunctionBlockHelp_2_0_SubTitle04 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_2_0_SubTitle04);
            }
        }
        
        public static string cl0FunctionBlockHelp_2_0_SubTitle05 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_2_0_SubTitle05);
            }
        }
        
        public static string cl0FunctionBlockHelp_2_0_SubTitle06 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_2_0_SubTitle06);
            }
        }
        
        public static string cl0FunctionBlockHelp_2_0_SubTitle07 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_2_0_SubTitle07);
            }
        }
        
        /// <summary>
        /// Table1 of 2_0 is a grid of R1 to R4 by C1 to C3, twelve properties listed row by row. It
        /// has one column more than the Table1 grids of 19_21 and 19_31.
        /// </summary>
        public static string cl0FunctionBlockHelp_2_0_Table1_R1_C1 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_2_0_Table1_R1_C1);
            }
        }
        
        public static string cl0FunctionBlockHelp_2_0_Table1_R1_C2 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_2_0_Table1_R1_C2);
            }
        }
        
        public static string cl0FunctionBlockHelp_2_0_Table1_R1_C3 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_2_0_Table1_R1_C3);
            }
        }
        
        public static string cl0FunctionBlockHelp_2_0_Table1_R2_C1 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_2_0_Table1_R2_C1);
            }
        }
        
        public static string cl0FunctionBlockHelp_2_0_Table1_R2_C2 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_2_0_Table1_R2_C2);
            }
        }
        
        /// <summary>
        /// R2_C3 ends the second row of this three-column grid. Every row of this Table1 has
        /// exactly C1, C2 and C3, so four rows times three columns gives the twelve cells listed.
        /// </summary>
        public static string cl0FunctionBlockHelp_2_0_Table1_R2_C3 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_2_0_Table1_R2_C3);
            }
        }
        
        public static string cl0FunctionBlockHelp_2_0_Table1_R3_C1 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_2_0_Table1_R3_C1);
            }
        }
        
        public static string cl0FunctionBlockHelp_2_0_Table1_R3_C2 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_2_0_Table1_R3_C2);
            }
        }
        
        public static string cl0FunctionBlockHelp_2_0_Table1_R3_C3 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_2_0_Table1_R3_C3);
            }
        }
        
        public static string cl0FunctionBlockHelp_2_0_Table1_R4_C1 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_2_0_Table1_R4_C1);
            }
        }
        
        public static string cl0FunctionBlockHelp_2_0_Table1_R4_C2 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_2_0_Table1_R4_C2);
            }
        }
        
        public static string cl0FunctionBlockHelp_2_0_Table1_R4_C3 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_2_0_Table1_R4_C3);
            }
        }
        
        /// <summary>
        /// Table2 has a single row, R1, with C1 to C3, so these three properties are all of its
        /// cells in this class.
        /// </summary>
        public static string cl0FunctionBlockHelp_2_0_Table2_R1_C1 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_2_0_Table2_R1_C1);
            }
        }
        
        public static string cl0FunctionBlockHelp_2_0_Table2_R1_C2 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_2_0_Table2_R1_C2);
            }
        }
        
        public static string cl0FunctionBlockHelp_2_0_Table2_R1_C3 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_2_0_Table2_R1_C3);
            }
        }
        
        /// <summary>
        /// Table3 has one row with nine cells, C1 to C9. The column numbers have no leading zero,
        /// so ordinal order stays correct only while they are single digits: a C10 would sort
        /// between C1 and C2.
        /// </summary>
        public static string cl0FunctionBlockHelp_2_0_Table3_R1_C1 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_2_0_Table3_R1_C1);
            }
        }
        
        public static string cl0FunctionBlockHelp_2_0_Table3_R1_C2 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_2_0_Table3_R1_C2);
            }
        }
        
        public static string cl0FunctionBlockHelp_2_0_Table3_R1_C3 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_2_0_Table3_R1_C3);
            }
        }
        
        public static string cl0FunctionBlockHelp_2_0_Table3_R1_C4 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_2_0_Table3_R1_C4);
            }
        }
        
        public static string cl0FunctionBlockHelp_2_0_Table3_R1_C5 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_2_0_Table3_R1_C5);
            }
        }
        
        public static string cl0FunctionBlockHelp_2_0_Table3_R1_C6 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_2_0_Table3_R1_C6);
            }
        }
        
        public static string cl0FunctionBlockHelp_2_0_Table3_R1_C7 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_2_0_Table3_R1_C7);
            }
        }
        
        public static string cl0FunctionBlockHelp_2_0_Table3_R1_C8 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_2_0_Table3_R1_C8);
            }
        }
        
        public static string cl0FunctionBlockHelp_2_0_Table3_R1_C9 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_2_0_Table3_R1_C9);
            }
        }
        
        /// <summary>
        /// Table4 has one row with five cells, C1 to C5. It is the last table of the 2_0 group, and
        /// this declaration of the class ends with it.
        /// </summary>
        public static string cl0FunctionBlockHelp_2_0_Table4_R1_C1 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_2_0_Table4_R1_C1);
            }
        }
        
        public static string cl0FunctionBlockHelp_2_0_Table4_R1_C2 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_2_0_Table4_R1_C2);
            }
        }
        
        public static string cl0FunctionBlockHelp_2_0_Table4_R1_C3 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_2_0_Table4_R1_C3);
            }
        }
        
        public static string cl0FunctionBlockHelp_2_0_Table4_R1_C4 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_2_0_Table4_R1_C4);
            }
        }
        
        /// <summary>
        /// Table4_R1_C5 is the last property and, like the others, a one-line forward to GetString.
        /// A new property added here should keep names in ordinal order, so that each group and
        /// each table stays contiguous.
        /// </summary>
        public static string cl0FunctionBlockHelp_2_0_Table4_R1_C5 {
            get {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_2_0_Table4_R1_C5);
            }
        }
    }
}
