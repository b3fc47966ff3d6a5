/*
 * Exposes localized help text for the function-block help pages as static read-only string
 * properties. Every getter forwards a same-named key from ResourceHelper.ResourceIds to
 * ResourcePackage.GetString and returns the result unchanged. No fields are declared, so nothing
 * is stored between calls, and the properties need no particular call order. Members fall into
 * three groups by the number after the common prefix (25, 26 and 27). Within the file they are
 * sorted by ordinal name order, so SubTitle entries come before Table, Text and Title entries.
 */
namespace BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources
{
  public static partial class ResourceHelper
  {
    /// <summary>
    /// Each property name matches exactly one ResourceIds member of the same name. Keep the two
    /// names identical when editing. A key that does not exist fails at compile time, but a
    /// copy-paste slip that names another existing key compiles and silently returns the wrong
    /// paragraph.
    /// </summary>
    public static string cl0FunctionBlockHelp_25_0_Text15
    {
      // Only a getter is declared, so callers can read the text but never assign it. Because the
      // result is not kept in a field, two reads of this property make two separate GetString
      // calls.
      get
      {
        // There is no try/catch and no null check. Whatever GetString returns, including null,
        // reaches the caller as-is, and any exception it throws propagates straight out of the
        // property read.
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text15);
      }
    }

