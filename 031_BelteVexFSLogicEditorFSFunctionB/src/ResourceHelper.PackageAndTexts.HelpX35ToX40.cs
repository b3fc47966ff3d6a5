/*
 * Exposes the help strings for the X_35 and X_40 function block help entries as static read-only
 * properties. On first use of ResourceHelper, the static initializers build a folder path next to
 * the running assembly and ask FSResourceManager for a package, using that folder and a fixed base
 * name. Each getter passes the ResourceIds member with its own name to ResourcePackage.GetString
 * and returns the result unchanged. No code shown here writes state after type initialization, so
 * callers need no setup call and can read the properties in any order.
 */
using System.Xml.Serialization;
using System.Reflection;
using Dorreren.ResourceManagement;
using Norvatec.Nessy.Misc.Utils;
namespace BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources
{
	using System.CodeDom.Compiler;
	
	
	/// <summary>
	///  Helper class for the resources
	/// </summary>
	public static partial class ResourceHelper
	{
		
		/// <summary>
		/// The folder is the directory of the executing assembly's file with "\\Resources" appended
		/// by plain string concatenation. For an assembly loaded from C:\Tools\Editor.dll,
		/// GetDirectoryName gives C:\Tools and the field becomes C:\Tools\Resources. The separator
		/// is a hard-coded backslash, so the path has the Windows form. Because the path follows
		/// the assembly's location and not the working directory, the Resources folder has to be
		/// deployed beside the assembly itself.
		/// </summary>
		private static readonly string _resourcesPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\Resources";
		
		/// <summary>
		/// This base name is passed, with the folder above, to
		/// FSResourceManager.GetResourcePackage. Changing it changes which package _resourcePackage
		/// is requested for.
		/// </summary>
		private static readonly string _resourcesBaseName = "FSFunctionBlocksDescription";
		
		/// <summary>
		/// Static field initializers in one type declaration run in textual order, so this line
		/// must stay below _resourcesPath and _resourcesBaseName. If it were moved above them, both
		/// would still be null when GetResourcePackage is called. The call runs once, during type
		/// initialization. If it throws, the runtime wraps the exception in a
		/// TypeInitializationException, and every later use of ResourceHelper fails the same way.
		/// </summary>
		private static readonly FSResourcePackage _resourcePackage = FSResourceManager.GetResourcePackage(_resourcesBaseName, _resourcesPath);

