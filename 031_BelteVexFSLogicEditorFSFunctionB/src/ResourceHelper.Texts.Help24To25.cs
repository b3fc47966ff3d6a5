/*
 * Exposes help-text entries as read-only static string properties on the partial ResourceHelper
 * class, for the groups labelled cl0FunctionBlockHelp_24_0 and cl0FunctionBlockHelp_25_0. Every
 * one of the 139 properties here works the same way. Its getter passes the ResourceIds member with
 * the same name to ResourcePackage.GetString and returns that result unchanged. No field or other
 * state is kept in this part of the class, so properties can be read in any order and no setup
 * call is made here. Callers simply read a property each time they need the text.
 */
namespace BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources
{
  using System.Text;
  using System.Resources;
  using Dorreren.ResourceManagement;

  public static partial class ResourceHelper
  {
    /// <summary>
    /// Opens the run of cl0FunctionBlockHelp_24_0 body texts, Text19 through Text81, which is 63
    /// properties in numeric order. Each property name must match its ResourceIds member exactly.
    /// If a copied property keeps an old id, it still compiles and quietly returns another entry's
    /// text.
    /// </summary>
    public static string cl0FunctionBlockHelp_24_0_Text19
    {
      // Only a get accessor is declared, so the property is read-only and callers cannot replace
      // the text through ResourceHelper.
      get
      {
        // The lookup runs on every read, because this getter stores nothing. Reading Text19 twice
        // makes two GetString calls. Any caching or fallback comes from ResourcePackage, not from
        // here.
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text19);
      }
    }

