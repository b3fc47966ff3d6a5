/*
 * Provides a fixed set of string keys under ResourceHelper.ResourceIds, each a static getter-only
 * property whose value is exactly its own name. The keys come in three shapes: cf0_MOC_FE3xxx_0xNN
 * groups (FE3000 through FE3016, plus FE9999), the single cf0FEErrCodeFallback, and the
 * cf0MocErrCode_0x4NNN entries. Nothing changes after type initialization, and no call order is
 * needed, since reading a property just returns its string. Both classes are partial, so other
 * declarations of the same classes may add members, and a duplicate property name across them
 * would not compile.
 */
namespace BelteVex.FSModule.Moc.Resources
{
    using System.CodeDom.Compiler;
    using System;
    using System.Resources;
    using Norvatec.Nessy.Misc.Utils;
    
	/// <summary>
	/// Type safe wrapper with all available resource IDs
	/// </summary>
	public static partial class ResourceHelper
	{
		#region Nested type: ResourceIds

		public static partial class ResourceIds
		{
			/// <summary>
			/// Each initializer runs once when the type is initialized, and with only a getter the
			/// value cannot be reassigned afterward. The literal repeats the property name
			/// character for character, so nameof(ResourceIds.cf0_MOC_FE3000_0x71) yields the same
			/// text as the property; renaming the property without editing the literal would make
			/// the two differ.
			/// </summary>
			public static string cf0_MOC_FE3000_0x71 { get; } = "cf0_MOC_FE3000_0x71";
			/// <summary>
			/// Because these are properties and not const fields, code in other assemblies reads
			/// the value at run time instead of having it copied in at its own compile time, so
			/// editing a literal here changes what such callers see without rebuilding them.
			/// </summary>
			public static string cf0_MOC_FE3000_0x72 { get; } = "cf0_MOC_FE3000_0x72";
			public static string cf0_MOC_FE3000_0x73 { get; } = "cf0_MOC_FE3000_0x73";
			public static string cf0_MOC_FE3000_0x74 { get; } = "cf0_MOC_FE3000_0x74";
			/// <summary>
			/// Entries within a group are in ordinal string order, not numeric order. "0xA" sorts
			/// after "0x74" because the character 'A' comes after '7', even though 0xA is 10 and
			/// 0x74 is 116.
			/// </summary>
			public static string cf0_MOC_FE3000_0xA { get; } = "cf0_MOC_FE3000_0xA";
			public static string cf0_MOC_FE3000_0xB { get; } = "cf0_MOC_FE3000_0xB";