		/// <summary>
		/// The getters from here down to Text38 return the X_35 texts numbered 04 to 38. Each
		/// property name matches the ResourceIds member it passes, letter for letter, and that
		/// keeps the mapping one to one. A misspelled id fails to compile. A neighbour's id pasted
		/// by mistake still compiles and silently shows the wrong text, so check the pair whenever
		/// you copy a getter.
		/// </summary>
		public static string cl0FunctionBlockHelp_X_35_Text04
		{
			// There is only a get accessor, so the property is read-only. Assigning to it from
			// outside is a compile error, and text changes belong in the resource package, not in
			// code.
			get
			{
				// Nothing is cached here, so every read calls ResourcePackage.GetString again. The
				// value is returned with no fallback and no check, so whatever the package yields
				// for this id reaches the caller unchanged.
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_35_Text04);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_35_Text05
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_35_Text05);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_35_Text06
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_35_Text06);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_35_Text07
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_35_Text07);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_35_Text08
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_35_Text08);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_35_Text09
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_35_Text09);
			}
		}
		
		/// <summary>
		/// The two-digit padding in the suffix keeps ordinal name order the same as numeric order.
		/// Text10 sorts after Text09 here, where an unpadded Text10 would sort between Text1 and
		/// Text2.
		/// </summary>
		public static string cl0FunctionBlockHelp_X_35_Text10
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_35_Text10);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_35_Text11
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_35_Text11);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_35_Text12
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_35_Text12);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_35_Text13
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_35_Text13);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_35_Text14
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_35_Text14);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_35_Text15
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_35_Text15);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_35_Text16
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_35_Text16);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_35_Text17
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_35_Text17);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_35_Text18
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_35_Text18);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_35_Text19
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_35_Text19);
			}
		}
		
		/// <summary>
		/// This getter reads no mutable field declared here; the fields above are static readonly
		/// and set once during type initialization. Concurrent reads therefore share nothing in
		/// this code that could change between them.
		/// </summary>
		public static string cl0FunctionBlockHelp_X_35_Text20
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_35_Text20);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_35_Text21
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_35_Text21);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_35_Text22
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_35_Text22);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_35_Text23
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_35_Text23);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_35_Text24
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_35_Text24);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_35_Text25
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_35_Text25);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_35_Text26
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_35_Text26);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_35_Text27
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_35_Text27);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_35_Text28
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_35_Text28);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_35_Text29
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_35_Text29);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_35_Text30
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_35_Text30);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_35_Text31
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_35_Text31);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_35_Text32
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_35_Text32);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_35_Text33
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_35_Text33);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_35_Text34
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_35_Text34);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_35_Text35
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_35_Text35);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_35_Text36
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_35_Text36);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_35_Text37
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_35_Text37);
			}
		}
		
		/// <summary>
		/// This is the highest X_35 text number in this block. A new X_35 text would follow it as
		/// Text39, with a ResourceIds member of the same name.
		/// </summary>
		public static string cl0FunctionBlockHelp_X_35_Text38
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_35_Text38);
			}
		}
		
		/// <summary>
		/// The title comes after the texts because the getters are laid out in ordinal name order,
		/// and "Text" sorts before "Title". Placing new getters at their sorted position keeps any
		/// id easy to find.
		/// </summary>
		public static string cl0FunctionBlockHelp_X_35_Title01
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_35_Title01);
			}
		}
		
		/// <summary>
		/// The X_40 getters start here. In ordinal order "SubTitle" comes before "Table1", which
		/// comes before "Text" and then "Title", so the X_40 getters run in that sequence down to
		/// the end of the class.
		/// </summary>
		public static string cl0FunctionBlockHelp_X_40_SubTitle01
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_SubTitle01);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_SubTitle02
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_SubTitle02);
			}
		}
		
		/// <summary>
		/// The Table1 getters are named by the R and C numbers in their suffix. They are listed
		/// with R rising from 1 to 8 and, within each R, C rising. The R1 group holds only C2 and
		/// C3, and every R from 2 to 8 holds C1, C2 and C3. That makes 23 getters in all: 2 plus 7
		/// times 3.
		/// </summary>
		public static string cl0FunctionBlockHelp_X_40_Table1_R1_C2
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Table1_R1_C2);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Table1_R1_C3
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Table1_R1_C3);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Table1_R2_C1
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Table1_R2_C1);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Table1_R2_C2
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Table1_R2_C2);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Table1_R2_C3
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Table1_R2_C3);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Table1_R3_C1
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Table1_R3_C1);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Table1_R3_C2
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Table1_R3_C2);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Table1_R3_C3
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Table1_R3_C3);
			}
		}
		
		/// <summary>
		/// The R4 group follows the same three-getter pattern as R2 and R3. A caller building rows
		/// can pair each C1, C2 and C3 getter of one R value.
		/// </summary>
		public static string cl0FunctionBlockHelp_X_40_Table1_R4_C1
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Table1_R4_C1);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Table1_R4_C2
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Table1_R4_C2);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Table1_R4_C3
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Table1_R4_C3);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Table1_R5_C1
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Table1_R5_C1);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Table1_R5_C2
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Table1_R5_C2);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Table1_R5_C3
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Table1_R5_C3);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Table1_R6_C1
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Table1_R6_C1);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Table1_R6_C2
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Table1_R6_C2);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Table1_R6_C3
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Table1_R6_C3);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Table1_R7_C1
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Table1_R7_C1);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Table1_R7_C2
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Table1_R7_C2);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Table1_R7_C3
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Table1_R7_C3);
			}
		}
		
		/// <summary>
		/// R8 is the last Table1 group. A new R9 would be added after R8_C3 and before the X_40
		/// texts, as three getters with matching ResourceIds members.
		/// </summary>
		public static string cl0FunctionBlockHelp_X_40_Table1_R8_C1
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Table1_R8_C1);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Table1_R8_C2
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Table1_R8_C2);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Table1_R8_C3
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Table1_R8_C3);
			}
		}
		
		/// <summary>
		/// The X_40 texts are numbered from 01 to 62 without gaps, all with two-digit padding, so
		/// their order here matches their numeric order.
		/// </summary>
		public static string cl0FunctionBlockHelp_X_40_Text01
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text01);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text02
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text02);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text03
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text03);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text04
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text04);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text05
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text05);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text06
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text06);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text07
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text07);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text08
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text08);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text09
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text09);
			}
		}
		
		/// <summary>
		/// As with X_35, the padded suffix keeps Text10 after Text09 in ordinal order. That is what
		/// lets the numeric and sorted orders agree across this whole run.
		/// </summary>
		public static string cl0FunctionBlockHelp_X_40_Text10
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text10);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text11
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text11);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text12
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text12);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text13
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text13);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text14
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text14);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text15
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text15);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text16
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text16);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text17
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text17);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text18
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text18);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text19
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text19);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text20
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text20);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text21
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text21);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text22
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text22);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text23
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text23);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text24
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text24);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text25
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text25);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text26
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text26);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text27
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text27);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text28
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text28);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text29
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text29);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text30
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text30);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text31
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text31);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text32
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text32);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text33
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text33);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text34
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text34);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text35
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text35);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text36
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text36);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text37
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text37);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text38
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text38);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text39
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text39);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text40
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text40);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text41
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text41);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text42
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text42);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text43
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text43);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text44
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text44);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text45
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text45);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text46
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text46);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text47
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text47);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text48
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text48);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text49
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text49);
			}
		}
		
		/// <summary>
		/// Each getter here does the same single lookup as all the others. A change to how strings
		/// are fetched would have to be repeated in every one of them, or moved behind
		/// ResourcePackage.
		/// </summary>
		public static string cl0FunctionBlockHelp_X_40_Text50
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text50);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text51
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text51);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text52
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text52);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text53
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text53);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text54
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text54);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text55
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text55);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text56
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text56);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text57
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text57);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text58
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text58);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text59
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text59);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text60
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text60);
			}
		}
		
		public static string cl0FunctionBlockHelp_X_40_Text61
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text61);
			}
		}
		
		/// <summary>
		/// Text62 is the highest X_40 text number. The next X_40 text would be Text63, placed here
		/// before Title01.
		/// </summary>
		public static string cl0FunctionBlockHelp_X_40_Text62
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Text62);
			}
		}
		
		/// <summary>
		/// This is the last getter in the class. It returns the X_40 title through the same
		/// uncached GetString lookup as every other property, and it comes last because "Title"
		/// sorts after "Text".
		/// </summary>
		public static string cl0FunctionBlockHelp_X_40_Title01
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockHelp_X_40_Title01);
			}
		}
	}
}
