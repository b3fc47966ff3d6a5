/*
 * Exposes static read-only string properties whose getters each return a literal spelled exactly
 * like the property's own name. Callers can therefore name a key as a member the compiler checks,
 * instead of typing a bare string. The keys fall into four groups by their number segment (34_0,
 * 38_0, 4_0 and 40_0), and within a group by kind: Text, Title, SubTitle and table cells addressed
 * as Table{n}_R{row}_C{col}. No state is held and no call order is needed, because every getter
 * stands alone and returns the same literal on each call. As one part of a partial nested static
 * class, these members share one name space with every other part of ResourceIds, so a property
 * name declared twice across the parts fails to compile.
 */
namespace BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources
{
   /// <summary>
   /// Provides the IDs for all the resources
   /// </summary>
   public static partial class ResourceHelper
   {
      /// <summary>
      /// Merged ID list of all resources.
      /// </summary>
      public static partial class ResourceIds
      {
         /// <summary>
         /// The getter's literal equals the property name character for character, and every member
         /// below keeps that rule. Changing only the literal would give callers a key that no
         /// longer matches the name they wrote. Renaming only the property breaks compilation at
         /// every reference but leaves the returned key unchanged.
         /// </summary>
         public static string cl0FunctionBlockHelp_34_0_Text01
         {
            // Only a get accessor is declared, so assigning to the property is a compile error and
            // the key cannot be replaced at run time.
            get
            {
               // A C# string literal is interned, so every call hands back the same string
               // instance with no allocation and no computation.
               return "cl0FunctionBlockHelp_34_0_Text01";
            }
         }

         /// <summary>
         /// Text02 has the same shape as Text01, with the numeric suffix one higher; the 34_0 Text
         /// keys continue this way without gaps.
         /// </summary>
         public static string cl0FunctionBlockHelp_34_0_Text02
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text02";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text03
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text03";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text04
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text04";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text05
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text05";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text06
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text06";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text07
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text07";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text08
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text08";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text09
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text09";
            }
         }