			/// <summary>
			/// Suffixes are uppercase hex with no leading zero, so a code of 1 is written 0x1 and
			/// never 0x01, and 106 is 0x6A, not 0x6a. Any key built by hand to match one of these
			/// values must follow that exact form and case.
			/// </summary>
			public static string cf0_MOC_FE3001_0x1 { get; } = "cf0_MOC_FE3001_0x1";
			public static string cf0_MOC_FE3001_0x2 { get; } = "cf0_MOC_FE3001_0x2";
			public static string cf0_MOC_FE3001_0x3 { get; } = "cf0_MOC_FE3001_0x3";
			/// <summary>
			/// Because "0x3" is a prefix of "0x32", the shorter string sorts first. Likewise 0x4
			/// comes after 0x39 further down, so numeric neighbours such as 3 and 4 can sit far
			/// apart in this list.
			/// </summary>
			public static string cf0_MOC_FE3001_0x32 { get; } = "cf0_MOC_FE3001_0x32";
			public static string cf0_MOC_FE3001_0x33 { get; } = "cf0_MOC_FE3001_0x33";
			public static string cf0_MOC_FE3001_0x34 { get; } = "cf0_MOC_FE3001_0x34";
			public static string cf0_MOC_FE3001_0x37 { get; } = "cf0_MOC_FE3001_0x37";
			public static string cf0_MOC_FE3001_0x38 { get; } = "cf0_MOC_FE3001_0x38";
			public static string cf0_MOC_FE3001_0x39 { get; } = "cf0_MOC_FE3001_0x39";
			public static string cf0_MOC_FE3001_0x4 { get; } = "cf0_MOC_FE3001_0x4";
			public static string cf0_MOC_FE3001_0x5 { get; } = "cf0_MOC_FE3001_0x5";
			public static string cf0_MOC_FE3001_0x6 { get; } = "cf0_MOC_FE3001_0x6";
			/// <summary>
			/// This group skips some values: there is no 0x66 between 0x65 and 0x67, and no 0x6E or
			/// 0x76 later. This declaration offers no property for those suffixes.
			/// </summary>
			public static string cf0_MOC_FE3001_0x64 { get; } = "cf0_MOC_FE3001_0x64";
			public static string cf0_MOC_FE3001_0x65 { get; } = "cf0_MOC_FE3001_0x65";
			public static string cf0_MOC_FE3001_0x67 { get; } = "cf0_MOC_FE3001_0x67";
			public static string cf0_MOC_FE3001_0x68 { get; } = "cf0_MOC_FE3001_0x68";
			public static string cf0_MOC_FE3001_0x69 { get; } = "cf0_MOC_FE3001_0x69";
			public static string cf0_MOC_FE3001_0x6A { get; } = "cf0_MOC_FE3001_0x6A";
			public static string cf0_MOC_FE3001_0x6B { get; } = "cf0_MOC_FE3001_0x6B";
			public static string cf0_MOC_FE3001_0x6C { get; } = "cf0_MOC_FE3001_0x6C";
			public static string cf0_MOC_FE3001_0x6D { get; } = "cf0_MOC_FE3001_0x6D";
			/// <summary>
			/// 0x6F (111) follows 0x6D (109) directly. 0x6E is absent from FE3001, although the
			/// FE3002 and FE3003 groups both include it.
			/// </summary>
			public static string cf0_MOC_FE3001_0x6F { get; } = "cf0_MOC_FE3001_0x6F";
			public static string cf0_MOC_FE3001_0x70 { get; } = "cf0_MOC_FE3001_0x70";
			public static string cf0_MOC_FE3001_0x71 { get; } = "cf0_MOC_FE3001_0x71";
			public static string cf0_MOC_FE3001_0x72 { get; } = "cf0_MOC_FE3001_0x72";
			public static string cf0_MOC_FE3001_0x73 { get; } = "cf0_MOC_FE3001_0x73";
			public static string cf0_MOC_FE3001_0x74 { get; } = "cf0_MOC_FE3001_0x74";
			public static string cf0_MOC_FE3001_0x75 { get; } = "cf0_MOC_FE3001_0x75";
			/// <summary>
			/// 0x77 follows 0x75 with no 0x76 between them, so the FE3001 run from 0x70 to 0x79 has
			/// nine keys, not ten.
			/// </summary>
			public static string cf0_MOC_FE3001_0x77 { get; } = "cf0_MOC_FE3001_0x77";
			public static string cf0_MOC_FE3001_0x78 { get; } = "cf0_MOC_FE3001_0x78";
			public static string cf0_MOC_FE3001_0x79 { get; } = "cf0_MOC_FE3001_0x79";
			/// <summary>
			/// The run from 0x96 to 0x9C is unbroken: seven keys for the values 150 through 156,
			/// ending the FE3001 group.
			/// </summary>
			public static string cf0_MOC_FE3001_0x96 { get; } = "cf0_MOC_FE3001_0x96";
			public static string cf0_MOC_FE3001_0x97 { get; } = "cf0_MOC_FE3001_0x97";
			public static string cf0_MOC_FE3001_0x98 { get; } = "cf0_MOC_FE3001_0x98";
			public static string cf0_MOC_FE3001_0x99 { get; } = "cf0_MOC_FE3001_0x99";
			public static string cf0_MOC_FE3001_0x9A { get; } = "cf0_MOC_FE3001_0x9A";
			public static string cf0_MOC_FE3001_0x9B { get; } = "cf0_MOC_FE3001_0x9B";
			public static string cf0_MOC_FE3001_0x9C { get; } = "cf0_MOC_FE3001_0x9C";

