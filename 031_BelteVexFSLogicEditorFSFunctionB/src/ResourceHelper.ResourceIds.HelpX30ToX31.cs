#pragma warning disable 1591

namespace BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources
{
    public static partial class ResourceHelper
    {
        public static partial class ResourceIds
        {
            /// <summary>
            /// This property and every one below it has only a get accessor and no backing field,
            /// so it cannot be assigned and holds nothing between calls. Because it is a property
            /// and not a const, a caller compiled against it does not get the text copied into its
            /// own code. The text is read from this assembly when the getter runs, so editing a
            /// literal here changes what existing callers receive once this assembly is rebuilt.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_30_Text55
            {
                // The getter takes no arguments and reads or writes no other member, so it cannot
                // throw and never returns null or an empty string. With no mutable state anywhere
                // in this class, concurrent calls from any thread need no locking.
                get
                {
                    // Keep this literal identical to the property name, including case and the cl0
                    // prefix as written. That equality is why
                    // nameof(cl0FunctionBlockHelp_X_30_Text55) and this getter give the same text.
                    // A rename that changes only the identifier leaves the old text in the literal
                    // and silently breaks the match.
                    return "cl0FunctionBlockHelp_X_30_Text55";
                }
            }
            
            /// <summary>
            /// The X_30 Text entries in this file run from Text55 to Text62 with no gaps, eight
            /// properties in all, and Title01 follows them.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_30_Text56
            {
                get
                {
                    // C# string literals are interned, so every call returns the same string
                    // instance. Comparing that instance by reference with a string built at run
                    // time can still give false even when the text matches, so callers need value
                    // equality.
                    return "cl0FunctionBlockHelp_X_30_Text56";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_30_Text57
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_30_Text57";
                }
            }
            
            /// <summary>
            /// Text58 sits in the middle of the unbroken 55 to 62 run; removing one entry would
            /// leave a gap in the numbering that nothing in this class marks or checks.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_30_Text58
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_30_Text58";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_30_Text59
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_30_Text59";
                }
            }
            