    /// <summary>
    /// The numbering goes up by one with no gaps: Text20 follows Text19, and the pattern holds
    /// through Text81. A new entry in this group would take the next free number and need a
    /// ResourceIds member of the same name.
    /// </summary>
    public static string cl0FunctionBlockHelp_24_0_Text20
    {
      get
      {
        // No null check, trimming or formatting happens here. Whatever GetString returns for this
        // id is exactly what the caller receives.
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text20);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text21
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text21);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text22
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text22);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text23
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text23);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text24
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text24);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text25
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text25);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text26
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text26);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text27
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text27);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text28
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text28);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text29
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text29);
      }
    }

    /// <summary>
    /// Text30 starts the thirties. Because the numbers are two digits from Text19 onward, sorting
    /// by name as text still gives numeric order, for example Text29 before Text30.
    /// </summary>
    public static string cl0FunctionBlockHelp_24_0_Text30
    {
      get
      {
        // Since the class is static, this property needs no instance and can be read as
        // ResourceHelper.cl0FunctionBlockHelp_24_0_Text30 from anywhere the class is visible.
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text30);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text31
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text31);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text32
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text32);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text33
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text33);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text34
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text34);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text35
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text35);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text36
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text36);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text37
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text37);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text38
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text38);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text39
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text39);
      }
    }

    /// <summary>
    /// Text40 shows the accessors never depend on each other. Reading Text40 does not require
    /// Text39 to have been read first, because each getter makes its own independent lookup.
    /// </summary>
    public static string cl0FunctionBlockHelp_24_0_Text40
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text40);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text41
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text41);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text42
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text42);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text43
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text43);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text44
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text44);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text45
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text45);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text46
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text46);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text47
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text47);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text48
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text48);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text49
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text49);
      }
    }

    /// <summary>
    /// The property names are part of the public surface of ResourceHelper. Renaming Text50 means
    /// updating every caller as well as the matching ResourceIds member.
    /// </summary>
    public static string cl0FunctionBlockHelp_24_0_Text50
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text50);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text51
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text51);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text52
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text52);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text53
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text53);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text54
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text54);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text55
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text55);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text56
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text56);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text57
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text57);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text58
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text58);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text59
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text59);
      }
    }

    /// <summary>
    /// The class is declared partial, so all of its parts share one set of member names. Declaring
    /// a second Text60 for this group in another part of ResourceHelper would be a duplicate-member
    /// compile error.
    /// </summary>
    public static string cl0FunctionBlockHelp_24_0_Text60
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text60);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text61
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text61);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text62
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text62);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text63
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text63);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text64
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text64);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text65
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text65);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text66
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text66);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text67
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text67);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text68
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text68);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text69
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text69);
      }
    }

    /// <summary>
    /// Text70 follows the same pass-through rule as the rest. A change to how this text is fetched
    /// would have to be made in each of the 139 getters, because no shared helper method is used.
    /// </summary>
    public static string cl0FunctionBlockHelp_24_0_Text70
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text70);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text71
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text71);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text72
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text72);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text73
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text73);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text74
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text74);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text75
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text75);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text76
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text76);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text77
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text77);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text78
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text78);
      }
    }

    public static string cl0FunctionBlockHelp_24_0_Text79
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text79);
      }
    }

    /// <summary>
    /// Text80 is the second-to-last body text of the 24_0 group in this file.
    /// </summary>
    public static string cl0FunctionBlockHelp_24_0_Text80
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text80);
      }
    }

    /// <summary>
    /// Text81 ends the numbered body texts for 24_0. The next property moves to the group's title
    /// and then to the 25_0 group.
    /// </summary>
    public static string cl0FunctionBlockHelp_24_0_Text81
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Text81);
      }
    }

    /// <summary>
    /// The single title entry for 24_0 is declared after Text81, so properties are ordered by name
    /// as text rather than by where they might appear on screen. Declaration order has no effect on
    /// behaviour.
    /// </summary>
    public static string cl0FunctionBlockHelp_24_0_Title01
    {
      get
      {
        // Same pattern as the texts: the Title01 property forwards
        // ResourceIds.cl0FunctionBlockHelp_24_0_Title01 and returns the string unchanged.
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_24_0_Title01);
      }
    }

    /// <summary>
    /// Opens the 25_0 group with SubTitle01 through SubTitle30, which is 30 consecutive two-digit
    /// numbers. Unlike 24_0, no Title property for 25_0 is declared here.
    /// </summary>
    public static string cl0FunctionBlockHelp_25_0_SubTitle01
    {
      get
      {
        // Each subtitle getter looks up its own id and shares no result with the body texts or
        // table cells of the same group.
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_SubTitle01);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_SubTitle02
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_SubTitle02);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_SubTitle03
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_SubTitle03);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_SubTitle04
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_SubTitle04);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_SubTitle05
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_SubTitle05);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_SubTitle06
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_SubTitle06);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_SubTitle07
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_SubTitle07);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_SubTitle08
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_SubTitle08);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_SubTitle09
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_SubTitle09);
      }
    }

    /// <summary>
    /// SubTitle10 is where the two-digit padding matters. With SubTitle01 through SubTitle09
    /// zero-padded, sorting by name as text keeps them ahead of SubTitle10.
    /// </summary>
    public static string cl0FunctionBlockHelp_25_0_SubTitle10
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_SubTitle10);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_SubTitle11
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_SubTitle11);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_SubTitle12
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_SubTitle12);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_SubTitle13
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_SubTitle13);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_SubTitle14
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_SubTitle14);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_SubTitle15
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_SubTitle15);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_SubTitle16
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_SubTitle16);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_SubTitle17
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_SubTitle17);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_SubTitle18
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_SubTitle18);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_SubTitle19
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_SubTitle19);
      }
    }

    /// <summary>
    /// SubTitle20 continues the same one-to-one mapping between property name and ResourceIds
    /// member.
    /// </summary>
    public static string cl0FunctionBlockHelp_25_0_SubTitle20
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_SubTitle20);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_SubTitle21
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_SubTitle21);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_SubTitle22
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_SubTitle22);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_SubTitle23
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_SubTitle23);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_SubTitle24
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_SubTitle24);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_SubTitle25
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_SubTitle25);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_SubTitle26
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_SubTitle26);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_SubTitle27
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_SubTitle27);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_SubTitle28
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_SubTitle28);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_SubTitle29
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_SubTitle29);
      }
    }

    /// <summary>
    /// SubTitle30 is the last subtitle of the 25_0 group declared here.
    /// </summary>
    public static string cl0FunctionBlockHelp_25_0_SubTitle30
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_SubTitle30);
      }
    }

    /// <summary>
    /// Table1 cells are named by row then column, as R&lt;row&gt;_C&lt;column&gt;. Table1 has 12
    /// rows with two columns each, so it has 24 properties, and each cell is its own separate
    /// lookup. R1_C1 and R1_C2 form the first row.
    /// </summary>
    public static string cl0FunctionBlockHelp_25_0_Table1_R1_C1
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_Table1_R1_C1);
      }
    }

    /// <summary>
    /// The C2 property sits right after its C1 partner in every Table1 row, so a row's two cells
    /// are declared side by side.
    /// </summary>
    public static string cl0FunctionBlockHelp_25_0_Table1_R1_C2
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_Table1_R1_C2);
      }
    }

    /// <summary>
    /// Row numbers here are not zero-padded, so ordering by name as text puts R10, R11 and R12
    /// between R1 and R2. Anyone scanning for row 2 will find it after row 12, at R2_C1.
    /// </summary>
    public static string cl0FunctionBlockHelp_25_0_Table1_R10_C1
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_Table1_R10_C1);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Table1_R10_C2
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_Table1_R10_C2);
      }
    }

    /// <summary>
    /// R11 follows R10 for the same reason. The names still follow the same row and column rule.
    /// </summary>
    public static string cl0FunctionBlockHelp_25_0_Table1_R11_C1
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_Table1_R11_C1);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Table1_R11_C2
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_Table1_R11_C2);
      }
    }

    /// <summary>
    /// R12 is the highest Table1 row. Adding a row 13 would take the names R13_C1 and R13_C2 with
    /// matching ResourceIds members.
    /// </summary>
    public static string cl0FunctionBlockHelp_25_0_Table1_R12_C1
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_Table1_R12_C1);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Table1_R12_C2
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_Table1_R12_C2);
      }
    }

    /// <summary>
    /// Here the row numbers resume at R2 and run through R9 in order, each with a C1 and a C2
    /// property.
    /// </summary>
    public static string cl0FunctionBlockHelp_25_0_Table1_R2_C1
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_Table1_R2_C1);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Table1_R2_C2
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_Table1_R2_C2);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Table1_R3_C1
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_Table1_R3_C1);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Table1_R3_C2
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_Table1_R3_C2);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Table1_R4_C1
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_Table1_R4_C1);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Table1_R4_C2
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_Table1_R4_C2);
      }
    }

    /// <summary>
    /// R5_C1 is an ordinary Table1 cell, and nothing in the getter depends on its position in the
    /// table. A consumer lays the table out by reading the properties it chooses.
    /// </summary>
    public static string cl0FunctionBlockHelp_25_0_Table1_R5_C1
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_Table1_R5_C1);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Table1_R5_C2
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_Table1_R5_C2);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Table1_R6_C1
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_Table1_R6_C1);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Table1_R6_C2
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_Table1_R6_C2);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Table1_R7_C1
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_Table1_R7_C1);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Table1_R7_C2
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_Table1_R7_C2);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Table1_R8_C1
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_Table1_R8_C1);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Table1_R8_C2
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_Table1_R8_C2);
      }
    }

    /// <summary>
    /// R9 is the last pair of Table1 cells declared. Together with R1 and R10 through R12, it
    /// completes the 12 rows.
    /// </summary>
    public static string cl0FunctionBlockHelp_25_0_Table1_R9_C1
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_Table1_R9_C1);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Table1_R9_C2
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_Table1_R9_C2);
      }
    }

    /// <summary>
    /// Table2 uses the same naming rule but has three columns. Rows 1 and 2 each have C1, C2 and
    /// C3, and row 3 has only C1 here, so Table2 has seven properties in all.
    /// </summary>
    public static string cl0FunctionBlockHelp_25_0_Table2_R1_C1
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_Table2_R1_C1);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Table2_R1_C2
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_Table2_R1_C2);
      }
    }

    /// <summary>
    /// C3 is present in Table2 only. Table1 properties never go past C2.
    /// </summary>
    public static string cl0FunctionBlockHelp_25_0_Table2_R1_C3
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_Table2_R1_C3);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Table2_R2_C1
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_Table2_R2_C1);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Table2_R2_C2
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_Table2_R2_C2);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Table2_R2_C3
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_Table2_R2_C3);
      }
    }

    /// <summary>
    /// R3_C1 is the only row-3 cell of Table2 in this file. Code that reads R3_C2 or R3_C3 for
    /// Table2 would not compile against this class.
    /// </summary>
    public static string cl0FunctionBlockHelp_25_0_Table2_R3_C1
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_Table2_R3_C1);
      }
    }

    /// <summary>
    /// Opens the 25_0 body texts, Text01 through Text14. Unlike the 24_0 run, which begins at
    /// Text19, these are zero-padded from 01, so Text01 through Text09 stay ahead of Text10 in name
    /// order.
    /// </summary>
    public static string cl0FunctionBlockHelp_25_0_Text01
    {
      get
      {
        // This getter follows the same pass-through rule as the rest, now with a 25_0 id, and it
        // looks up a text separate from any subtitle or table cell.
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_Text01);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text02
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_Text02);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text03
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_Text03);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text04
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_Text04);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text05
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_Text05);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text06
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_Text06);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text07
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_Text07);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text08
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_Text08);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text09
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_Text09);
      }
    }

    /// <summary>
    /// Text10 is where the padding pays off. Without the leading zero on the earlier numbers,
    /// Text10 would sort between Text1 and Text2.
    /// </summary>
    public static string cl0FunctionBlockHelp_25_0_Text10
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_Text10);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text11
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_Text11);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text12
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_Text12);
      }
    }

    public static string cl0FunctionBlockHelp_25_0_Text13
    {
      get
      {
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_Text13);
      }
    }

    /// <summary>
    /// Text14 is the last property of the 25_0 group declared in this part of the class. A new 25_0
    /// text would take the name Text15 and need a ResourceIds member of that exact name.
    /// </summary>
    public static string cl0FunctionBlockHelp_25_0_Text14
    {
      get
      {
        // As with every getter here, the result comes directly from ResourcePackage.GetString with
        // the same-named id.
        return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_25_0_Text14);
      }
    }
  }
}