			/// <summary>
			/// FE3002 is the largest group here, with 52 keys: 0x1, 0x14 to 0x1E, 0x2 to 0x6, 0x64
			/// to 0x75, 0x78 to 0x86, then 0xA and 0xB.
			/// </summary>
			public static string cf0_MOC_FE3002_0x1 { get; } = "cf0_MOC_FE3002_0x1";
			/// <summary>
			/// 0x14 through 0x1E (20 through 30) form one unbroken run of eleven keys. The string
			/// sort places them between 0x1 and 0x2 because "0x1" is their common prefix.
			/// </summary>
			public static string cf0_MOC_FE3002_0x14 { get; } = "cf0_MOC_FE3002_0x14";
			public static string cf0_MOC_FE3002_0x15 { get; } = "cf0_MOC_FE3002_0x15";
			public static string cf0_MOC_FE3002_0x16 { get; } = "cf0_MOC_FE3002_0x16";
			public static string cf0_MOC_FE3002_0x17 { get; } = "cf0_MOC_FE3002_0x17";
			public static string cf0_MOC_FE3002_0x18 { get; } = "cf0_MOC_FE3002_0x18";
			public static string cf0_MOC_FE3002_0x19 { get; } = "cf0_MOC_FE3002_0x19";
			public static string cf0_MOC_FE3002_0x1A { get; } = "cf0_MOC_FE3002_0x1A";
			public static string cf0_MOC_FE3002_0x1B { get; } = "cf0_MOC_FE3002_0x1B";
			public static string cf0_MOC_FE3002_0x1C { get; } = "cf0_MOC_FE3002_0x1C";
			public static string cf0_MOC_FE3002_0x1D { get; } = "cf0_MOC_FE3002_0x1D";
			public static string cf0_MOC_FE3002_0x1E { get; } = "cf0_MOC_FE3002_0x1E";
			public static string cf0_MOC_FE3002_0x2 { get; } = "cf0_MOC_FE3002_0x2";
			public static string cf0_MOC_FE3002_0x3 { get; } = "cf0_MOC_FE3002_0x3";
			public static string cf0_MOC_FE3002_0x4 { get; } = "cf0_MOC_FE3002_0x4";
			public static string cf0_MOC_FE3002_0x5 { get; } = "cf0_MOC_FE3002_0x5";
			public static string cf0_MOC_FE3002_0x6 { get; } = "cf0_MOC_FE3002_0x6";
			/// <summary>
			/// From 0x64 (100) to 0x75 (117) every value is present, which makes eighteen
			/// consecutive keys.
			/// </summary>
			public static string cf0_MOC_FE3002_0x64 { get; } = "cf0_MOC_FE3002_0x64";
			public static string cf0_MOC_FE3002_0x65 { get; } = "cf0_MOC_FE3002_0x65";
			public static string cf0_MOC_FE3002_0x66 { get; } = "cf0_MOC_FE3002_0x66";
			public static string cf0_MOC_FE3002_0x67 { get; } = "cf0_MOC_FE3002_0x67";
			public static string cf0_MOC_FE3002_0x68 { get; } = "cf0_MOC_FE3002_0x68";
			public static string cf0_MOC_FE3002_0x69 { get; } = "cf0_MOC_FE3002_0x69";
			public static string cf0_MOC_FE3002_0x6A { get; } = "cf0_MOC_FE3002_0x6A";
			public static string cf0_MOC_FE3002_0x6B { get; } = "cf0_MOC_FE3002_0x6B";
			public static string cf0_MOC_FE3002_0x6C { get; } = "cf0_MOC_FE3002_0x6C";
			public static string cf0_MOC_FE3002_0x6D { get; } = "cf0_MOC_FE3002_0x6D";
			public static string cf0_MOC_FE3002_0x6E { get; } = "cf0_MOC_FE3002_0x6E";
			public static string cf0_MOC_FE3002_0x6F { get; } = "cf0_MOC_FE3002_0x6F";
			public static string cf0_MOC_FE3002_0x70 { get; } = "cf0_MOC_FE3002_0x70";
			public static string cf0_MOC_FE3002_0x71 { get; } = "cf0_MOC_FE3002_0x71";
			public static string cf0_MOC_FE3002_0x72 { get; } = "cf0_MOC_FE3002_0x72";
			public static string cf0_MOC_FE3002_0x73 { get; } = "cf0_MOC_FE3002_0x73";
			public static string cf0_MOC_FE3002_0x74 { get; } = "cf0_MOC_FE3002_0x74";
			public static string cf0_MOC_FE3002_0x75 { get; } = "cf0_MOC_FE3002_0x75";
			/// <summary>
			/// The run resumes at 0x78 (120), skipping 0x76 and 0x77, and continues unbroken to
			/// 0x86 (134), fifteen keys in all.
			/// </summary>
			public static string cf0_MOC_FE3002_0x78 { get; } = "cf0_MOC_FE3002_0x78";
			public static string cf0_MOC_FE3002_0x79 { get; } = "cf0_MOC_FE3002_0x79";
			public static string cf0_MOC_FE3002_0x7A { get; } = "cf0_MOC_FE3002_0x7A";
			public static string cf0_MOC_FE3002_0x7B { get; } = "cf0_MOC_FE3002_0x7B";
			public static string cf0_MOC_FE3002_0x7C { get; } = "cf0_MOC_FE3002_0x7C";
			public static string cf0_MOC_FE3002_0x7D { get; } = "cf0_MOC_FE3002_0x7D";
			public static string cf0_MOC_FE3002_0x7E { get; } = "cf0_MOC_FE3002_0x7E";
			public static string cf0_MOC_FE3002_0x7F { get; } = "cf0_MOC_FE3002_0x7F";
			public static string cf0_MOC_FE3002_0x80 { get; } = "cf0_MOC_FE3002_0x80";
			public static string cf0_MOC_FE3002_0x81 { get; } = "cf0_MOC_FE3002_0x81";
			public static string cf0_MOC_FE3002_0x82 { get; } = "cf0_MOC_FE3002_0x82";
			public static string cf0_MOC_FE3002_0x83 { get; } = "cf0_MOC_FE3002_0x83";
			public static string cf0_MOC_FE3002_0x84 { get; } = "cf0_MOC_FE3002_0x84";
			public static string cf0_MOC_FE3002_0x85 { get; } = "cf0_MOC_FE3002_0x85";
			public static string cf0_MOC_FE3002_0x86 { get; } = "cf0_MOC_FE3002_0x86";
			/// <summary>
			/// 0xA and 0xB close the group because suffixes starting with a letter sort after every
			/// suffix starting with a digit.
			/// </summary>
			public static string cf0_MOC_FE3002_0xA { get; } = "cf0_MOC_FE3002_0xA";
			public static string cf0_MOC_FE3002_0xB { get; } = "cf0_MOC_FE3002_0xB";