         /// <summary>
         /// The two-digit zero padding puts Text09 before Text10 in plain text order as well as in
         /// number order, and this holds up to 99.
         /// </summary>
         public static string cl0FunctionBlockHelp_34_0_Text10
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text10";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text11
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text11";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text12
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text12";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text13
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text13";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text14
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text14";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text15
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text15";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text16
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text16";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text17
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text17";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text18
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text18";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text19
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text19";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text20
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text20";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text21
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text21";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text22
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text22";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text23
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text23";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text24
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text24";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text25
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text25";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text26
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text26";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text27
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text27";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text28
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text28";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text29
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text29";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text30
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text30";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text31
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text31";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text32
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text32";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text33
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text33";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text34
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text34";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text35
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text35";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text36
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text36";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text37
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text37";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text38
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text38";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text39
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text39";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text40
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text40";
            }
         }

         /// <summary>
         /// Text41 onward continue the unbroken 34_0 sequence; inserting a key between existing
         /// numbers would require renumbering both the name and the literal of every later member
         /// to keep the pattern.
         /// </summary>
         public static string cl0FunctionBlockHelp_34_0_Text41
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text41";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text42
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text42";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text43
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text43";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text44
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text44";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text45
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text45";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text46
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text46";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text47
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text47";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text48
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text48";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text49
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text49";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text50
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text50";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text51
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text51";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text52
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text52";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text53
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text53";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text54
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text54";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text55
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text55";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text56
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text56";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text57
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text57";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text58
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text58";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text59
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text59";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text60
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text60";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text61
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text61";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text62
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text62";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text63
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text63";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text64
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text64";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text65
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text65";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text66
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text66";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text67
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text67";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text68
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text68";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text69
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text69";
            }
         }

         /// <summary>
         /// Text72 is the last 34_0 Text key here, giving 72 Text keys for this group alongside a
         /// single Title and no SubTitle or table keys.
         /// </summary>
         public static string cl0FunctionBlockHelp_34_0_Text70
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text70";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text71
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text71";
            }
         }

         public static string cl0FunctionBlockHelp_34_0_Text72
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Text72";
            }
         }

         /// <summary>
         /// The 34_0 title key comes after all its Text keys because the members are grouped by
         /// name as text, with "Title" following "Text"; position in the class has no effect on
         /// behavior.
         /// </summary>
         public static string cl0FunctionBlockHelp_34_0_Title01
         {
            get
            {
               return "cl0FunctionBlockHelp_34_0_Title01";
            }
         }

         /// <summary>
         /// The 38_0 group begins here with five SubTitle keys, numbered 01 to 05.
         /// </summary>
         public static string cl0FunctionBlockHelp_38_0_SubTitle01
         {
            get
            {
               return "cl0FunctionBlockHelp_38_0_SubTitle01";
            }
         }

         public static string cl0FunctionBlockHelp_38_0_SubTitle02
         {
            get
            {
               return "cl0FunctionBlockHelp_38_0_SubTitle02";
            }
         }

         public static string cl0FunctionBlockHelp_38_0_SubTitle03
         {
            get
            {
               return "cl0FunctionBlockHelp_38_0_SubTitle03";
            }
         }

         public static string cl0FunctionBlockHelp_38_0_SubTitle04
         {
            get
            {
               return "cl0FunctionBlockHelp_38_0_SubTitle04";
            }
         }

         public static string cl0FunctionBlockHelp_38_0_SubTitle05
         {
            get
            {
               return "cl0FunctionBlockHelp_38_0_SubTitle05";
            }
         }

         /// <summary>
         /// Table cell keys are addressed by row then column, so R1_C1 is row 1, column 1. Rows 1
         /// to 3 of 38_0 Table1 have both C1 and C2, but rows 4 and 5 have only C1.
         /// </summary>
         public static string cl0FunctionBlockHelp_38_0_Table1_R1_C1
         {
            get
            {
               return "cl0FunctionBlockHelp_38_0_Table1_R1_C1";
            }
         }

         public static string cl0FunctionBlockHelp_38_0_Table1_R1_C2
         {
            get
            {
               return "cl0FunctionBlockHelp_38_0_Table1_R1_C2";
            }
         }

         public static string cl0FunctionBlockHelp_38_0_Table1_R2_C1
         {
            get
            {
               return "cl0FunctionBlockHelp_38_0_Table1_R2_C1";
            }
         }

         public static string cl0FunctionBlockHelp_38_0_Table1_R2_C2
         {
            get
            {
               return "cl0FunctionBlockHelp_38_0_Table1_R2_C2";
            }
         }

         public static string cl0FunctionBlockHelp_38_0_Table1_R3_C1
         {
            get
            {
               return "cl0FunctionBlockHelp_38_0_Table1_R3_C1";
            }
         }

         public static string cl0FunctionBlockHelp_38_0_Table1_R3_C2
         {
            get
            {
               return "cl0FunctionBlockHelp_38_0_Table1_R3_C2";
            }
         }

         /// <summary>
         /// R4 has only its C1 key. There is no R4_C2 member, so a reference to one does not
         /// compile.
         /// </summary>
         public static string cl0FunctionBlockHelp_38_0_Table1_R4_C1
         {
            get
            {
               return "cl0FunctionBlockHelp_38_0_Table1_R4_C1";
            }
         }

         /// <summary>
         /// R5_C1 is the last Table1 key of the 38_0 group, and like R4 it has no C2 counterpart.
         /// </summary>
         public static string cl0FunctionBlockHelp_38_0_Table1_R5_C1
         {
            get
            {
               return "cl0FunctionBlockHelp_38_0_Table1_R5_C1";
            }
         }

         /// <summary>
         /// 38_0 Table2 is shaped differently from Table1: row 1 has six column keys, C1 to C6.
         /// </summary>
         public static string cl0FunctionBlockHelp_38_0_Table2_R1_C1
         {
            get
            {
               return "cl0FunctionBlockHelp_38_0_Table2_R1_C1";
            }
         }

         public static string cl0FunctionBlockHelp_38_0_Table2_R1_C2
         {
            get
            {
               return "cl0FunctionBlockHelp_38_0_Table2_R1_C2";
            }
         }

         public static string cl0FunctionBlockHelp_38_0_Table2_R1_C3
         {
            get
            {
               return "cl0FunctionBlockHelp_38_0_Table2_R1_C3";
            }
         }

         public static string cl0FunctionBlockHelp_38_0_Table2_R1_C4
         {
            get
            {
               return "cl0FunctionBlockHelp_38_0_Table2_R1_C4";
            }
         }

         public static string cl0FunctionBlockHelp_38_0_Table2_R1_C5
         {
            get
            {
               return "cl0FunctionBlockHelp_38_0_Table2_R1_C5";
            }
         }

         public static string cl0FunctionBlockHelp_38_0_Table2_R1_C6
         {
            get
            {
               return "cl0FunctionBlockHelp_38_0_Table2_R1_C6";
            }
         }

         /// <summary>
         /// Rows 2 and 3 of 38_0 Table2 each have a key only for column 3, so R2_C1 or R3_C5, for
         /// example, exist nowhere in this class.
         /// </summary>
         public static string cl0FunctionBlockHelp_38_0_Table2_R2_C3
         {
            get
            {
               return "cl0FunctionBlockHelp_38_0_Table2_R2_C3";
            }
         }

         /// <summary>
         /// R3_C3 closes the 38_0 Table2 keys and is the only key of its row.
         /// </summary>
         public static string cl0FunctionBlockHelp_38_0_Table2_R3_C3
         {
            get
            {
               return "cl0FunctionBlockHelp_38_0_Table2_R3_C3";
            }
         }

         /// <summary>
         /// The 38_0 Text keys run unbroken from 01 to 18.
         /// </summary>
         public static string cl0FunctionBlockHelp_38_0_Text01
         {
            get
            {
               return "cl0FunctionBlockHelp_38_0_Text01";
            }
         }

         public static string cl0FunctionBlockHelp_38_0_Text02
         {
            get
            {
               return "cl0FunctionBlockHelp_38_0_Text02";
            }
         }

         public static string cl0FunctionBlockHelp_38_0_Text03
         {
            get
            {
               return "cl0FunctionBlockHelp_38_0_Text03";
            }
         }

         public static string cl0FunctionBlockHelp_38_0_Text04
         {
            get
            {
               return "cl0FunctionBlockHelp_38_0_Text04";
            }
         }

         public static string cl0FunctionBlockHelp_38_0_Text05
         {
            get
            {
               return "cl0FunctionBlockHelp_38_0_Text05";
            }
         }

         public static string cl0FunctionBlockHelp_38_0_Text06
         {
            get
            {
               return "cl0FunctionBlockHelp_38_0_Text06";
            }
         }

         public static string cl0FunctionBlockHelp_38_0_Text07
         {
            get
            {
               return "cl0FunctionBlockHelp_38_0_Text07";
            }
         }

         public static string cl0FunctionBlockHelp_38_0_Text08
         {
            get
            {
               return "cl0FunctionBlockHelp_38_0_Text08";
            }
         }

         public static string cl0FunctionBlockHelp_38_0_Text09
         {
            get
            {
               return "cl0FunctionBlockHelp_38_0_Text09";
            }
         }

         /// <summary>
         /// Text10 follows Text09 with no gap, in line with the two-digit numbering used
         /// throughout.
         /// </summary>
         public static string cl0FunctionBlockHelp_38_0_Text10
         {
            get
            {
               return "cl0FunctionBlockHelp_38_0_Text10";
            }
         }

         public static string cl0FunctionBlockHelp_38_0_Text11
         {
            get
            {
               return "cl0FunctionBlockHelp_38_0_Text11";
            }
         }

         public static string cl0FunctionBlockHelp_38_0_Text12
         {
            get
            {
               return "cl0FunctionBlockHelp_38_0_Text12";
            }
         }

         public static string cl0FunctionBlockHelp_38_0_Text13
         {
            get
            {
               return "cl0FunctionBlockHelp_38_0_Text13";
            }
         }

         public static string cl0FunctionBlockHelp_38_0_Text14
         {
            get
            {
               return "cl0FunctionBlockHelp_38_0_Text14";
            }
         }

         public static string cl0FunctionBlockHelp_38_0_Text15
         {
            get
            {
               return "cl0FunctionBlockHelp_38_0_Text15";
            }
         }

         public static string cl0FunctionBlockHelp_38_0_Text16
         {
            get
            {
               return "cl0FunctionBlockHelp_38_0_Text16";
            }
         }

         public static string cl0FunctionBlockHelp_38_0_Text17
         {
            get
            {
               return "cl0FunctionBlockHelp_38_0_Text17";
            }
         }

         public static string cl0FunctionBlockHelp_38_0_Text18
         {
            get
            {
               return "cl0FunctionBlockHelp_38_0_Text18";
            }
         }

         /// <summary>
         /// This is the single Title key of the 38_0 group, placed after its Text keys in the same
         /// text order used for 34_0.
         /// </summary>
         public static string cl0FunctionBlockHelp_38_0_Title01
         {
            get
            {
               return "cl0FunctionBlockHelp_38_0_Title01";
            }
         }

         /// <summary>
         /// The 4_0 group sits between 38_0 and 40_0, so the groups are not arranged by numeric
         /// value. Moving a block would change nothing at run time, since every member is looked up
         /// by name.
         /// </summary>
         public static string cl0FunctionBlockHelp_4_0_SubTitle01
         {
            get
            {
               return "cl0FunctionBlockHelp_4_0_SubTitle01";
            }
         }

         public static string cl0FunctionBlockHelp_4_0_SubTitle02
         {
            get
            {
               return "cl0FunctionBlockHelp_4_0_SubTitle02";
            }
         }

         public static string cl0FunctionBlockHelp_4_0_SubTitle03
         {
            get
            {
               return "cl0FunctionBlockHelp_4_0_SubTitle03";
            }
         }

         public static string cl0FunctionBlockHelp_4_0_SubTitle04
         {
            get
            {
               return "cl0FunctionBlockHelp_4_0_SubTitle04";
            }
         }

         /// <summary>
         /// The 4_0 Table1 has one row with three column keys, C1 to C3, and no further rows.
         /// </summary>
         public static string cl0FunctionBlockHelp_4_0_Table1_R1_C1
         {
            get
            {
               return "cl0FunctionBlockHelp_4_0_Table1_R1_C1";
            }
         }

         public static string cl0FunctionBlockHelp_4_0_Table1_R1_C2
         {
            get
            {
               return "cl0FunctionBlockHelp_4_0_Table1_R1_C2";
            }
         }

         /// <summary>
         /// R1_C3 is the widest column key of the 4_0 table; no other row or column exists for it.
         /// </summary>
         public static string cl0FunctionBlockHelp_4_0_Table1_R1_C3
         {
            get
            {
               return "cl0FunctionBlockHelp_4_0_Table1_R1_C3";
            }
         }

         /// <summary>
         /// The 4_0 group has six Text keys, 01 to 06, the fewest of the four groups.
         /// </summary>
         public static string cl0FunctionBlockHelp_4_0_Text01
         {
            get
            {
               return "cl0FunctionBlockHelp_4_0_Text01";
            }
         }

         public static string cl0FunctionBlockHelp_4_0_Text02
         {
            get
            {
               return "cl0FunctionBlockHelp_4_0_Text02";
            }
         }

         public static string cl0FunctionBlockHelp_4_0_Text03
         {
            get
            {
               return "cl0FunctionBlockHelp_4_0_Text03";
            }
         }

         public static string cl0FunctionBlockHelp_4_0_Text04
         {
            get
            {
               return "cl0FunctionBlockHelp_4_0_Text04";
            }
         }

         public static string cl0FunctionBlockHelp_4_0_Text05
         {
            get
            {
               return "cl0FunctionBlockHelp_4_0_Text05";
            }
         }

         public static string cl0FunctionBlockHelp_4_0_Text06
         {
            get
            {
               return "cl0FunctionBlockHelp_4_0_Text06";
            }
         }

         /// <summary>
         /// This is the only Title key of the 4_0 group.
         /// </summary>
         public static string cl0FunctionBlockHelp_4_0_Title01
         {
            get
            {
               return "cl0FunctionBlockHelp_4_0_Title01";
            }
         }

         /// <summary>
         /// The 40_0 group opens with the longest SubTitle run here, 01 to 22, numbered without
         /// gaps.
         /// </summary>
         public static string cl0FunctionBlockHelp_40_0_SubTitle01
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_SubTitle01";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_SubTitle02
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_SubTitle02";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_SubTitle03
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_SubTitle03";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_SubTitle04
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_SubTitle04";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_SubTitle05
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_SubTitle05";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_SubTitle06
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_SubTitle06";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_SubTitle07
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_SubTitle07";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_SubTitle08
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_SubTitle08";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_SubTitle09
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_SubTitle09";
            }
         }

         /// <summary>
         /// SubTitle10 continues the sequence directly after SubTitle09, again relying on the
         /// two-digit padding for text order.
         /// </summary>
         public static string cl0FunctionBlockHelp_40_0_SubTitle10
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_SubTitle10";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_SubTitle11
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_SubTitle11";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_SubTitle12
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_SubTitle12";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_SubTitle13
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_SubTitle13";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_SubTitle14
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_SubTitle14";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_SubTitle15
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_SubTitle15";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_SubTitle16
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_SubTitle16";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_SubTitle17
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_SubTitle17";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_SubTitle18
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_SubTitle18";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_SubTitle19
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_SubTitle19";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_SubTitle20
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_SubTitle20";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_SubTitle21
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_SubTitle21";
            }
         }

         /// <summary>
         /// SubTitle22 is the last 40_0 SubTitle key.
         /// </summary>
         public static string cl0FunctionBlockHelp_40_0_SubTitle22
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_SubTitle22";
            }
         }

         /// <summary>
         /// 40_0 Table1 is a full grid of six rows by two columns, so every R1 to R6 row has both
         /// C1 and C2, twelve cell keys in all.
         /// </summary>
         public static string cl0FunctionBlockHelp_40_0_Table1_R1_C1
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_Table1_R1_C1";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_Table1_R1_C2
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_Table1_R1_C2";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_Table1_R2_C1
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_Table1_R2_C1";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_Table1_R2_C2
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_Table1_R2_C2";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_Table1_R3_C1
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_Table1_R3_C1";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_Table1_R3_C2
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_Table1_R3_C2";
            }
         }

         /// <summary>
         /// Row 4 still has both columns here, unlike 38_0 Table1, where rows 4 and 5 stop at C1.
         /// </summary>
         public static string cl0FunctionBlockHelp_40_0_Table1_R4_C1
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_Table1_R4_C1";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_Table1_R4_C2
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_Table1_R4_C2";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_Table1_R5_C1
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_Table1_R5_C1";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_Table1_R5_C2
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_Table1_R5_C2";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_Table1_R6_C1
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_Table1_R6_C1";
            }
         }

         /// <summary>
         /// R6_C2 is the last cell of the 40_0 table, completing the six-by-two grid.
         /// </summary>
         public static string cl0FunctionBlockHelp_40_0_Table1_R6_C2
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_Table1_R6_C2";
            }
         }

         /// <summary>
         /// The 40_0 Text keys run from 01 to 31 without gaps.
         /// </summary>
         public static string cl0FunctionBlockHelp_40_0_Text01
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_Text01";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_Text02
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_Text02";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_Text03
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_Text03";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_Text04
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_Text04";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_Text05
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_Text05";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_Text06
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_Text06";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_Text07
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_Text07";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_Text08
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_Text08";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_Text09
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_Text09";
            }
         }

         /// <summary>
         /// Text10 of 40_0 follows Text09 directly in the same two-digit pattern.
         /// </summary>
         public static string cl0FunctionBlockHelp_40_0_Text10
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_Text10";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_Text11
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_Text11";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_Text12
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_Text12";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_Text13
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_Text13";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_Text14
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_Text14";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_Text15
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_Text15";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_Text16
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_Text16";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_Text17
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_Text17";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_Text18
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_Text18";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_Text19
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_Text19";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_Text20
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_Text20";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_Text21
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_Text21";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_Text22
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_Text22";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_Text23
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_Text23";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_Text24
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_Text24";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_Text25
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_Text25";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_Text26
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_Text26";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_Text27
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_Text27";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_Text28
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_Text28";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_Text29
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_Text29";
            }
         }

         public static string cl0FunctionBlockHelp_40_0_Text30
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_Text30";
            }
         }

         /// <summary>
         /// Text31 is the last key of the 40_0 group. Unlike the other three groups, 40_0 declares
         /// no Title key in this class.
         /// </summary>
         public static string cl0FunctionBlockHelp_40_0_Text31
         {
            get
            {
               return "cl0FunctionBlockHelp_40_0_Text31";
            }
         }
      }
   }
}
