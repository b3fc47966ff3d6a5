/*
 * Exposes resource strings as static read-only properties on the partial class ResourceHelper, one
 * property per string. Each property forwards to ResourcePackage.GetString, passing the
 * ResourceHelper.ResourceIds constant that has exactly the same name. Nothing is stored here, so
 * each read makes a fresh GetString call and the result is whatever the resource package returns
 * at that moment. Properties are grouped by the two numbers after cl0FunctionBlockHelp_ and then
 * by the suffix (SubTitle, Table, Text, Title). The listing follows ordinal string order, which is
 * why the 5_0, 6_0 and 7_x groups come after 49_0. This file imposes no call order, so properties
 * can be read singly, repeatedly or in any sequence.
 */
using Dorreren.ResourceManagement;
using System.Text;

namespace BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources
{
  public static partial class ResourceHelper
  {
    /// <summary>
    /// Every accessor below follows this pattern: a get-only static property with no backing field.
    /// A different result from the resource package therefore shows up on the very next read,
    /// without any refresh or reset step in this class.
    /// </summary>
    public static string cl0FunctionBlockHelp_47_0_Text35
    {
      // The id passed must be the ResourceIds member that has the same name as the property. The
      // compiler only checks that the member exists, so a copied line that still points at a
      // neighbouring id would build and quietly return the other entry's string.
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_47_0_Text35); }
    }
    
    /// <summary>
    /// The getter has no try/catch and no fallback value. Anything GetString throws for this id
    /// reaches the caller that read the property, and whatever GetString returns is handed back
    /// unchanged.
    /// </summary>
    public static string cl0FunctionBlockHelp_47_0_Text36
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_47_0_Text36); }
    }
    
    public static string cl0FunctionBlockHelp_47_0_Text37
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_47_0_Text37); }
    }
    
    /// <summary>
    /// Text suffixes are zero-padded to two digits, which keeps ordinal order and numeric order in
    /// step. For example, "Text09" sorts before "Text10", whereas an unpadded "Text9" would sort
    /// after "Text10" and break the run.
    /// </summary>
    public static string cl0FunctionBlockHelp_47_0_Text38
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_47_0_Text38); }
    }
    
    public static string cl0FunctionBlockHelp_47_0_Text39
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_47_0_Text39); }
    }
    
    public static string cl0FunctionBlockHelp_47_0_Text40
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_47_0_Text40); }
    }
    
    public static string cl0FunctionBlockHelp_47_0_Text41
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_47_0_Text41); }
    }
    
    /// <summary>
    /// Within the 47_0 group, the Text entries in this listing run without gaps from 35 to 51.
    /// Text35 is the first member of this partial file, so the earlier Text entries of the group
    /// sort before this slice.
    /// </summary>
    public static string cl0FunctionBlockHelp_47_0_Text42
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_47_0_Text42); }
    }
    
    public static string cl0FunctionBlockHelp_47_0_Text43
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_47_0_Text43); }
    }
    
    public static string cl0FunctionBlockHelp_47_0_Text44
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_47_0_Text44); }
    }
    
    public static string cl0FunctionBlockHelp_47_0_Text45
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_47_0_Text45); }
    }
    
    public static string cl0FunctionBlockHelp_47_0_Text46
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_47_0_Text46); }
    }
    
    /// <summary>
    /// The 47_0 Text run continues here. As with every entry, adding one means adding both a
    /// ResourceIds constant and a matching property, or the property will not compile.
    /// </summary>
    public static string cl0FunctionBlockHelp_47_0_Text47
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_47_0_Text47); }
    }
    
    public static string cl0FunctionBlockHelp_47_0_Text48
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_47_0_Text48); }
    }
    
    public static string cl0FunctionBlockHelp_47_0_Text49
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_47_0_Text49); }
    }
    
    /// <summary>
    /// Text50 and Text51 close the 47_0 Text run in this listing. Any new number belongs after
    /// Text51 and before Title01, so the ordinal layout stays searchable.
    /// </summary>
    public static string cl0FunctionBlockHelp_47_0_Text50
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_47_0_Text50); }
    }
    
    public static string cl0FunctionBlockHelp_47_0_Text51
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_47_0_Text51); }
    }
    
    /// <summary>
    /// Title01 sorts after every Text entry because "Ti" compares greater than "Te" at the second
    /// character. That is why it closes the 47_0 group instead of opening it.
    /// </summary>
    public static string cl0FunctionBlockHelp_47_0_Title01
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_47_0_Title01); }
    }
    
    /// <summary>
    /// The 48_0 group starts here. In ordinal order it has four SubTitle entries, then two Table
    /// groups, then Text01 to Text13 and finally Title01.
    /// </summary>
    public static string cl0FunctionBlockHelp_48_0_SubTitle01
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_48_0_SubTitle01); }
    }
    
    /// <summary>
    /// SubTitle01 to SubTitle04 sort ahead of Table, Text and Title because "S" compares lower than
    /// "T". The same rule places the subtitles first in every group of this file.
    /// </summary>
    public static string cl0FunctionBlockHelp_48_0_SubTitle02
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_48_0_SubTitle02); }
    }
    
    public static string cl0FunctionBlockHelp_48_0_SubTitle03
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_48_0_SubTitle03); }
    }
    
    public static string cl0FunctionBlockHelp_48_0_SubTitle04
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_48_0_SubTitle04); }
    }
    
    /// <summary>
    /// Table accessors carry row and column positions as R and C numbers in the name. Because
    /// ordinal comparison reaches the R digit before the C digit, Table1_R2_C1 comes after
    /// Table1_R1_C2 and before Table1_R2_C2.
    /// </summary>
    public static string cl0FunctionBlockHelp_48_0_Table1_R1_C1
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_48_0_Table1_R1_C1); }
    }
    
    public static string cl0FunctionBlockHelp_48_0_Table1_R1_C2
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_48_0_Table1_R1_C2); }
    }
    
    /// <summary>
    /// Table1 of 48_0 lists three R rows with C1 and C2 in each, so this block holds six accessors,
    /// from R1_C1 to R3_C2.
    /// </summary>
    public static string cl0FunctionBlockHelp_48_0_Table1_R2_C1
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_48_0_Table1_R2_C1); }
    }
    
    public static string cl0FunctionBlockHelp_48_0_Table1_R2_C2
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_48_0_Table1_R2_C2); }
    }
    
    public static string cl0FunctionBlockHelp_48_0_Table1_R3_C1
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_48_0_Table1_R3_C1); }
    }
    
    public static string cl0FunctionBlockHelp_48_0_Table1_R3_C2
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_48_0_Table1_R3_C2); }
    }
    
    /// <summary>
    /// Table2 of 48_0 is laid out differently from Table1. Its R1 row has C1, C2 and C3, while the
    /// R2, R3 and R4 rows in this listing have only a C3 entry.
    /// </summary>
    public static string cl0FunctionBlockHelp_48_0_Table2_R1_C1
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_48_0_Table2_R1_C1); }
    }
    
    public static string cl0FunctionBlockHelp_48_0_Table2_R1_C2
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_48_0_Table2_R1_C2); }
    }
    
    public static string cl0FunctionBlockHelp_48_0_Table2_R1_C3
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_48_0_Table2_R1_C3); }
    }
    
    /// <summary>
    /// R2_C3 follows R1_C3 directly here. A new Table2 cell such as R2_C1 would go between R1_C3
    /// and R2_C3 to keep the ordinal layout.
    /// </summary>
    public static string cl0FunctionBlockHelp_48_0_Table2_R2_C3
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_48_0_Table2_R2_C3); }
    }
    
    public static string cl0FunctionBlockHelp_48_0_Table2_R3_C3
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_48_0_Table2_R3_C3); }
    }
    
    /// <summary>
    /// R4_C3 is the last Table entry of the 48_0 group. It sorts before Text01 because "Ta"
    /// compares lower than "Te".
    /// </summary>
    public static string cl0FunctionBlockHelp_48_0_Table2_R4_C3
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_48_0_Table2_R4_C3); }
    }
    
    /// <summary>
    /// Text01 to Text13 of 48_0 follow the same zero-padded numbering as the 47_0 run. Ordinal
    /// position therefore matches the number for every entry in the group.
    /// </summary>
    public static string cl0FunctionBlockHelp_48_0_Text01
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_48_0_Text01); }
    }
    
    public static string cl0FunctionBlockHelp_48_0_Text02
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_48_0_Text02); }
    }
    
    public static string cl0FunctionBlockHelp_48_0_Text03
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_48_0_Text03); }
    }
    
    public static string cl0FunctionBlockHelp_48_0_Text04
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_48_0_Text04); }
    }
    
    public static string cl0FunctionBlockHelp_48_0_Text05
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_48_0_Text05); }
    }
    
    public static string cl0FunctionBlockHelp_48_0_Text06
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_48_0_Text06); }
    }
    
    /// <summary>
    /// Text07 lies in the middle of the 48_0 Text run. The same accessor shape holds here: each
    /// read calls GetString again, and this class caches nothing between calls.
    /// </summary>
    public static string cl0FunctionBlockHelp_48_0_Text07
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_48_0_Text07); }
    }
    
    public static string cl0FunctionBlockHelp_48_0_Text08
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_48_0_Text08); }
    }
    
    public static string cl0FunctionBlockHelp_48_0_Text09
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_48_0_Text09); }
    }
    
    public static string cl0FunctionBlockHelp_48_0_Text10
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_48_0_Text10); }
    }
    
    public static string cl0FunctionBlockHelp_48_0_Text11
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_48_0_Text11); }
    }
    
    /// <summary>
    /// Text12 and Text13 end the 48_0 Text run. Title01 comes next and closes the group.
    /// </summary>
    public static string cl0FunctionBlockHelp_48_0_Text12
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_48_0_Text12); }
    }
    
    public static string cl0FunctionBlockHelp_48_0_Text13
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_48_0_Text13); }
    }
    
    /// <summary>
    /// Title01 of 48_0 is the last member before the number changes to 49. Note that "48_0" sorts
    /// before "49_0" because the digits compared at the second character are '8' and '9'.
    /// </summary>
    public static string cl0FunctionBlockHelp_48_0_Title01
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_48_0_Title01); }
    }
    
    /// <summary>
    /// The 49_0 group has the same four-subtitle opening as 48_0. It is followed by Table1, Table2,
    /// Text01 to Text07 and Title01.
    /// </summary>
    public static string cl0FunctionBlockHelp_49_0_SubTitle01
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_49_0_SubTitle01); }
    }
    
    public static string cl0FunctionBlockHelp_49_0_SubTitle02
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_49_0_SubTitle02); }
    }
    
    public static string cl0FunctionBlockHelp_49_0_SubTitle03
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_49_0_SubTitle03); }
    }
    
    public static string cl0FunctionBlockHelp_49_0_SubTitle04
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_49_0_SubTitle04); }
    }
    
    /// <summary>
    /// Table1 of 49_0 has C1 and C2 entries for rows R1 to R3, plus a single R4_C1 entry at the
    /// end.
    /// </summary>
    public static string cl0FunctionBlockHelp_49_0_Table1_R1_C1
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_49_0_Table1_R1_C1); }
    }
    
    public static string cl0FunctionBlockHelp_49_0_Table1_R1_C2
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_49_0_Table1_R1_C2); }
    }
    
    public static string cl0FunctionBlockHelp_49_0_Table1_R2_C1
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_49_0_Table1_R2_C1); }
    }
    
    public static string cl0FunctionBlockHelp_49_0_Table1_R2_C2
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_49_0_Table1_R2_C2); }
    }
    
    public static string cl0FunctionBlockHelp_49_0_Table1_R3_C1
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_49_0_Table1_R3_C1); }
    }
    
    public static string cl0FunctionBlockHelp_49_0_Table1_R3_C2
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_49_0_Table1_R3_C2); }
    }
    
    /// <summary>
    /// R4_C1 is the only R4 accessor for this table in the listing. It sorts after R3_C2 because R4
    /// is compared before the C digit.
    /// </summary>
    public static string cl0FunctionBlockHelp_49_0_Table1_R4_C1
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_49_0_Table1_R4_C1); }
    }
    
    /// <summary>
    /// Table2 of 49_0 lists R1_C1, R1_C2 and R3_C2. There is no R2 entry in this file, so R3_C2
    /// comes straight after R1_C2 in ordinal order.
    /// </summary>
    public static string cl0FunctionBlockHelp_49_0_Table2_R1_C1
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_49_0_Table2_R1_C1); }
    }
    
    public static string cl0FunctionBlockHelp_49_0_Table2_R1_C2
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_49_0_Table2_R1_C2); }
    }
    
    /// <summary>
    /// R3_C2 ends the 49_0 Table entries. Text01 follows it because "Table2" compares lower than
    /// "Text01" at the second character.
    /// </summary>
    public static string cl0FunctionBlockHelp_49_0_Table2_R3_C2
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_49_0_Table2_R3_C2); }
    }
    
    /// <summary>
    /// Text01 to Text07 of 49_0 make a shorter run than in the 47_0 and 48_0 groups, but they use
    /// the same two-digit padding.
    /// </summary>
    public static string cl0FunctionBlockHelp_49_0_Text01
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_49_0_Text01); }
    }
    
    public static string cl0FunctionBlockHelp_49_0_Text02
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_49_0_Text02); }
    }
    
    public static string cl0FunctionBlockHelp_49_0_Text03
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_49_0_Text03); }
    }
    
    public static string cl0FunctionBlockHelp_49_0_Text04
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_49_0_Text04); }
    }
    
    public static string cl0FunctionBlockHelp_49_0_Text05
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_49_0_Text05); }
    }
    
    public static string cl0FunctionBlockHelp_49_0_Text06
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_49_0_Text06); }
    }
    
    public static string cl0FunctionBlockHelp_49_0_Text07
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_49_0_Text07); }
    }
    
    /// <summary>
    /// Title01 closes the 49_0 group, the last group whose first number has two digits in this
    /// slice.
    /// </summary>
    public static string cl0FunctionBlockHelp_49_0_Title01
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_49_0_Title01); }
    }
    
    /// <summary>
    /// The 5_0 group follows 49_0 because ordinal comparison decides on the first character, and
    /// '5' is greater than '4'. Numeric order would have put 5 before 47, so a search by number has
    /// to account for this layout.
    /// </summary>
    public static string cl0FunctionBlockHelp_5_0_SubTitle01
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_5_0_SubTitle01); }
    }
    
    public static string cl0FunctionBlockHelp_5_0_SubTitle02
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_5_0_SubTitle02); }
    }
    
    public static string cl0FunctionBlockHelp_5_0_SubTitle03
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_5_0_SubTitle03); }
    }
    
    public static string cl0FunctionBlockHelp_5_0_SubTitle04
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_5_0_SubTitle04); }
    }
    
    /// <summary>
    /// Table1 of 5_0 has a single R1 row in three columns, C1 to C3, with no further rows listed
    /// here.
    /// </summary>
    public static string cl0FunctionBlockHelp_5_0_Table1_R1_C1
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_5_0_Table1_R1_C1); }
    }
    
    public static string cl0FunctionBlockHelp_5_0_Table1_R1_C2
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_5_0_Table1_R1_C2); }
    }
    
    public static string cl0FunctionBlockHelp_5_0_Table1_R1_C3
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_5_0_Table1_R1_C3); }
    }
    
    /// <summary>
    /// Text01 to Text06 follow the table, keeping the SubTitle, Table, Text, Title order used
    /// throughout.
    /// </summary>
    public static string cl0FunctionBlockHelp_5_0_Text01
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_5_0_Text01); }
    }
    
    public static string cl0FunctionBlockHelp_5_0_Text02
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_5_0_Text02); }
    }
    
    public static string cl0FunctionBlockHelp_5_0_Text03
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_5_0_Text03); }
    }
    
    public static string cl0FunctionBlockHelp_5_0_Text04
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_5_0_Text04); }
    }
    
    public static string cl0FunctionBlockHelp_5_0_Text05
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_5_0_Text05); }
    }
    
    public static string cl0FunctionBlockHelp_5_0_Text06
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_5_0_Text06); }
    }
    
    /// <summary>
    /// Title01 of 5_0 sorts last in its group for the same reason as the other titles: "Ti"
    /// compares greater than "Te".
    /// </summary>
    public static string cl0FunctionBlockHelp_5_0_Title01
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_5_0_Title01); }
    }
    
    /// <summary>
    /// The 6_0 group has three SubTitle entries rather than four. It continues with a Table1 of two
    /// rows by two columns, then Text01 to Text03 and Title01.
    /// </summary>
    public static string cl0FunctionBlockHelp_6_0_SubTitle01
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_6_0_SubTitle01); }
    }
    
    public static string cl0FunctionBlockHelp_6_0_SubTitle02
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_6_0_SubTitle02); }
    }
    
    public static string cl0FunctionBlockHelp_6_0_SubTitle03
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_6_0_SubTitle03); }
    }
    
    /// <summary>
    /// The four Table1 accessors of 6_0 run R1_C1, R1_C2, R2_C1, R2_C2, which is row-major order,
    /// because the R digit is compared before the C digit.
    /// </summary>
    public static string cl0FunctionBlockHelp_6_0_Table1_R1_C1
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_6_0_Table1_R1_C1); }
    }
    
    public static string cl0FunctionBlockHelp_6_0_Table1_R1_C2
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_6_0_Table1_R1_C2); }
    }
    
    public static string cl0FunctionBlockHelp_6_0_Table1_R2_C1
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_6_0_Table1_R2_C1); }
    }
    
    public static string cl0FunctionBlockHelp_6_0_Table1_R2_C2
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_6_0_Table1_R2_C2); }
    }
    
    /// <summary>
    /// Text01 to Text03 are the shortest Text run in this file.
    /// </summary>
    public static string cl0FunctionBlockHelp_6_0_Text01
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_6_0_Text01); }
    }
    
    public static string cl0FunctionBlockHelp_6_0_Text02
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_6_0_Text02); }
    }
    
    public static string cl0FunctionBlockHelp_6_0_Text03
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_6_0_Text03); }
    }
    
    /// <summary>
    /// Title01 closes the 6_0 group. The next name changes in its first number from 6 to 7 and in
    /// its second number from 0 to 1.
    /// </summary>
    public static string cl0FunctionBlockHelp_6_0_Title01
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_6_0_Title01); }
    }
    
    /// <summary>
    /// The 7_1 and 7_2 groups share the first number 7 but use distinct ids, so text for one cannot
    /// be read through the other's accessors. Here the second number is 1, where every earlier
    /// group uses 0.
    /// </summary>
    public static string cl0FunctionBlockHelp_7_1_SubTitle01
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_7_1_SubTitle01); }
    }
    
    public static string cl0FunctionBlockHelp_7_1_SubTitle02
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_7_1_SubTitle02); }
    }
    
    public static string cl0FunctionBlockHelp_7_1_SubTitle03
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_7_1_SubTitle03); }
    }
    
    public static string cl0FunctionBlockHelp_7_1_SubTitle04
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_7_1_SubTitle04); }
    }
    
    /// <summary>
    /// SubTitle01 to SubTitle08 of 7_1 form the longest SubTitle run in this file.
    /// </summary>
    public static string cl0FunctionBlockHelp_7_1_SubTitle05
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_7_1_SubTitle05); }
    }
    
    public static string cl0FunctionBlockHelp_7_1_SubTitle06
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_7_1_SubTitle06); }
    }
    
    public static string cl0FunctionBlockHelp_7_1_SubTitle07
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_7_1_SubTitle07); }
    }
    
    public static string cl0FunctionBlockHelp_7_1_SubTitle08
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_7_1_SubTitle08); }
    }
    
    /// <summary>
    /// Table1 of 7_1 has C1 and C2 entries for rows R1 to R3. Six accessors sit between SubTitle08
    /// and Text01.
    /// </summary>
    public static string cl0FunctionBlockHelp_7_1_Table1_R1_C1
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_7_1_Table1_R1_C1); }
    }
    
    public static string cl0FunctionBlockHelp_7_1_Table1_R1_C2
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_7_1_Table1_R1_C2); }
    }
    
    public static string cl0FunctionBlockHelp_7_1_Table1_R2_C1
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_7_1_Table1_R2_C1); }
    }
    
    public static string cl0FunctionBlockHelp_7_1_Table1_R2_C2
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_7_1_Table1_R2_C2); }
    }
    
    public static string cl0FunctionBlockHelp_7_1_Table1_R3_C1
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_7_1_Table1_R3_C1); }
    }
    
    public static string cl0FunctionBlockHelp_7_1_Table1_R3_C2
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_7_1_Table1_R3_C2); }
    }
    
    /// <summary>
    /// Text01 to Text19 of 7_1 form the longest Text run in this file. Two-digit padding keeps
    /// Text10 to Text19 after Text09 in the listing.
    /// </summary>
    public static string cl0FunctionBlockHelp_7_1_Text01
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_7_1_Text01); }
    }
    
    public static string cl0FunctionBlockHelp_7_1_Text02
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_7_1_Text02); }
    }
    
    public static string cl0FunctionBlockHelp_7_1_Text03
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_7_1_Text03); }
    }
    
    public static string cl0FunctionBlockHelp_7_1_Text04
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_7_1_Text04); }
    }
    
    public static string cl0FunctionBlockHelp_7_1_Text05
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_7_1_Text05); }
    }
    
    public static string cl0FunctionBlockHelp_7_1_Text06
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_7_1_Text06); }
    }
    
    public static string cl0FunctionBlockHelp_7_1_Text07
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_7_1_Text07); }
    }
    
    public static string cl0FunctionBlockHelp_7_1_Text08
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_7_1_Text08); }
    }
    
    public static string cl0FunctionBlockHelp_7_1_Text09
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_7_1_Text09); }
    }
    
    /// <summary>
    /// Text10 starts the second decade of the 7_1 run. Without the leading zero, "Text1" would sort
    /// here instead, directly before "Text10".
    /// </summary>
    public static string cl0FunctionBlockHelp_7_1_Text10
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_7_1_Text10); }
    }
    
    public static string cl0FunctionBlockHelp_7_1_Text11
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_7_1_Text11); }
    }
    
    public static string cl0FunctionBlockHelp_7_1_Text12
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_7_1_Text12); }
    }
    
    public static string cl0FunctionBlockHelp_7_1_Text13
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_7_1_Text13); }
    }
    
    public static string cl0FunctionBlockHelp_7_1_Text14
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_7_1_Text14); }
    }
    
    public static string cl0FunctionBlockHelp_7_1_Text15
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_7_1_Text15); }
    }
    
    /// <summary>
    /// Text16 to Text19 close the 7_1 Text run. Each is still a separate GetString call, so reading
    /// several of them repeats the lookup once per property.
    /// </summary>
    public static string cl0FunctionBlockHelp_7_1_Text16
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_7_1_Text16); }
    }
    
    public static string cl0FunctionBlockHelp_7_1_Text17
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_7_1_Text17); }
    }
    
    public static string cl0FunctionBlockHelp_7_1_Text18
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_7_1_Text18); }
    }
    
    public static string cl0FunctionBlockHelp_7_1_Text19
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_7_1_Text19); }
    }
    
    /// <summary>
    /// Title01 ends the 7_1 group and sorts before the 7_2 group because "7_1" compares lower than
    /// "7_2" at the third character.
    /// </summary>
    public static string cl0FunctionBlockHelp_7_1_Title01
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_7_1_Title01); }
    }
    
    /// <summary>
    /// The 7_2 group opens with SubTitle01 to SubTitle08, matching the subtitle count of 7_1.
    /// </summary>
    public static string cl0FunctionBlockHelp_7_2_SubTitle01
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_7_2_SubTitle01); }
    }
    
    public static string cl0FunctionBlockHelp_7_2_SubTitle02
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_7_2_SubTitle02); }
    }
    
    public static string cl0FunctionBlockHelp_7_2_SubTitle03
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_7_2_SubTitle03); }
    }
    
    public static string cl0FunctionBlockHelp_7_2_SubTitle04
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_7_2_SubTitle04); }
    }
    
    /// <summary>
    /// SubTitle05 to SubTitle08 continue the 7_2 run with the same accessor shape. The string for
    /// each comes solely from its own id.
    /// </summary>
    public static string cl0FunctionBlockHelp_7_2_SubTitle05
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_7_2_SubTitle05); }
    }
    
    public static string cl0FunctionBlockHelp_7_2_SubTitle06
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_7_2_SubTitle06); }
    }
    
    public static string cl0FunctionBlockHelp_7_2_SubTitle07
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_7_2_SubTitle07); }
    }
    
    public static string cl0FunctionBlockHelp_7_2_SubTitle08
    {
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_7_2_SubTitle08); }
    }
    
    /// <summary>
    /// Table1_R1_C1 is the last member of this partial file. New 7_2 accessors belong after it,
    /// placed wherever their names fall in ordinal order.
    /// </summary>
    public static string cl0FunctionBlockHelp_7_2_Table1_R1_C1
    {
      // As with every getter above, the string returned here depends only on the ResourceIds value
      // passed and on the resource package's answer at the time of the read.
      get { return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockHelp_7_2_Table1_R1_C1); }
    }
  }
}