			/// <summary>
			/// FE3003 has 42 keys: 0x1, 0x14 to 0x19, 0x2, 0x28 to 0x2E, and 0x64 to 0x7E. The last
			/// run is complete from 100 to 126, which gives 27 keys.
			/// </summary>
			public static string cf0_MOC_FE3003_0x1 { get; } = "cf0_MOC_FE3003_0x1";
			public static string cf0_MOC_FE3003_0x14 { get; } = "cf0_MOC_FE3003_0x14";
			public static string cf0_MOC_FE3003_0x15 { get; } = "cf0_MOC_FE3003_0x15";
			public static string cf0_MOC_FE3003_0x16 { get; } = "cf0_MOC_FE3003_0x16";
			public static string cf0_MOC_FE3003_0x17 { get; } = "cf0_MOC_FE3003_0x17";
			public static string cf0_MOC_FE3003_0x18 { get; } = "cf0_MOC_FE3003_0x18";
			public static string cf0_MOC_FE3003_0x19 { get; } = "cf0_MOC_FE3003_0x19";
			public static string cf0_MOC_FE3003_0x2 { get; } = "cf0_MOC_FE3003_0x2";
			/// <summary>
			/// 0x28 through 0x2E (40 through 46) is a run of seven keys. It lies after 0x2 in
			/// string order because "0x2" is a prefix of each of them.
			/// </summary>
			public static string cf0_MOC_FE3003_0x28 { get; } = "cf0_MOC_FE3003_0x28";
			public static string cf0_MOC_FE3003_0x29 { get; } = "cf0_MOC_FE3003_0x29";
			public static string cf0_MOC_FE3003_0x2A { get; } = "cf0_MOC_FE3003_0x2A";
			public static string cf0_MOC_FE3003_0x2B { get; } = "cf0_MOC_FE3003_0x2B";
			public static string cf0_MOC_FE3003_0x2C { get; } = "cf0_MOC_FE3003_0x2C";
			public static string cf0_MOC_FE3003_0x2D { get; } = "cf0_MOC_FE3003_0x2D";
			public static string cf0_MOC_FE3003_0x2E { get; } = "cf0_MOC_FE3003_0x2E";
			public static string cf0_MOC_FE3003_0x64 { get; } = "cf0_MOC_FE3003_0x64";
			public static string cf0_MOC_FE3003_0x65 { get; } = "cf0_MOC_FE3003_0x65";
			public static string cf0_MOC_FE3003_0x66 { get; } = "cf0_MOC_FE3003_0x66";
			public static string cf0_MOC_FE3003_0x67 { get; } = "cf0_MOC_FE3003_0x67";
			public static string cf0_MOC_FE3003_0x68 { get; } = "cf0_MOC_FE3003_0x68";
			public static string cf0_MOC_FE3003_0x69 { get; } = "cf0_MOC_FE3003_0x69";
			public static string cf0_MOC_FE3003_0x6A { get; } = "cf0_MOC_FE3003_0x6A";
			public static string cf0_MOC_FE3003_0x6B { get; } = "cf0_MOC_FE3003_0x6B";
			public static string cf0_MOC_FE3003_0x6C { get; } = "cf0_MOC_FE3003_0x6C";
			public static string cf0_MOC_FE3003_0x6D { get; } = "cf0_MOC_FE3003_0x6D";
			public static string cf0_MOC_FE3003_0x6E { get; } = "cf0_MOC_FE3003_0x6E";
			public static string cf0_MOC_FE3003_0x6F { get; } = "cf0_MOC_FE3003_0x6F";
			public static string cf0_MOC_FE3003_0x70 { get; } = "cf0_MOC_FE3003_0x70";
			public static string cf0_MOC_FE3003_0x71 { get; } = "cf0_MOC_FE3003_0x71";
			public static string cf0_MOC_FE3003_0x72 { get; } = "cf0_MOC_FE3003_0x72";
			public static string cf0_MOC_FE3003_0x73 { get; } = "cf0_MOC_FE3003_0x73";
			public static string cf0_MOC_FE3003_0x74 { get; } = "cf0_MOC_FE3003_0x74";
			public static string cf0_MOC_FE3003_0x75 { get; } = "cf0_MOC_FE3003_0x75";
			public static string cf0_MOC_FE3003_0x76 { get; } = "cf0_MOC_FE3003_0x76";
			public static string cf0_MOC_FE3003_0x77 { get; } = "cf0_MOC_FE3003_0x77";
			public static string cf0_MOC_FE3003_0x78 { get; } = "cf0_MOC_FE3003_0x78";
			public static string cf0_MOC_FE3003_0x79 { get; } = "cf0_MOC_FE3003_0x79";
			public static string cf0_MOC_FE3003_0x7A { get; } = "cf0_MOC_FE3003_0x7A";
			public static string cf0_MOC_FE3003_0x7B { get; } = "cf0_MOC_FE3003_0x7B";
			public static string cf0_MOC_FE3003_0x7C { get; } = "cf0_MOC_FE3003_0x7C";
			public static string cf0_MOC_FE3003_0x7D { get; } = "cf0_MOC_FE3003_0x7D";
			public static string cf0_MOC_FE3003_0x7E { get; } = "cf0_MOC_FE3003_0x7E";