    /// <summary>
    /// Text16 follows the same one-key-per-property pattern as Text15. The suffix only selects
    /// which key is passed; nothing here combines or numbers the strings at run time.
    /// </summary>
    public static string cl0FunctionBlockHelp_25_0_Text16
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text16);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text17
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text17);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text18
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text18);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text19
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text19);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text20
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text20);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text21
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text21);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text22
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text22);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text23
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text23);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text24
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text24);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text25
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text25);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text26
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text26);
      }
    }

    /// <summary>
    /// Text27 is one of 72 consecutive Text entries for group 25, Text15 through Text86. Each one
    /// is an independent lookup, so adding or removing one never shifts the others.
    /// </summary>
    public static string cl0FunctionBlockHelp_25_0_Text27
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text27);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text28
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text28);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text29
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text29);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text30
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text30);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text31
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text31);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text32
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text32);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text33
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text33);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text34
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text34);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text35
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text35);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text36
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text36);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text37
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text37);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text38
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text38);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text39
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text39);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text40
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text40);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text41
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text41);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text42
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text42);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text43
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text43);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text44
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text44);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text45
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text45);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text46
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text46);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text47
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text47);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text48
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text48);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text49
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text49);
      }
    }

    /// <summary>
    /// Text50 is read like every other entry. For example, a read of this property evaluates
    /// ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text50) and
    /// hands back that single string.
    /// </summary>
    public static string cl0FunctionBlockHelp_25_0_Text50
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text50);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text51
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text51);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text52
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text52);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text53
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text53);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text54
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text54);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text55
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text55);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text56
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text56);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text57
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text57);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text58
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text58);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text59
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text59);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text60
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text60);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text61
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text61);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text62
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text62);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text63
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text63);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text64
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text64);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text65
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text65);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text66
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text66);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text67
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text67);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text68
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text68);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text69
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text69);
      }
    }

    /// <summary>
    /// The two-digit suffixes make ordinal order equal numeric order within a group. For example,
    /// Text69 sorts before Text70, and Text09 before Text10; an unpadded Text9 would sort after
    /// Text10 and break the file's ordering.
    /// </summary>
    public static string cl0FunctionBlockHelp_25_0_Text70
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text70);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text71
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text71);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text72
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text72);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text73
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text73);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text74
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text74);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text75
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text75);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text76
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text76);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text77
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text77);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text78
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text78);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text79
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text79);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text80
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text80);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text81
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text81);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text82
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text82);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text83
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text83);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text84
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text84);
      }
    }

    /// <summary>
    /// Text85 and the Text86 entry below close the Text run of group 25. A new Text87 would go
    /// after Text86 and before Title01 to keep ordinal order.
    /// </summary>
    public static string cl0FunctionBlockHelp_25_0_Text85
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text85);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text86
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Text86);
      }
    }

    /// <summary>
    /// Title01 comes after Text86 because ordinal comparison puts "Ti" after "Te". The position of
    /// a member in this file therefore says nothing about where its text is shown. It is looked up
    /// the same way as the body texts.
    /// </summary>
    public static string cl0FunctionBlockHelp_25_0_Title01
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_25_0_Title01);
      }
    }

    /// <summary>
    /// Group 26 begins here and holds four kinds of keys in ordinal order: SubTitle01 to
    /// SubTitle16, ten Table1 cells, Text01 to Text35, then Title01. The getters do not depend on
    /// one another, so their order is only for finding entries.
    /// </summary>
    public static string cl0FunctionBlockHelp_26_0_SubTitle01
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_SubTitle01);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_SubTitle02
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_SubTitle02);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_SubTitle03
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_SubTitle03);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_SubTitle04
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_SubTitle04);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_SubTitle05
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_SubTitle05);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_SubTitle06
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_SubTitle06);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_SubTitle07
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_SubTitle07);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_SubTitle08
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_SubTitle08);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_SubTitle09
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_SubTitle09);
      }
    }

    /// <summary>
    /// SubTitle10 sorts after SubTitle09 only because of the leading zero in 01 to 09. The same
    /// padding rule keeps SubTitle16 below in numeric position.
    /// </summary>
    public static string cl0FunctionBlockHelp_26_0_SubTitle10
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_SubTitle10);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_SubTitle11
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_SubTitle11);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_SubTitle12
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_SubTitle12);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_SubTitle13
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_SubTitle13);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_SubTitle14
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_SubTitle14);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_SubTitle15
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_SubTitle15);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_SubTitle16
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_SubTitle16);
      }
    }

    /// <summary>
    /// The Table1 keys follow an R&lt;row&gt;_C&lt;column&gt; naming pattern, here five R values
    /// with two C values each, giving ten properties. Each cell is returned as a separate string;
    /// nothing in this class puts cells together into rows.
    /// </summary>
    public static string cl0FunctionBlockHelp_26_0_Table1_R1_C1
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_Table1_R1_C1);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_Table1_R1_C2
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_Table1_R1_C2);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_Table1_R2_C1
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_Table1_R2_C1);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_Table1_R2_C2
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_Table1_R2_C2);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_Table1_R3_C1
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_Table1_R3_C1);
      }
    }

    /// <summary>
    /// For example, reading cl0FunctionBlockHelp_26_0_Table1_R3_C2 passes
    /// ResourceIds.cl0FunctionBlockHelp_26_0_Table1_R3_C2 to GetString. It yields only that one
    /// cell, independent of R3_C1 or R4_C2.
    /// </summary>
    public static string cl0FunctionBlockHelp_26_0_Table1_R3_C2
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_Table1_R3_C2);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_Table1_R4_C1
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_Table1_R4_C1);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_Table1_R4_C2
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_Table1_R4_C2);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_Table1_R5_C1
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_Table1_R5_C1);
      }
    }

    /// <summary>
    /// R5_C2 is the last Table1 cell. A new row would need a pair of properties named R6_C1 and
    /// R6_C2, plus matching ResourceIds keys, before the Text entries.
    /// </summary>
    public static string cl0FunctionBlockHelp_26_0_Table1_R5_C2
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_Table1_R5_C2);
      }
    }

    /// <summary>
    /// Text01 starts the group 26 paragraph run (Text01 to Text35). It sorts after every Table1 key
    /// because "Te" follows "Ta" in ordinal order.
    /// </summary>
    public static string cl0FunctionBlockHelp_26_0_Text01
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_Text01);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_Text02
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_Text02);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_Text03
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_Text03);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_Text04
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_Text04);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_Text05
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_Text05);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_Text06
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_Text06);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_Text07
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_Text07);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_Text08
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_Text08);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_Text09
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_Text09);
      }
    }

    /// <summary>
    /// Text10 shows why the numbers are padded: "Text10" sorts directly after "Text09". An unpadded
    /// "Text9" would sort after "Text10" and sit out of numeric order in this list.
    /// </summary>
    public static string cl0FunctionBlockHelp_26_0_Text10
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_Text10);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_Text11
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_Text11);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_Text12
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_Text12);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_Text13
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_Text13);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_Text14
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_Text14);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_Text15
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_Text15);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_Text16
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_Text16);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_Text17
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_Text17);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_Text18
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_Text18);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_Text19
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_Text19);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_Text20
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_Text20);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_Text21
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_Text21);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_Text22
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_Text22);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_Text23
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_Text23);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_Text24
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_Text24);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_Text25
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_Text25);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_Text26
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_Text26);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_Text27
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_Text27);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_Text28
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_Text28);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_Text29
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_Text29);
      }
    }

    /// <summary>
    /// The getters hold no state of their own, so concurrent reads add nothing beyond whatever
    /// GetString itself does. The same holds for every property in this class.
    /// </summary>
    public static string cl0FunctionBlockHelp_26_0_Text30
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_Text30);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_Text31
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_Text31);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_Text32
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_Text32);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_Text33
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_Text33);
      }
    }

    public static string cl0FunctionBlockHelp_26_0_Text34
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_Text34);
      }
    }

    /// <summary>
    /// Text35 is the last Text entry of group 26. Any new paragraph for this group belongs between
    /// it and Title01 to preserve ordinal order.
    /// </summary>
    public static string cl0FunctionBlockHelp_26_0_Text35
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_Text35);
      }
    }

    /// <summary>
    /// This is the group 26 title. As in group 25, it sorts after all Text entries by ordinal
    /// comparison, not by its position on the page.
    /// </summary>
    public static string cl0FunctionBlockHelp_26_0_Title01
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_26_0_Title01);
      }
    }

    /// <summary>
    /// Group 27 starts here. Its entries in this file are SubTitle01 through SubTitle07, each
    /// forwarding its own key the same way as the groups above.
    /// </summary>
    public static string cl0FunctionBlockHelp_27_0_SubTitle01
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_27_0_SubTitle01);
      }
    }

    public static string cl0FunctionBlockHelp_27_0_SubTitle02
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_27_0_SubTitle02);
      }
    }

    public static string cl0FunctionBlockHelp_27_0_SubTitle03
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_27_0_SubTitle03);
      }
    }

    public static string cl0FunctionBlockHelp_27_0_SubTitle04
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_27_0_SubTitle04);
      }
    }

    public static string cl0FunctionBlockHelp_27_0_SubTitle05
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_27_0_SubTitle05);
      }
    }

    public static string cl0FunctionBlockHelp_27_0_SubTitle06
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_27_0_SubTitle06);
      }
    }

    /// <summary>
    /// SubTitle07 is the final property in this file and ends the partial class body. Further
    /// members, possibly declared in other parts of the partial class, would follow the same
    /// one-getter-per-key form.
    /// </summary>
    public static string cl0FunctionBlockHelp_27_0_SubTitle07
    {
      get
      {
        return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_27_0_SubTitle07);
      }
    }
  }
}
