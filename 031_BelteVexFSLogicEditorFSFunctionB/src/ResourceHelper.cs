/*
 * Exposes the strings and images of one resource package as static members, so callers never have
 * to pass the package around. All access goes through the ResourcePackage property. GetImage and
 * GetString forward a caller-supplied id to it, and GetLocalizable hands the package and an id to
 * a new wrapper object. Each named string property passes a fixed id from ResourceIds to
 * GetString. Nothing is cached here, so every read goes back to the package at the moment of
 * access, and AssertValidResourceId compares an id against the ResourceIds list only where DEBUG
 * is defined.
 */
namespace BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public static partial class ResourceHelper
	{
		/// <summary>
		/// This is the single point through which every member below reaches the package. It
		/// returns the _resourcePackage field as is, with no lazy creation or null check in this
		/// getter. Whatever that field holds when a getter runs is the object the lookup is made
		/// on.
		/// </summary>
		public static Dorreren.ResourceManagement.FSResourcePackage ResourcePackage { get { return _resourcePackage; } }

		/// <summary>
		/// Because of the Conditional attribute, the compiler removes calls to this method from any
		/// caller built without the DEBUG symbol, including the evaluation of the argument. A call
		/// site therefore costs nothing in such builds, and it must not rely on side effects of the
		/// expression passed in.
		/// </summary>
		[global::System.Diagnostics.Conditional("DEBUG")]
		public static void AssertValidResourceId(string resourceId)
		{
			// This is a linear scan over ResourceIds.AvailableResourceIds, so each call costs time
			// in proportion to the number of known ids. With a list as long as the set of
			// properties in this class, every check can walk many entries before it finds a match.
			foreach (var knownResourceId in ResourceIds.AvailableResourceIds)
			{
				// String == compares by value, character by character and case-sensitively, so
				// "Text01" and "text01" count as different ids. A null resourceId never equals a
				// non-null entry in the list.
				if (resourceId == knownResourceId)
				{
					// The first match ends the search. Duplicate entries in the list therefore
					// change nothing about the outcome for a given id.
					return;
				}
			}
		}

		/// <summary>
		/// Retrieves a resource and returns it as a System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap GetImage(string resourceId)
		{
			// The id is forwarded unchanged, so how an unknown or null id is handled is decided by
			// the package's GetImage. This method does not call AssertValidResourceId itself.
			return ResourcePackage.GetImage(resourceId);
		}

		/// <summary>
		/// Retrieves a resource and returns it as a plain string.
		/// </summary>
		public static string GetString(string resourceId)
		{
			// This is the same forwarding for text. The id goes straight to the package's
			// GetString, which is also what every generated property below calls, so
			// GetString(ResourceIds.X) and the property X return the same value for the same
			// package.
			return ResourcePackage.GetString(resourceId);
		}

		/// <summary>
		/// Retrieves a resource container and returns it as a Norvatec.Nessy.Misc.Utils.ResourceLocalizable.
		/// </summary>
		public static global::Norvatec.Nessy.Misc.Utils.ResourceLocalizable GetLocalizable(string resourceId)
		{
			// A new wrapper is constructed on every call from the shared package and the given id.
			// Two calls with the same id therefore produce two distinct objects, and reference
			// equality between them is never true.
			return new global::Norvatec.Nessy.Misc.Utils.ResourceLocalizable(ResourcePackage, resourceId);
		}

		/// <summary>
		/// Every generated property has this shape: a read-only getter that passes the ResourceIds
		/// constant with the identical name to ResourcePackage.GetString on each access. Nothing is
		/// stored, so repeated reads repeat the lookup. The one-to-one match of names lets a reader
		/// move from a property to its id, and back, by name alone.
		/// </summary>
		public static string cl0FunctionBlockHelp_1_0_SubTitle01 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_1_0_SubTitle01); } }

		public static string cl0FunctionBlockHelp_1_0_SubTitle02 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_1_0_SubTitle02); } }

		public static string cl0FunctionBlockHelp_1_0_SubTitle03 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_1_0_SubTitle03); } }

		public static string cl0FunctionBlockHelp_1_0_SubTitle04 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_1_0_SubTitle04); } }

		public static string cl0FunctionBlockHelp_1_0_Table1_R1_C1 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_1_0_Table1_R1_C1); } }

		public static string cl0FunctionBlockHelp_1_0_Table1_R1_C2 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_1_0_Table1_R1_C2); } }

		public static string cl0FunctionBlockHelp_1_0_Text01 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_1_0_Text01); } }

		public static string cl0FunctionBlockHelp_1_0_Text02 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_1_0_Text02); } }

		public static string cl0FunctionBlockHelp_1_0_Text03 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_1_0_Text03); } }

		public static string cl0FunctionBlockHelp_1_0_Text04 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_1_0_Text04); } }

		public static string cl0FunctionBlockHelp_1_0_Text05 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_1_0_Text05); } }

		public static string cl0FunctionBlockHelp_1_0_Text06 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_1_0_Text06); } }

		/// <summary>
		/// Within each numbered group, members appear in alphabetical text order of their names.
		/// That is why Title01 comes after the Text entries instead of first: the order is
		/// SubTitle, then Table, then Text, then Title, since "Ta" &lt; "Te" &lt; "Ti" and "S" &lt;
		/// "T".
		/// </summary>
		public static string cl0FunctionBlockHelp_1_0_Title01 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_1_0_Title01); } }

		/// <summary>
		/// The groups are also ordered as text, not by numeric value, so the group with 10 follows
		/// the group with 1 directly. This list runs 1, 10, 11, 12, 13, 14. A new group has to be
		/// slotted in by the same text rule to keep the layout predictable.
		/// </summary>
		public static string cl0FunctionBlockHelp_10_0_SubTitle01 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_10_0_SubTitle01); } }

		public static string cl0FunctionBlockHelp_10_0_SubTitle02 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_10_0_SubTitle02); } }

		public static string cl0FunctionBlockHelp_10_0_SubTitle03 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_10_0_SubTitle03); } }

		public static string cl0FunctionBlockHelp_10_0_SubTitle04 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_10_0_SubTitle04); } }

		public static string cl0FunctionBlockHelp_10_0_Table1_R1_C1 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_10_0_Table1_R1_C1); } }

		public static string cl0FunctionBlockHelp_10_0_Table1_R1_C2 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_10_0_Table1_R1_C2); } }

		public static string cl0FunctionBlockHelp_10_0_Table1_R2_C1 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_10_0_Table1_R2_C1); } }

		public static string cl0FunctionBlockHelp_10_0_Table1_R2_C2 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_10_0_Table1_R2_C2); } }

		public static string cl0FunctionBlockHelp_10_0_Text01 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_10_0_Text01); } }

		public static string cl0FunctionBlockHelp_10_0_Text02 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_10_0_Text02); } }

		public static string cl0FunctionBlockHelp_10_0_Text03 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_10_0_Text03); } }

		public static string cl0FunctionBlockHelp_10_0_Text04 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_10_0_Text04); } }

		public static string cl0FunctionBlockHelp_10_0_Text05 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_10_0_Text05); } }

		public static string cl0FunctionBlockHelp_10_0_Text06 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_10_0_Text06); } }

		public static string cl0FunctionBlockHelp_10_0_Text07 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_10_0_Text07); } }

		public static string cl0FunctionBlockHelp_10_0_Text08 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_10_0_Text08); } }

		public static string cl0FunctionBlockHelp_10_0_Text09 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_10_0_Text09); } }

		public static string cl0FunctionBlockHelp_10_0_Text10 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_10_0_Text10); } }

		/// <summary>
		/// This closes group 10, which has four SubTitle entries, four Table1 entries, Text01 to
		/// Text10 and one Title01. Like every property here, it is read on demand through
		/// GetString.
		/// </summary>
		public static string cl0FunctionBlockHelp_10_0_Title01 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_10_0_Title01); } }

		/// <summary>
		/// Group 11 mirrors group 10 member for member: SubTitle01 to SubTitle04, Table1 entries R1
		/// and R2 with C1 and C2, Text01 to Text10, and Title01. Only the ids differ; the lookup
		/// code is identical.
		/// </summary>
		public static string cl0FunctionBlockHelp_11_0_SubTitle01 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_11_0_SubTitle01); } }

		public static string cl0FunctionBlockHelp_11_0_SubTitle02 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_11_0_SubTitle02); } }

		public static string cl0FunctionBlockHelp_11_0_SubTitle03 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_11_0_SubTitle03); } }

		public static string cl0FunctionBlockHelp_11_0_SubTitle04 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_11_0_SubTitle04); } }

		public static string cl0FunctionBlockHelp_11_0_Table1_R1_C1 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_11_0_Table1_R1_C1); } }

		public static string cl0FunctionBlockHelp_11_0_Table1_R1_C2 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_11_0_Table1_R1_C2); } }

		public static string cl0FunctionBlockHelp_11_0_Table1_R2_C1 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_11_0_Table1_R2_C1); } }

		public static string cl0FunctionBlockHelp_11_0_Table1_R2_C2 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_11_0_Table1_R2_C2); } }

		public static string cl0FunctionBlockHelp_11_0_Text01 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_11_0_Text01); } }

		public static string cl0FunctionBlockHelp_11_0_Text02 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_11_0_Text02); } }

		public static string cl0FunctionBlockHelp_11_0_Text03 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_11_0_Text03); } }

		public static string cl0FunctionBlockHelp_11_0_Text04 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_11_0_Text04); } }

		public static string cl0FunctionBlockHelp_11_0_Text05 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_11_0_Text05); } }

		public static string cl0FunctionBlockHelp_11_0_Text06 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_11_0_Text06); } }

		public static string cl0FunctionBlockHelp_11_0_Text07 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_11_0_Text07); } }

		public static string cl0FunctionBlockHelp_11_0_Text08 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_11_0_Text08); } }

		public static string cl0FunctionBlockHelp_11_0_Text09 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_11_0_Text09); } }

		public static string cl0FunctionBlockHelp_11_0_Text10 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_11_0_Text10); } }

		public static string cl0FunctionBlockHelp_11_0_Title01 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_11_0_Title01); } }

		/// <summary>
		/// Group 12 is the largest group in this class. It has six SubTitle entries, ten Table1
		/// entries (R1 to R5, each with C1 and C2), a Table2 block and Text01 to Text14, all read
		/// the same way through GetString.
		/// </summary>
		public static string cl0FunctionBlockHelp_12_0_SubTitle01 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_SubTitle01); } }

		public static string cl0FunctionBlockHelp_12_0_SubTitle02 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_SubTitle02); } }

		public static string cl0FunctionBlockHelp_12_0_SubTitle03 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_SubTitle03); } }

		public static string cl0FunctionBlockHelp_12_0_SubTitle04 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_SubTitle04); } }

		public static string cl0FunctionBlockHelp_12_0_SubTitle05 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_SubTitle05); } }

		public static string cl0FunctionBlockHelp_12_0_SubTitle06 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_SubTitle06); } }

		public static string cl0FunctionBlockHelp_12_0_Table1_R1_C1 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_Table1_R1_C1); } }

		public static string cl0FunctionBlockHelp_12_0_Table1_R1_C2 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_Table1_R1_C2); } }

		public static string cl0FunctionBlockHelp_12_0_Table1_R2_C1 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_Table1_R2_C1); } }

		public static string cl0FunctionBlockHelp_12_0_Table1_R2_C2 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_Table1_R2_C2); } }

		public static string cl0FunctionBlockHelp_12_0_Table1_R3_C1 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_Table1_R3_C1); } }

		public static string cl0FunctionBlockHelp_12_0_Table1_R3_C2 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_Table1_R3_C2); } }

		public static string cl0FunctionBlockHelp_12_0_Table1_R4_C1 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_Table1_R4_C1); } }

		public static string cl0FunctionBlockHelp_12_0_Table1_R4_C2 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_Table1_R4_C2); } }

		public static string cl0FunctionBlockHelp_12_0_Table1_R5_C1 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_Table1_R5_C1); } }

		public static string cl0FunctionBlockHelp_12_0_Table1_R5_C2 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_Table1_R5_C2); } }

		/// <summary>
		/// The Table2 entries do not form a full grid; only some index pairs have a property. For
		/// example, R1 has C1 and C9 but nothing in between, so a caller building names or ids from
		/// numbers cannot assume that a neighbouring index exists.
		/// </summary>
		public static string cl0FunctionBlockHelp_12_0_Table2_R1_C1 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_Table2_R1_C1); } }

		public static string cl0FunctionBlockHelp_12_0_Table2_R1_C9 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_Table2_R1_C9); } }

		/// <summary>
		/// R11 and R12 appear before R2 because text order compares "1" with "2" before it takes
		/// length into account. By the same rule, R11_C1 precedes R11_C10, since a name that is a
		/// prefix of another sorts first.
		/// </summary>
		public static string cl0FunctionBlockHelp_12_0_Table2_R11_C1 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_Table2_R11_C1); } }

		public static string cl0FunctionBlockHelp_12_0_Table2_R11_C10 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_Table2_R11_C10); } }

		public static string cl0FunctionBlockHelp_12_0_Table2_R12_C1 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_Table2_R12_C1); } }

		public static string cl0FunctionBlockHelp_12_0_Table2_R12_C10 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_Table2_R12_C10); } }

		/// <summary>
		/// Within row R2, C11 through C17 come before C2 because "C11" sorts ahead of "C2" as text.
		/// Counting both runs, row R2 has fifteen properties: C2 to C9 (eight) and C11 to C17
		/// (seven).
		/// </summary>
		public static string cl0FunctionBlockHelp_12_0_Table2_R2_C11 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_Table2_R2_C11); } }

		public static string cl0FunctionBlockHelp_12_0_Table2_R2_C12 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_Table2_R2_C12); } }

		public static string cl0FunctionBlockHelp_12_0_Table2_R2_C13 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_Table2_R2_C13); } }

		public static string cl0FunctionBlockHelp_12_0_Table2_R2_C14 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_Table2_R2_C14); } }

		public static string cl0FunctionBlockHelp_12_0_Table2_R2_C15 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_Table2_R2_C15); } }

		public static string cl0FunctionBlockHelp_12_0_Table2_R2_C16 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_Table2_R2_C16); } }

		public static string cl0FunctionBlockHelp_12_0_Table2_R2_C17 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_Table2_R2_C17); } }

		/// <summary>
		/// This starts the C2 to C9 run for row R2. Across both runs this row has no C10 property,
		/// while rows R11 and R12 do have one, so column coverage differs from row to row.
		/// </summary>
		public static string cl0FunctionBlockHelp_12_0_Table2_R2_C2 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_Table2_R2_C2); } }

		public static string cl0FunctionBlockHelp_12_0_Table2_R2_C3 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_Table2_R2_C3); } }

		public static string cl0FunctionBlockHelp_12_0_Table2_R2_C4 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_Table2_R2_C4); } }

		public static string cl0FunctionBlockHelp_12_0_Table2_R2_C5 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_Table2_R2_C5); } }

		public static string cl0FunctionBlockHelp_12_0_Table2_R2_C6 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_Table2_R2_C6); } }

		public static string cl0FunctionBlockHelp_12_0_Table2_R2_C7 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_Table2_R2_C7); } }

		public static string cl0FunctionBlockHelp_12_0_Table2_R2_C8 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_Table2_R2_C8); } }

		public static string cl0FunctionBlockHelp_12_0_Table2_R2_C9 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_Table2_R2_C9); } }

		/// <summary>
		/// These are Text01 to Text14 for group 12. As everywhere in this class, each getter
		/// performs its lookup only at the moment it is read, so any problem with a given entry
		/// shows up at that access and not earlier.
		/// </summary>
		public static string cl0FunctionBlockHelp_12_0_Text01 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_Text01); } }

		public static string cl0FunctionBlockHelp_12_0_Text02 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_Text02); } }

		public static string cl0FunctionBlockHelp_12_0_Text03 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_Text03); } }

		public static string cl0FunctionBlockHelp_12_0_Text04 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_Text04); } }

		public static string cl0FunctionBlockHelp_12_0_Text05 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_Text05); } }

		public static string cl0FunctionBlockHelp_12_0_Text06 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_Text06); } }

		public static string cl0FunctionBlockHelp_12_0_Text07 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_Text07); } }

		public static string cl0FunctionBlockHelp_12_0_Text08 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_Text08); } }

		public static string cl0FunctionBlockHelp_12_0_Text09 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_Text09); } }

		public static string cl0FunctionBlockHelp_12_0_Text10 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_Text10); } }

		public static string cl0FunctionBlockHelp_12_0_Text11 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_Text11); } }

		public static string cl0FunctionBlockHelp_12_0_Text12 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_Text12); } }

		public static string cl0FunctionBlockHelp_12_0_Text13 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_Text13); } }

		public static string cl0FunctionBlockHelp_12_0_Text14 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_Text14); } }

		/// <summary>
		/// This is the last member of group 12. Under the text ordering, Title01 follows Text14
		/// because "Ti" sorts after "Te".
		/// </summary>
		public static string cl0FunctionBlockHelp_12_0_Title01 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_12_0_Title01); } }

		/// <summary>
		/// Group 13 has SubTitle01 to SubTitle04, a five-entry Table1, a one-row Table2, Text01 to
		/// Text10 and Title01. Its Table blocks are shaped differently from the groups before it.
		/// </summary>
		public static string cl0FunctionBlockHelp_13_0_SubTitle01 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_13_0_SubTitle01); } }

		public static string cl0FunctionBlockHelp_13_0_SubTitle02 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_13_0_SubTitle02); } }

		public static string cl0FunctionBlockHelp_13_0_SubTitle03 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_13_0_SubTitle03); } }

		public static string cl0FunctionBlockHelp_13_0_SubTitle04 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_13_0_SubTitle04); } }

		/// <summary>
		/// Table1 in group 13 ends at R3_C1 with no R3_C2 property. Its five entries are R1_C1,
		/// R1_C2, R2_C1, R2_C2 and R3_C1, so the last row has a single column here.
		/// </summary>
		public static string cl0FunctionBlockHelp_13_0_Table1_R1_C1 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_13_0_Table1_R1_C1); } }

		public static string cl0FunctionBlockHelp_13_0_Table1_R1_C2 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_13_0_Table1_R1_C2); } }

		public static string cl0FunctionBlockHelp_13_0_Table1_R2_C1 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_13_0_Table1_R2_C1); } }

		public static string cl0FunctionBlockHelp_13_0_Table1_R2_C2 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_13_0_Table1_R2_C2); } }

		public static string cl0FunctionBlockHelp_13_0_Table1_R3_C1 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_13_0_Table1_R3_C1); } }

		/// <summary>
		/// Table2 in group 13 is a single row, R1, with consecutive columns C1 to C5. In contrast
		/// to group 12's Table2, there are no gaps in this run.
		/// </summary>
		public static string cl0FunctionBlockHelp_13_0_Table2_R1_C1 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_13_0_Table2_R1_C1); } }

		public static string cl0FunctionBlockHelp_13_0_Table2_R1_C2 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_13_0_Table2_R1_C2); } }

		public static string cl0FunctionBlockHelp_13_0_Table2_R1_C3 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_13_0_Table2_R1_C3); } }

		public static string cl0FunctionBlockHelp_13_0_Table2_R1_C4 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_13_0_Table2_R1_C4); } }

		public static string cl0FunctionBlockHelp_13_0_Table2_R1_C5 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_13_0_Table2_R1_C5); } }

		public static string cl0FunctionBlockHelp_13_0_Text01 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_13_0_Text01); } }

		public static string cl0FunctionBlockHelp_13_0_Text02 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_13_0_Text02); } }

		public static string cl0FunctionBlockHelp_13_0_Text03 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_13_0_Text03); } }

		public static string cl0FunctionBlockHelp_13_0_Text04 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_13_0_Text04); } }

		public static string cl0FunctionBlockHelp_13_0_Text05 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_13_0_Text05); } }

		public static string cl0FunctionBlockHelp_13_0_Text06 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_13_0_Text06); } }

		public static string cl0FunctionBlockHelp_13_0_Text07 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_13_0_Text07); } }

		public static string cl0FunctionBlockHelp_13_0_Text08 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_13_0_Text08); } }

		public static string cl0FunctionBlockHelp_13_0_Text09 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_13_0_Text09); } }

		public static string cl0FunctionBlockHelp_13_0_Text10 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_13_0_Text10); } }

		/// <summary>
		/// This closes group 13. Its Title01 follows Text10 under the same text ordering used in
		/// every group.
		/// </summary>
		public static string cl0FunctionBlockHelp_13_0_Title01 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_13_0_Title01); } }

		/// <summary>
		/// Group 14 starts with SubTitle01 to SubTitle04, ordered and read exactly like the
		/// SubTitle entries of the earlier groups.
		/// </summary>
		public static string cl0FunctionBlockHelp_14_0_SubTitle01 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_14_0_SubTitle01); } }

		public static string cl0FunctionBlockHelp_14_0_SubTitle02 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_14_0_SubTitle02); } }

		public static string cl0FunctionBlockHelp_14_0_SubTitle03 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_14_0_SubTitle03); } }

		public static string cl0FunctionBlockHelp_14_0_SubTitle04 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_14_0_SubTitle04); } }

		/// <summary>
		/// This is the final property in this class. Like the others, it forwards its ResourceIds
		/// constant of the same name to GetString each time it is read.
		/// </summary>
		public static string cl0FunctionBlockHelp_14_0_Table1_R1_C1 { get { return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_14_0_Table1_R1_C1); } }
	}
}