			/// <summary>
			/// FE3004 holds six keys: 0x1, 0x2, and the run 0x64 to 0x67 (100 to 103).
			/// </summary>
			public static string cf0_MOC_FE3004_0x1 { get; } = "cf0_MOC_FE3004_0x1";
			public static string cf0_MOC_FE3004_0x2 { get; } = "cf0_MOC_FE3004_0x2";
			public static string cf0_MOC_FE3004_0x64 { get; } = "cf0_MOC_FE3004_0x64";
			public static string cf0_MOC_FE3004_0x65 { get; } = "cf0_MOC_FE3004_0x65";
			public static string cf0_MOC_FE3004_0x66 { get; } = "cf0_MOC_FE3004_0x66";
			public static string cf0_MOC_FE3004_0x67 { get; } = "cf0_MOC_FE3004_0x67";

			/// <summary>
			/// FE3008 mixes three runs, 0x1 to 0x7, 0x64 to 0x70, and 0x76 to 0x78, followed by 0xA
			/// and 0xB, for 25 keys.
			/// </summary>
			public static string cf0_MOC_FE3008_0x1 { get; } = "cf0_MOC_FE3008_0x1";
			public static string cf0_MOC_FE3008_0x2 { get; } = "cf0_MOC_FE3008_0x2";
			public static string cf0_MOC_FE3008_0x3 { get; } = "cf0_MOC_FE3008_0x3";
			public static string cf0_MOC_FE3008_0x4 { get; } = "cf0_MOC_FE3008_0x4";
			public static string cf0_MOC_FE3008_0x5 { get; } = "cf0_MOC_FE3008_0x5";
			public static string cf0_MOC_FE3008_0x6 { get; } = "cf0_MOC_FE3008_0x6";
			public static string cf0_MOC_FE3008_0x64 { get; } = "cf0_MOC_FE3008_0x64";
			public static string cf0_MOC_FE3008_0x65 { get; } = "cf0_MOC_FE3008_0x65";
			public static string cf0_MOC_FE3008_0x66 { get; } = "cf0_MOC_FE3008_0x66";
			public static string cf0_MOC_FE3008_0x67 { get; } = "cf0_MOC_FE3008_0x67";
			public static string cf0_MOC_FE3008_0x68 { get; } = "cf0_MOC_FE3008_0x68";
			public static string cf0_MOC_FE3008_0x69 { get; } = "cf0_MOC_FE3008_0x69";
			public static string cf0_MOC_FE3008_0x6A { get; } = "cf0_MOC_FE3008_0x6A";
			public static string cf0_MOC_FE3008_0x6B { get; } = "cf0_MOC_FE3008_0x6B";
			public static string cf0_MOC_FE3008_0x6C { get; } = "cf0_MOC_FE3008_0x6C";
			public static string cf0_MOC_FE3008_0x6D { get; } = "cf0_MOC_FE3008_0x6D";
			public static string cf0_MOC_FE3008_0x6E { get; } = "cf0_MOC_FE3008_0x6E";
			public static string cf0_MOC_FE3008_0x6F { get; } = "cf0_MOC_FE3008_0x6F";
			/// <summary>
			/// 0x7 sits after 0x6F and before 0x70. Ordinal comparison first finds '6' less than
			/// '7', then treats "0x7" as a prefix of "0x70", which puts the shorter string first.
			/// </summary>
			public static string cf0_MOC_FE3008_0x7 { get; } = "cf0_MOC_FE3008_0x7";
			public static string cf0_MOC_FE3008_0x70 { get; } = "cf0_MOC_FE3008_0x70";
			/// <summary>
			/// 0x71 through 0x75 have no keys in FE3008, so this run restarts at 0x76 (118) and
			/// stops at 0x78 (120).
			/// </summary>
			public static string cf0_MOC_FE3008_0x76 { get; } = "cf0_MOC_FE3008_0x76";
			public static string cf0_MOC_FE3008_0x77 { get; } = "cf0_MOC_FE3008_0x77";
			public static string cf0_MOC_FE3008_0x78 { get; } = "cf0_MOC_FE3008_0x78";
			public static string cf0_MOC_FE3008_0xA { get; } = "cf0_MOC_FE3008_0xA";
			public static string cf0_MOC_FE3008_0xB { get; } = "cf0_MOC_FE3008_0xB";

