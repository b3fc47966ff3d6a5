/// -----------------------------------------------------------------------------
/// <summary>
/// Loads the strings from the FSModule.Moc.Resources namespace.
/// </summary>
/// <remarks>This code is Auto-generated. Do not modify.</remarks>
/// -----------------------------------------------------------------------------

#pragma warning disable 1591

namespace BelteVex.FSModule.Moc.Resources
{
    using Dorreren.ResourceManagement;
    using Norvatec.Nessy.Misc.Utils;


    public static partial class ResourceHelper
    {
        /// <summary>
        /// Exposes a fixed set of resource text entries as static read-only string properties on
        /// the partial ResourceHelper class, one property per resource identifier. Each getter
        /// passes the ResourceIds member of the same name to ResourcePackage.GetString and returns
        /// whatever string that call yields, so a property name and the identifier it reads must
        /// stay in step. No value is stored in this class, so nothing is shared between properties,
        /// no call order is required, and every read performs a fresh lookup. Properties are
        /// grouped by the code after MOC_ and appear in text order of their full names rather than
        /// numeric order of the hex suffix.
        /// </summary>
        public static string cf0_MOC_FE13005_0x7F
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x7F);
            }
        }
        /// <summary>
        /// This suffix sits between 0x7F and 0x80 because names are compared as text, character by
        /// character. 0x7F and 0x8 share the 0x prefix and '7' sorts before '8'; 0x8 is then a
        /// prefix of 0x80, so the shorter name comes first. The compiler does not depend on this
        /// order, but keeping it makes a given entry easy to find.
        /// </summary>
        public static string cf0_MOC_FE13005_0x8
        {
            get
            {
                // No backing field holds the result, so the lookup runs on every read of the
                // property. A caller that uses the same text many times in a tight loop can keep
                // it in a local variable instead. The argument is the identically named
                // ResourceIds member. Renaming that member without updating this reference stops
                // compilation, while renaming only the property leaves existing callers pointing
                // at a name that no longer exists.
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x8);
            }
        }
        public static string cf0_MOC_FE13005_0x80
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x80);
            }
        }
        public static string cf0_MOC_FE13005_0x81
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x81);
            }
        }
        public static string cf0_MOC_FE13005_0x82
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x82);
            }
        }
        public static string cf0_MOC_FE13005_0x83
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x83);
            }
        }
        public static string cf0_MOC_FE13005_0x84
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x84);
            }
        }
        public static string cf0_MOC_FE13005_0x85
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x85);
            }
        }
        public static string cf0_MOC_FE13005_0x86
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x86);
            }
        }
        public static string cf0_MOC_FE13005_0x87
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x87);
            }
        }
        public static string cf0_MOC_FE13005_0x88
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x88);
            }
        }
        public static string cf0_MOC_FE13005_0x89
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x89);
            }
        }
        /// <summary>
        /// Text order places 0x9 after 0x89 and before 0x90. For example, 0x89 and 0x9 differ at
        /// the third character, where '8' sorts before '9'. 0x9 is then a prefix of 0x90, 0x91 and
        /// 0x92, so it precedes them.
        /// </summary>
        public static string cf0_MOC_FE13005_0x9
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x9);
            }
        }
        public static string cf0_MOC_FE13005_0x90
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x90);
            }
        }
        public static string cf0_MOC_FE13005_0x91
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x91);
            }
        }
        public static string cf0_MOC_FE13005_0x92
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x92);
            }
        }
        /// <summary>
        /// Suffixes whose third character is a letter follow every suffix whose third character is
        /// a digit, since digits sort before uppercase letters. That is why 0xA comes after 0x92
        /// here, even though 0xA is numerically smaller.
        /// </summary>
        public static string cf0_MOC_FE13005_0xA
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0xA);
            }
        }
        public static string cf0_MOC_FE13005_0xB
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0xB);
            }
        }
        public static string cf0_MOC_FE13005_0xC
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0xC);
            }
        }
        public static string cf0_MOC_FE13005_0xD
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0xD);
            }
        }
        public static string cf0_MOC_FE13005_0xE
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0xE);
            }
        }
        public static string cf0_MOC_FE13005_0xF
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0xF);
            }
        }
        /// <summary>
        /// The FE13006 group has four entries: 0x1, 0x12, 0x2 and 0x64. Under text ordering, 0x12
        /// falls between 0x1 and 0x2 because 0x1 is its prefix and '1' sorts before '2'.
        /// </summary>
        public static string cf0_MOC_FE13006_0x1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13006_0x1);
            }
        }
        public static string cf0_MOC_FE13006_0x12
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13006_0x12);
            }
        }
        public static string cf0_MOC_FE13006_0x2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13006_0x2);
            }
        }
        public static string cf0_MOC_FE13006_0x64
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13006_0x64);
            }
        }
        /// <summary>
        /// The FE13011 group runs to suffix 0x8A. Its values are not contiguous: 0x5 is followed by
        /// 0x6A, and 0x77 is followed by 0x79 and then 0x7B. A suffix therefore cannot be derived
        /// by counting from a neighbour; each name must match an existing ResourceIds member
        /// exactly.
        /// </summary>
        public static string cf0_MOC_FE13011_0x1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13011_0x1);
            }
        }
        public static string cf0_MOC_FE13011_0x2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13011_0x2);
            }
        }
        public static string cf0_MOC_FE13011_0x3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13011_0x3);
            }
        }
        public static string cf0_MOC_FE13011_0x4
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13011_0x4);
            }
        }
        public static string cf0_MOC_FE13011_0x5
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13011_0x5);
            }
        }
        /// <summary>
        /// 0x6A directly follows 0x5 in this group. Text comparison decides at the third character,
        /// '5' before '6', so the length of the suffix does not matter.
        /// </summary>
        public static string cf0_MOC_FE13011_0x6A
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13011_0x6A);
            }
        }
        public static string cf0_MOC_FE13011_0x6B
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13011_0x6B);
            }
        }
        public static string cf0_MOC_FE13011_0x6C
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13011_0x6C);
            }
        }
        public static string cf0_MOC_FE13011_0x6D
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13011_0x6D);
            }
        }
        public static string cf0_MOC_FE13011_0x6E
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13011_0x6E);
            }
        }
        public static string cf0_MOC_FE13011_0x6F
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13011_0x6F);
            }
        }
        /// <summary>
        /// From 0x6F to 0x70, text order and numeric order agree, because both suffixes have the
        /// same length and each character compares the way its hex value does.
        /// </summary>
        public static string cf0_MOC_FE13011_0x70
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13011_0x70);
            }
        }
        public static string cf0_MOC_FE13011_0x71
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13011_0x71);
            }
        }
        public static string cf0_MOC_FE13011_0x72
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13011_0x72);
            }
        }
        public static string cf0_MOC_FE13011_0x73
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13011_0x73);
            }
        }
        public static string cf0_MOC_FE13011_0x74
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13011_0x74);
            }
        }
        public static string cf0_MOC_FE13011_0x75
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13011_0x75);
            }
        }
        public static string cf0_MOC_FE13011_0x76
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13011_0x76);
            }
        }
        public static string cf0_MOC_FE13011_0x77
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13011_0x77);
            }
        }
        /// <summary>
        /// 0x79 follows 0x77 with no 0x78 entry in this group, so the next lookup is not one step
        /// up from the previous one.
        /// </summary>
        public static string cf0_MOC_FE13011_0x79
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13011_0x79);
            }
        }
        public static string cf0_MOC_FE13011_0x7B
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13011_0x7B);
            }
        }
        /// <summary>
        /// 0x7F precedes 0x80 both numerically and as text: '7' sorts before '8' at the third
        /// character.
        /// </summary>
        public static string cf0_MOC_FE13011_0x7F
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13011_0x7F);
            }
        }
        public static string cf0_MOC_FE13011_0x80
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13011_0x80);
            }
        }
        public static string cf0_MOC_FE13011_0x81
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13011_0x81);
            }
        }
        public static string cf0_MOC_FE13011_0x82
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13011_0x82);
            }
        }
        public static string cf0_MOC_FE13011_0x83
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13011_0x83);
            }
        }
        public static string cf0_MOC_FE13011_0x84
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13011_0x84);
            }
        }
        public static string cf0_MOC_FE13011_0x85
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13011_0x85);
            }
        }
        public static string cf0_MOC_FE13011_0x86
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13011_0x86);
            }
        }
        public static string cf0_MOC_FE13011_0x87
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13011_0x87);
            }
        }
        public static string cf0_MOC_FE13011_0x88
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13011_0x88);
            }
        }
        public static string cf0_MOC_FE13011_0x89
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13011_0x89);
            }
        }
        /// <summary>
        /// This is the last FE13011 entry. A new FE13011 property with a higher two-digit suffix
        /// would go after it and before the FE18 group.
        /// </summary>
        public static string cf0_MOC_FE13011_0x8A
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13011_0x8A);
            }
        }
        /// <summary>
        /// The FE18 group has two entries and follows FE13011 because the group codes differ at the
        /// fourth character, '3' before '8'. The shorter code does not come first here, because the
        /// comparison is decided before either code runs out.
        /// </summary>
        public static string cf0_MOC_FE18_0x1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE18_0x1);
            }
        }
        public static string cf0_MOC_FE18_0x2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE18_0x2);
            }
        }
        /// <summary>
        /// The FE2 group holds only 0x64 and 0x65. It follows FE18 because '1' sorts before '2' at
        /// the third character of the group code.
        /// </summary>
        public static string cf0_MOC_FE2_0x64
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE2_0x64);
            }
        }
        public static string cf0_MOC_FE2_0x65
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE2_0x65);
            }
        }
        /// <summary>
        /// The FE3 group comes before the FE3000 group. In the ordering used here, the underscore
        /// that ends the shorter code sorts ahead of the digit that continues the longer one.
        /// </summary>
        public static string cf0_MOC_FE3_0x64
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3_0x64);
            }
        }
        public static string cf0_MOC_FE3_0x65
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3_0x65);
            }
        }
        /// <summary>
        /// The FE3000 group has small suffixes 0x1 to 0x3, a run from 0x64 to 0x74 that steps from
        /// 0x6A straight to 0x6C, and then 0xA and 0xB. Text ordering pushes the last two to the
        /// end of the group, after 0x74.
        /// </summary>
        public static string cf0_MOC_FE3000_0x1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3000_0x1);
            }
        }
        public static string cf0_MOC_FE3000_0x2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3000_0x2);
            }
        }
        public static string cf0_MOC_FE3000_0x3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3000_0x3);
            }
        }
        public static string cf0_MOC_FE3000_0x64
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3000_0x64);
            }
        }
        public static string cf0_MOC_FE3000_0x65
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3000_0x65);
            }
        }
        public static string cf0_MOC_FE3000_0x66
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3000_0x66);
            }
        }
        public static string cf0_MOC_FE3000_0x67
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3000_0x67);
            }
        }
        public static string cf0_MOC_FE3000_0x68
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3000_0x68);
            }
        }
        public static string cf0_MOC_FE3000_0x69
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3000_0x69);
            }
        }
        public static string cf0_MOC_FE3000_0x6A
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3000_0x6A);
            }
        }
        /// <summary>
        /// There is no 0x6B property in this group, so 0x6C follows 0x6A directly. A property added
        /// for that identifier would go between them.
        /// </summary>
        public static string cf0_MOC_FE3000_0x6C
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3000_0x6C);
            }
        }
        public static string cf0_MOC_FE3000_0x6D
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3000_0x6D);
            }
        }
        public static string cf0_MOC_FE3000_0x6E
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3000_0x6E);
            }
        }
        public static string cf0_MOC_FE3000_0x6F
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3000_0x6F);
            }
        }
        public static string cf0_MOC_FE3000_0x70
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3000_0x70);
            }
        }
        public static string cf0_MOC_FE3000_0x71
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3000_0x71);
            }
        }
        public static string cf0_MOC_FE3000_0x72
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3000_0x72);
            }
        }
        public static string cf0_MOC_FE3000_0x73
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3000_0x73);
            }
        }
        public static string cf0_MOC_FE3000_0x74
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3000_0x74);
            }
        }
        /// <summary>
        /// 0xA and 0xB are numerically the smallest values after 0x3 in this group. They come last
        /// because their third character is a letter, which sorts after every digit.
        /// </summary>
        public static string cf0_MOC_FE3000_0xA
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3000_0xA);
            }
        }
        public static string cf0_MOC_FE3000_0xB
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3000_0xB);
            }
        }
        /// <summary>
        /// The FE3001 group is the largest range in the file, from 0x1 to 0x9C. Entries with
        /// single-digit suffixes are interleaved with longer ones that start with the same digit,
        /// as the next entries show.
        /// </summary>
        public static string cf0_MOC_FE3001_0x1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3001_0x1);
            }
        }
        public static string cf0_MOC_FE3001_0x2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3001_0x2);
            }
        }
        public static string cf0_MOC_FE3001_0x3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3001_0x3);
            }
        }
        /// <summary>
        /// 0x32, 0x33 and 0x34 follow 0x3 because 0x3 is their common prefix. They precede 0x37,
        /// 0x38 and 0x39, which all still sort before 0x4.
        /// </summary>
        public static string cf0_MOC_FE3001_0x32
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3001_0x32);
            }
        }
        public static string cf0_MOC_FE3001_0x33
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3001_0x33);
            }
        }
        public static string cf0_MOC_FE3001_0x34
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3001_0x34);
            }
        }
        public static string cf0_MOC_FE3001_0x37
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3001_0x37);
            }
        }
        public static string cf0_MOC_FE3001_0x38
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3001_0x38);
            }
        }
        public static string cf0_MOC_FE3001_0x39
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3001_0x39);
            }
        }
        /// <summary>
        /// 0x4 appears only after 0x39 because the comparison reaches the third character first,
        /// where '3' sorts before '4'. The numeric value of the whole suffix is not considered.
        /// </summary>
        public static string cf0_MOC_FE3001_0x4
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3001_0x4);
            }
        }
        public static string cf0_MOC_FE3001_0x5
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3001_0x5);
            }
        }
        public static string cf0_MOC_FE3001_0x6
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3001_0x6);
            }
        }
        /// <summary>
        /// 0x64 follows 0x6 because 0x6 is its prefix. It sits at the start of a run whose values
        /// step past 0x66, 0x6E and 0x76, so neighbouring suffixes are not always one apart.
        /// </summary>
        public static string cf0_MOC_FE3001_0x64
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3001_0x64);
            }
        }
        public static string cf0_MOC_FE3001_0x65
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3001_0x65);
            }
        }
        public static string cf0_MOC_FE3001_0x67
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3001_0x67);
            }
        }
        public static string cf0_MOC_FE3001_0x68
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3001_0x68);
            }
        }
        public static string cf0_MOC_FE3001_0x69
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3001_0x69);
            }
        }
        public static string cf0_MOC_FE3001_0x6A
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3001_0x6A);
            }
        }
        public static string cf0_MOC_FE3001_0x6B
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3001_0x6B);
            }
        }
        public static string cf0_MOC_FE3001_0x6C
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3001_0x6C);
            }
        }
        public static string cf0_MOC_FE3001_0x6D
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3001_0x6D);
            }
        }
        public static string cf0_MOC_FE3001_0x6F
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3001_0x6F);
            }
        }
        public static string cf0_MOC_FE3001_0x70
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3001_0x70);
            }
        }
        public static string cf0_MOC_FE3001_0x71
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3001_0x71);
            }
        }
        public static string cf0_MOC_FE3001_0x72
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3001_0x72);
            }
        }
        public static string cf0_MOC_FE3001_0x73
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3001_0x73);
            }
        }
        public static string cf0_MOC_FE3001_0x74
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3001_0x74);
            }
        }
        public static string cf0_MOC_FE3001_0x75
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3001_0x75);
            }
        }
        public static string cf0_MOC_FE3001_0x77
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3001_0x77);
            }
        }
        public static string cf0_MOC_FE3001_0x78
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3001_0x78);
            }
        }
        public static string cf0_MOC_FE3001_0x79
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3001_0x79);
            }
        }
        /// <summary>
        /// The run from 0x96 to 0x9C closes the FE3001 group. Within the run, the letter suffixes
        /// 0x9A to 0x9C follow 0x99 because letters sort after digits.
        /// </summary>
        public static string cf0_MOC_FE3001_0x96
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3001_0x96);
            }
        }
        public static string cf0_MOC_FE3001_0x97
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3001_0x97);
            }
        }
        public static string cf0_MOC_FE3001_0x98
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3001_0x98);
            }
        }
        public static string cf0_MOC_FE3001_0x99
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3001_0x99);
            }
        }
        public static string cf0_MOC_FE3001_0x9A
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3001_0x9A);
            }
        }
        public static string cf0_MOC_FE3001_0x9B
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3001_0x9B);
            }
        }
        public static string cf0_MOC_FE3001_0x9C
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3001_0x9C);
            }
        }
        /// <summary>
        /// The FE3002 group starts with 0x1. It is followed by the 0x14 to 0x1E run before 0x2,
        /// because 0x1 is a prefix of each entry in that run.
        /// </summary>
        public static string cf0_MOC_FE3002_0x1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3002_0x1);
            }
        }
        public static string cf0_MOC_FE3002_0x14
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3002_0x14);
            }
        }
        public static string cf0_MOC_FE3002_0x15
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3002_0x15);
            }
        }
        public static string cf0_MOC_FE3002_0x16
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3002_0x16);
            }
        }
        public static string cf0_MOC_FE3002_0x17
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3002_0x17);
            }
        }
        public static string cf0_MOC_FE3002_0x18
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3002_0x18);
            }
        }
        public static string cf0_MOC_FE3002_0x19
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3002_0x19);
            }
        }
        /// <summary>
        /// 0x1A comes after 0x19 because the fourth characters compare '9' before 'A'. The letter
        /// entries 0x1A to 0x1E complete the run that began at 0x14.
        /// </summary>
        public static string cf0_MOC_FE3002_0x1A
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3002_0x1A);
            }
        }
        public static string cf0_MOC_FE3002_0x1B
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3002_0x1B);
            }
        }
        public static string cf0_MOC_FE3002_0x1C
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3002_0x1C);
            }
        }
        public static string cf0_MOC_FE3002_0x1D
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3002_0x1D);
            }
        }
        public static string cf0_MOC_FE3002_0x1E
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3002_0x1E);
            }
        }
        /// <summary>
        /// 0x2 is placed after 0x1E because the third character, '1' versus '2', decides the order
        /// before suffix length is considered. The entries 0x3 to 0x6 follow in plain sequence.
        /// </summary>
        public static string cf0_MOC_FE3002_0x2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3002_0x2);
            }
        }
        public static string cf0_MOC_FE3002_0x3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3002_0x3);
            }
        }
        public static string cf0_MOC_FE3002_0x4
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3002_0x4);
            }
        }
        public static string cf0_MOC_FE3002_0x5
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3002_0x5);
            }
        }
        public static string cf0_MOC_FE3002_0x6
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3002_0x6);
            }
        }
        /// <summary>
        /// 0x64 follows 0x6, because the shorter suffix is a prefix of the longer one. This starts
        /// the FE3002 run from 0x64 to 0x75, which is contiguous in this group.
        /// </summary>
        public static string cf0_MOC_FE3002_0x64
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3002_0x64);
            }
        }
        public static string cf0_MOC_FE3002_0x65
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3002_0x65);
            }
        }
        public static string cf0_MOC_FE3002_0x66
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3002_0x66);
            }
        }
        public static string cf0_MOC_FE3002_0x67
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3002_0x67);
            }
        }
        public static string cf0_MOC_FE3002_0x68
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3002_0x68);
            }
        }
        public static string cf0_MOC_FE3002_0x69
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3002_0x69);
            }
        }
        public static string cf0_MOC_FE3002_0x6A
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3002_0x6A);
            }
        }
        public static string cf0_MOC_FE3002_0x6B
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3002_0x6B);
            }
        }
        public static string cf0_MOC_FE3002_0x6C
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3002_0x6C);
            }
        }
        public static string cf0_MOC_FE3002_0x6D
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3002_0x6D);
            }
        }
        public static string cf0_MOC_FE3002_0x6E
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3002_0x6E);
            }
        }
        public static string cf0_MOC_FE3002_0x6F
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3002_0x6F);
            }
        }
        public static string cf0_MOC_FE3002_0x70
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3002_0x70);
            }
        }
        public static string cf0_MOC_FE3002_0x71
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3002_0x71);
            }
        }
        public static string cf0_MOC_FE3002_0x72
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3002_0x72);
            }
        }
        public static string cf0_MOC_FE3002_0x73
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3002_0x73);
            }
        }
        public static string cf0_MOC_FE3002_0x74
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3002_0x74);
            }
        }
        public static string cf0_MOC_FE3002_0x75
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3002_0x75);
            }
        }
        /// <summary>
        /// 0x78 directly follows 0x75, so the identifiers between them have no property in this
        /// group. The remaining entries continue through 0x7B.
        /// </summary>
        public static string cf0_MOC_FE3002_0x78
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3002_0x78);
            }
        }
        public static string cf0_MOC_FE3002_0x79
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3002_0x79);
            }
        }
        public static string cf0_MOC_FE3002_0x7A
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3002_0x7A);
            }
        }
        /// <summary>
        /// This is the last property in the file. Any new property needs a ResourceIds member with
        /// exactly the same name, since the getter references it directly. In text order, a new
        /// entry for a later name in this group would be placed after this one.
        /// </summary>
        public static string cf0_MOC_FE3002_0x7B
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE3002_0x7B);
            }
        }
    }
}

#pragma warning restore 1591