            /// <summary>
            /// From Text59 to Text60 the tens digit changes, but every suffix in this run has two
            /// digits, so the text order and the numeric order still agree.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_30_Text60
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_30_Text60";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_30_Text61
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_30_Text61";
                }
            }
            
            /// <summary>
            /// Text62 is the highest X_30 Text number here. A new Text63, named to the same
            /// pattern, would fall between this entry and Title01 when the names are sorted as
            /// text.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_30_Text62
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_30_Text62";
                }
            }
            
            /// <summary>
            /// Title01 is the only Title entry and the last X_30 member here. It follows the Text
            /// entries because "Ti" sorts after "Te", and every member after it carries the X_31
            /// tag.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_30_Title01
            {
                get
                {
                    // As with the other entries, the returned text includes the X_30 tag and the
                    // Title01 suffix exactly as they appear in the name. Nothing is derived or
                    // concatenated at run time.
                    return "cl0FunctionBlockHelp_X_30_Title01";
                }
            }
            
            /// <summary>
            /// The X_31 members begin with 24 SubTitle entries, SubTitle01 to SubTitle24, then
            /// Table entries, then Text entries. That order matches the names compared as text:
            /// "Su" comes before "Ta", and "Ta" comes before "Te".
            /// </summary>
            public static string cl0FunctionBlockHelp_X_31_SubTitle01
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_SubTitle01";
                }
            }
            
            /// <summary>
            /// SubTitle02 follows SubTitle01 directly. The SubTitle suffixes are zero-padded to two
            /// digits, so sorting by text keeps them in numeric order throughout the group.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_31_SubTitle02
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_SubTitle02";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_SubTitle03
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_SubTitle03";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_SubTitle04
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_SubTitle04";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_SubTitle05
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_SubTitle05";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_SubTitle06
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_SubTitle06";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_SubTitle07
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_SubTitle07";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_SubTitle08
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_SubTitle08";
                }
            }
            
            /// <summary>
            /// SubTitle09 is placed right before SubTitle10 only because of the leading zero.
            /// Without it, "SubTitle9" would sort after "SubTitle10", which is what happens to the
            /// unpadded R numbers in the tables below.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_31_SubTitle09
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_SubTitle09";
                }
            }
            
            /// <summary>
            /// SubTitle10 starts the two-digit run of this group. Its literal has the same shape as
            /// the single-digit entries above, so callers need no special case for numbers above
            /// nine.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_31_SubTitle10
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_SubTitle10";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_SubTitle11
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_SubTitle11";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_SubTitle12
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_SubTitle12";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_SubTitle13
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_SubTitle13";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_SubTitle14
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_SubTitle14";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_SubTitle15
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_SubTitle15";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_SubTitle16
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_SubTitle16";
                }
            }
            
            /// <summary>
            /// SubTitle17 follows the same contract as the rest of the group: a getter with no
            /// logic that returns its own name.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_31_SubTitle17
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_SubTitle17";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_SubTitle18
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_SubTitle18";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_SubTitle19
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_SubTitle19";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_SubTitle20
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_SubTitle20";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_SubTitle21
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_SubTitle21";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_SubTitle22
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_SubTitle22";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_SubTitle23
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_SubTitle23";
                }
            }
            
            /// <summary>
            /// SubTitle24 is the highest SubTitle number here, and the run from 01 to 24 has no
            /// gaps, giving 24 properties.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_31_SubTitle24
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_SubTitle24";
                }
            }
            
            /// <summary>
            /// Each Table name carries a table number, an R number and a C number, and none of
            /// these is zero-padded. Table1 has a C1 and a C2 entry for each R number from R1 to
            /// R13, so it declares 26 properties with no missing pair.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_31_Table1_R1_C1
            {
                get
                {
                    // Adding a Table cell means adding one more property whose literal repeats its
                    // own new name. The pattern has no shared builder or format string, so each
                    // literal is written out in full.
                    return "cl0FunctionBlockHelp_X_31_Table1_R1_C1";
                }
            }
            
            /// <summary>
            /// Within one R number, the C entries are listed in ascending order: here C1, then C2.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_31_Table1_R1_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table1_R1_C2";
                }
            }
            
            /// <summary>
            /// R10 to R13 appear between R1 and R2 because the names are sorted as text and the R
            /// numbers are not padded. The order is "R1_", then "R10", "R11", "R12", "R13", and
            /// only then "R2". To find Table1_R2, look after R13_C2.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_31_Table1_R10_C1
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table1_R10_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table1_R10_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table1_R10_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table1_R11_C1
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table1_R11_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table1_R11_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table1_R11_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table1_R12_C1
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table1_R12_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table1_R12_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table1_R12_C2";
                }
            }
            
            /// <summary>
            /// R13 is the largest R number in Table1, and its two entries close the block of
            /// two-digit R numbers that this sort order pulls forward.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_31_Table1_R13_C1
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table1_R13_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table1_R13_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table1_R13_C2";
                }
            }
            
            /// <summary>
            /// Table1 resumes at R2 here and runs to R9 in plain numeric order, because
            /// single-digit R numbers sort as expected among themselves.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_31_Table1_R2_C1
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table1_R2_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table1_R2_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table1_R2_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table1_R3_C1
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table1_R3_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table1_R3_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table1_R3_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table1_R4_C1
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table1_R4_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table1_R4_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table1_R4_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table1_R5_C1
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table1_R5_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table1_R5_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table1_R5_C2";
                }
            }
            
            /// <summary>
            /// R6 follows R5 in both text and number order, since this stretch of Table1 has only
            /// single-digit R numbers.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_31_Table1_R6_C1
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table1_R6_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table1_R6_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table1_R6_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table1_R7_C1
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table1_R7_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table1_R7_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table1_R7_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table1_R8_C1
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table1_R8_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table1_R8_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table1_R8_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table1_R9_C1
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table1_R9_C1";
                }
            }
            
            /// <summary>
            /// R9_C2 closes Table1. Counting R1 to R13 with C1 and C2 each gives 13 × 2 = 26
            /// entries, matching the properties listed from Table1_R1_C1 to here.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_31_Table1_R9_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table1_R9_C2";
                }
            }
            
            /// <summary>
            /// Table2 is a complete grid of R1 to R4 by C1 and C2, eight properties. Since its R
            /// numbers stay below 10, its listing is in plain numeric order.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_31_Table2_R1_C1
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table2_R1_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table2_R1_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table2_R1_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table2_R2_C1
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table2_R2_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table2_R2_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table2_R2_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table2_R3_C1
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table2_R3_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table2_R3_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table2_R3_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table2_R4_C1
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table2_R4_C1";
                }
            }
            
            /// <summary>
            /// R4_C2 is the last Table2 entry; the listing then moves straight on to Table3.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_31_Table2_R4_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table2_R4_C2";
                }
            }
            
            /// <summary>
            /// Table3 is the only table in this file with C4 or C5 entries. R1 has C1 through C5,
            /// five entries, while R2 to R9 each have only C2, C4 and C5, giving 5 + 8 × 3 = 29
            /// properties.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_31_Table3_R1_C1
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table3_R1_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table3_R1_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table3_R1_C2";
                }
            }
            
            /// <summary>
            /// Table3_R1_C3 is the only C3 entry in Table3; no other R number of this table has a
            /// C3 property in this file.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_31_Table3_R1_C3
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table3_R1_C3";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table3_R1_C4
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table3_R1_C4";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table3_R1_C5
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table3_R1_C5";
                }
            }
            
            /// <summary>
            /// From R2 onward, Table3 skips C1 and C3: the entry after R2_C2 is R2_C4. This file
            /// declares no property such as Table3_R2_C1 or Table3_R2_C3.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_31_Table3_R2_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table3_R2_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table3_R2_C4
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table3_R2_C4";
                }
            }
            
            /// <summary>
            /// R2_C5 closes the three-entry pattern of C2, C4 and C5 that repeats unchanged for
            /// every Table3 R number from R2 to R9.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_31_Table3_R2_C5
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table3_R2_C5";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table3_R3_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table3_R3_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table3_R3_C4
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table3_R3_C4";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table3_R3_C5
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table3_R3_C5";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table3_R4_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table3_R4_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table3_R4_C4
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table3_R4_C4";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table3_R4_C5
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table3_R4_C5";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table3_R5_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table3_R5_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table3_R5_C4
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table3_R5_C4";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table3_R5_C5
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table3_R5_C5";
                }
            }
            
            /// <summary>
            /// R6 keeps the same three C numbers as the R numbers before it; only R1 of Table3 has
            /// a different set.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_31_Table3_R6_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table3_R6_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table3_R6_C4
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table3_R6_C4";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table3_R6_C5
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table3_R6_C5";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table3_R7_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table3_R7_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table3_R7_C4
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table3_R7_C4";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table3_R7_C5
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table3_R7_C5";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table3_R8_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table3_R8_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table3_R8_C4
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table3_R8_C4";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table3_R8_C5
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table3_R8_C5";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table3_R9_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table3_R9_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table3_R9_C4
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table3_R9_C4";
                }
            }
            
            /// <summary>
            /// R9_C5 ends Table3. R9 is its largest R number, so unlike Table1 and Table4, no
            /// two-digit R numbers disturb the numeric order of this block.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_31_Table3_R9_C5
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table3_R9_C5";
                }
            }
            
            /// <summary>
            /// Table4 has R1 to R11 and 26 properties. Every R number has C1 and C2, and only R1,
            /// R2, R4 and R8 also have C3, so the count is 11 × 2 + 4 = 26.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_31_Table4_R1_C1
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table4_R1_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table4_R1_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table4_R1_C2";
                }
            }
            
            /// <summary>
            /// R1_C3 is the first of the four C3 entries in Table4; R10, which is listed next, has
            /// none.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_31_Table4_R1_C3
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table4_R1_C3";
                }
            }
            
            /// <summary>
            /// As in Table1, R10 and R11 come right after R1 in this listing and before R2, because
            /// the unpadded R numbers are compared as text.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_31_Table4_R10_C1
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table4_R10_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table4_R10_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table4_R10_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table4_R11_C1
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table4_R11_C1";
                }
            }
            
            /// <summary>
            /// R11_C2 is the last two-digit R entry of Table4. From here on, the block runs from R2
            /// to R9 in numeric order.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_31_Table4_R11_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table4_R11_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table4_R2_C1
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table4_R2_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table4_R2_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table4_R2_C2";
                }
            }
            
            /// <summary>
            /// R2 is one of the four Table4 R numbers with a C3 entry. R3, which is listed next,
            /// has only C1 and C2.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_31_Table4_R2_C3
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table4_R2_C3";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table4_R3_C1
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table4_R3_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table4_R3_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table4_R3_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table4_R4_C1
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table4_R4_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table4_R4_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table4_R4_C2";
                }
            }
            
            /// <summary>
            /// R4_C3 is the third C3 entry of Table4. R5, R6 and R7, which follow, each have only
            /// C1 and C2.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_31_Table4_R4_C3
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table4_R4_C3";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table4_R5_C1
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table4_R5_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table4_R5_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table4_R5_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table4_R6_C1
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table4_R6_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table4_R6_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table4_R6_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table4_R7_C1
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table4_R7_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table4_R7_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table4_R7_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table4_R8_C1
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table4_R8_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table4_R8_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table4_R8_C2";
                }
            }
            
            /// <summary>
            /// R8_C3 is the last C3 entry in Table4. R9, which follows, has only C1 and C2 and
            /// closes the table.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_31_Table4_R8_C3
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table4_R8_C3";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table4_R9_C1
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table4_R9_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table4_R9_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table4_R9_C2";
                }
            }
            
            /// <summary>
            /// Table5 has five properties: C1 and C2 for R1 and R2, and only C1 for R3. So its last
            /// R number is the one incomplete pair, and no Table5_R3_C2 is declared here.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_31_Table5_R1_C1
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table5_R1_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table5_R1_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table5_R1_C2";
                }
            }
            
            /// <summary>
            /// R2 of Table5 still has both C1 and C2; the difference in shape appears only at R3.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_31_Table5_R2_C1
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table5_R2_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table5_R2_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table5_R2_C2";
                }
            }
            
            /// <summary>
            /// Table5_R3_C1 is the only entry for its R number, and the listing then moves straight
            /// on to Table6.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_31_Table5_R3_C1
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table5_R3_C1";
                }
            }
            
            /// <summary>
            /// Table6 and Table7 have the same shape: R1 to R5 by C1 and C2, with ten properties
            /// each and no gaps.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_31_Table6_R1_C1
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table6_R1_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table6_R1_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table6_R1_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table6_R2_C1
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table6_R2_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table6_R2_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table6_R2_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table6_R3_C1
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table6_R3_C1";
                }
            }
            
            /// <summary>
            /// R3_C2 sits in the middle of Table6. Each R number in this table contributes exactly
            /// one C1 and one C2 entry.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_31_Table6_R3_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table6_R3_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table6_R4_C1
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table6_R4_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table6_R4_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table6_R4_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table6_R5_C1
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table6_R5_C1";
                }
            }
            
            /// <summary>
            /// R5_C2 closes Table6; 5 × 2 = 10 entries, from Table6_R1_C1 to here.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_31_Table6_R5_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table6_R5_C2";
                }
            }
            
            /// <summary>
            /// Table7 has the highest table number in this file. Its ten entries run from R1_C1 to
            /// R5_C2 in plain numeric order and end the Table block.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_31_Table7_R1_C1
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table7_R1_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table7_R1_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table7_R1_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table7_R2_C1
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table7_R2_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table7_R2_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table7_R2_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table7_R3_C1
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table7_R3_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table7_R3_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table7_R3_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table7_R4_C1
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table7_R4_C1";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table7_R4_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table7_R4_C2";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Table7_R5_C1
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table7_R5_C1";
                }
            }
            
            /// <summary>
            /// Table7_R5_C2 is the last Table entry. After it, the X_31 names switch to Text, which
            /// sorts after Table because "Te" follows "Ta".
            /// </summary>
            public static string cl0FunctionBlockHelp_X_31_Table7_R5_C2
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Table7_R5_C2";
                }
            }
            
            /// <summary>
            /// The X_31 Text entries run from Text01 to Text31: 31 properties with two-digit
            /// padding and no gaps. They are the last group of members in this class declaration.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_31_Text01
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Text01";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Text02
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Text02";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Text03
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Text03";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Text04
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Text04";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Text05
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Text05";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Text06
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Text06";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Text07
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Text07";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Text08
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Text08";
                }
            }
            
            /// <summary>
            /// Text09 comes right before Text10 because of the leading zero. This is the same
            /// padding rule that keeps the SubTitle entries in numeric order.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_31_Text09
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Text09";
                }
            }
            
            /// <summary>
            /// Text10 starts the two-digit stretch of the X_31 Text entries, and its literal keeps
            /// the same fixed shape as the entries before it.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_31_Text10
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Text10";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Text11
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Text11";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Text12
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Text12";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Text13
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Text13";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Text14
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Text14";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Text15
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Text15";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Text16
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Text16";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Text17
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Text17";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Text18
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Text18";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Text19
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Text19";
                }
            }
            
            /// <summary>
            /// Text20 is the midpoint of neither group; it is just the next value in the unbroken
            /// 01 to 31 sequence, with nothing special in its getter.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_31_Text20
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Text20";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Text21
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Text21";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Text22
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Text22";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Text23
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Text23";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Text24
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Text24";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Text25
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Text25";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Text26
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Text26";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Text27
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Text27";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Text28
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Text28";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Text29
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Text29";
                }
            }
            
            public static string cl0FunctionBlockHelp_X_31_Text30
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Text30";
                }
            }
            
            /// <summary>
            /// Text31 is the final member. Counting every group gives 9 X_30 entries and 169 X_31
            /// entries, 178 in all, and each one returns its own name.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_31_Text31
            {
                get
                {
                    return "cl0FunctionBlockHelp_X_31_Text31";
                }
            }
        }
    }
}
#pragma warning restore 1591