			/// <summary>
			/// FE3016 has only two keys, 0x1 and 0x64, and FE9999 below has just 0x1. Any other
			/// suffix in these groups has no property here.
			/// </summary>
			public static string cf0_MOC_FE3016_0x1 { get; } = "cf0_MOC_FE3016_0x1";
			public static string cf0_MOC_FE3016_0x64 { get; } = "cf0_MOC_FE3016_0x64";

			public static string cf0_MOC_FE9999_0x1 { get; } = "cf0_MOC_FE9999_0x1";

			/// <summary>
			/// This is the only key in the class without a hex suffix. Like every other entry, its
			/// value matches its name exactly.
			/// </summary>
			public static string cf0FEErrCodeFallback { get; } = "cf0FEErrCodeFallback";

			/// <summary>
			/// The cf0MocErrCode keys use a second naming scheme: no underscore after cf0, Moc in
			/// mixed case, and a four-digit hex code after _0x. All 68 start with 0x4 and span
			/// 0x4000 to 0x4F07, that is 16384 to 20231.
			/// </summary>
			public static string cf0MocErrCode_0x4000 { get; } = "cf0MocErrCode_0x4000";
			/// <summary>
			/// Every code in this scheme has exactly four hex digits, and uppercase letters sort
			/// after digits. So, unlike in the FE groups, string order and numeric order agree:
			/// 0x4106 &lt; 0x4108 &lt; 0x410A both as strings and as numbers.
			/// </summary>
			public static string cf0MocErrCode_0x4106 { get; } = "cf0MocErrCode_0x4106";
			public static string cf0MocErrCode_0x4108 { get; } = "cf0MocErrCode_0x4108";
			public static string cf0MocErrCode_0x410A { get; } = "cf0MocErrCode_0x410A";
			public static string cf0MocErrCode_0x410B { get; } = "cf0MocErrCode_0x410B";
			public static string cf0MocErrCode_0x410C { get; } = "cf0MocErrCode_0x410C";
			public static string cf0MocErrCode_0x410D { get; } = "cf0MocErrCode_0x410D";
			public static string cf0MocErrCode_0x410E { get; } = "cf0MocErrCode_0x410E";
			public static string cf0MocErrCode_0x4110 { get; } = "cf0MocErrCode_0x4110";
			public static string cf0MocErrCode_0x4111 { get; } = "cf0MocErrCode_0x4111";
			public static string cf0MocErrCode_0x4112 { get; } = "cf0MocErrCode_0x4112";
			/// <summary>
			/// Codes from 0x4902 to 0x4924 are not contiguous; for instance, 0x4909 through 0x490C
			/// are absent, so those names have no property in this declaration.
			/// </summary>
			public static string cf0MocErrCode_0x4902 { get; } = "cf0MocErrCode_0x4902";
			public static string cf0MocErrCode_0x4903 { get; } = "cf0MocErrCode_0x4903";
			public static string cf0MocErrCode_0x4904 { get; } = "cf0MocErrCode_0x4904";
			public static string cf0MocErrCode_0x4905 { get; } = "cf0MocErrCode_0x4905";
			public static string cf0MocErrCode_0x4906 { get; } = "cf0MocErrCode_0x4906";
			public static string cf0MocErrCode_0x4907 { get; } = "cf0MocErrCode_0x4907";
			public static string cf0MocErrCode_0x4908 { get; } = "cf0MocErrCode_0x4908";
			public static string cf0MocErrCode_0x490D { get; } = "cf0MocErrCode_0x490D";
			public static string cf0MocErrCode_0x490E { get; } = "cf0MocErrCode_0x490E";
			public static string cf0MocErrCode_0x490F { get; } = "cf0MocErrCode_0x490F";
			public static string cf0MocErrCode_0x4910 { get; } = "cf0MocErrCode_0x4910";
			public static string cf0MocErrCode_0x4915 { get; } = "cf0MocErrCode_0x4915";
			public static string cf0MocErrCode_0x4918 { get; } = "cf0MocErrCode_0x4918";
			public static string cf0MocErrCode_0x491D { get; } = "cf0MocErrCode_0x491D";
			public static string cf0MocErrCode_0x491E { get; } = "cf0MocErrCode_0x491E";
			public static string cf0MocErrCode_0x4923 { get; } = "cf0MocErrCode_0x4923";
			public static string cf0MocErrCode_0x4924 { get; } = "cf0MocErrCode_0x4924";
			/// <summary>
			/// The 0x4A block is the largest in this scheme, running from 0x4A03 to 0x4A7C with 29
			/// keys. It includes the unbroken run 0x4A03 to 0x4A0D, which is eleven keys.
			/// </summary>
			public static string cf0MocErrCode_0x4A03 { get; } = "cf0MocErrCode_0x4A03";
			public static string cf0MocErrCode_0x4A04 { get; } = "cf0MocErrCode_0x4A04";
			public static string cf0MocErrCode_0x4A05 { get; } = "cf0MocErrCode_0x4A05";
			public static string cf0MocErrCode_0x4A06 { get; } = "cf0MocErrCode_0x4A06";
			public static string cf0MocErrCode_0x4A07 { get; } = "cf0MocErrCode_0x4A07";
			public static string cf0MocErrCode_0x4A08 { get; } = "cf0MocErrCode_0x4A08";
			public static string cf0MocErrCode_0x4A09 { get; } = "cf0MocErrCode_0x4A09";
			public static string cf0MocErrCode_0x4A0A { get; } = "cf0MocErrCode_0x4A0A";
			public static string cf0MocErrCode_0x4A0B { get; } = "cf0MocErrCode_0x4A0B";
			public static string cf0MocErrCode_0x4A0C { get; } = "cf0MocErrCode_0x4A0C";
			public static string cf0MocErrCode_0x4A0D { get; } = "cf0MocErrCode_0x4A0D";
			public static string cf0MocErrCode_0x4A11 { get; } = "cf0MocErrCode_0x4A11";
			/// <summary>
			/// 0x4A28 to 0x4A2D lacks 0x4A2B, so this part holds five keys rather than six.
			/// </summary>
			public static string cf0MocErrCode_0x4A28 { get; } = "cf0MocErrCode_0x4A28";
			public static string cf0MocErrCode_0x4A29 { get; } = "cf0MocErrCode_0x4A29";
			public static string cf0MocErrCode_0x4A2A { get; } = "cf0MocErrCode_0x4A2A";
			public static string cf0MocErrCode_0x4A2C { get; } = "cf0MocErrCode_0x4A2C";
			public static string cf0MocErrCode_0x4A2D { get; } = "cf0MocErrCode_0x4A2D";
			public static string cf0MocErrCode_0x4A32 { get; } = "cf0MocErrCode_0x4A32";
			public static string cf0MocErrCode_0x4A33 { get; } = "cf0MocErrCode_0x4A33";
			public static string cf0MocErrCode_0x4A34 { get; } = "cf0MocErrCode_0x4A34";
			public static string cf0MocErrCode_0x4A35 { get; } = "cf0MocErrCode_0x4A35";
			public static string cf0MocErrCode_0x4A36 { get; } = "cf0MocErrCode_0x4A36";
			public static string cf0MocErrCode_0x4A37 { get; } = "cf0MocErrCode_0x4A37";
			public static string cf0MocErrCode_0x4A38 { get; } = "cf0MocErrCode_0x4A38";
			public static string cf0MocErrCode_0x4A51 { get; } = "cf0MocErrCode_0x4A51";
			public static string cf0MocErrCode_0x4A78 { get; } = "cf0MocErrCode_0x4A78";
			public static string cf0MocErrCode_0x4A79 { get; } = "cf0MocErrCode_0x4A79";
			public static string cf0MocErrCode_0x4A7B { get; } = "cf0MocErrCode_0x4A7B";
			public static string cf0MocErrCode_0x4A7C { get; } = "cf0MocErrCode_0x4A7C";
			/// <summary>
			/// 0x4D08, 0x4D09, 0x4D32, 0x4D33 and 0x4D68 are the only 0x4D entries, five in total.
			/// </summary>
			public static string cf0MocErrCode_0x4D08 { get; } = "cf0MocErrCode_0x4D08";
			public static string cf0MocErrCode_0x4D09 { get; } = "cf0MocErrCode_0x4D09";
			public static string cf0MocErrCode_0x4D32 { get; } = "cf0MocErrCode_0x4D32";
			public static string cf0MocErrCode_0x4D33 { get; } = "cf0MocErrCode_0x4D33";
			public static string cf0MocErrCode_0x4D68 { get; } = "cf0MocErrCode_0x4D68";
			/// <summary>
			/// The 0x4F block runs from 0x4F01 to 0x4F07 without 0x4F05, six keys, and ends the
			/// class. A new key appended after it keeps the sorted order only if its four-digit
			/// code is larger than 0x4F07.
			/// </summary>
			public static string cf0MocErrCode_0x4F01 { get; } = "cf0MocErrCode_0x4F01";
			public static string cf0MocErrCode_0x4F02 { get; } = "cf0MocErrCode_0x4F02";
			public static string cf0MocErrCode_0x4F03 { get; } = "cf0MocErrCode_0x4F03";
			public static string cf0MocErrCode_0x4F04 { get; } = "cf0MocErrCode_0x4F04";
			public static string cf0MocErrCode_0x4F06 { get; } = "cf0MocErrCode_0x4F06";
			public static string cf0MocErrCode_0x4F07 { get; } = "cf0MocErrCode_0x4F07";
		}

		#endregion
	}
}
