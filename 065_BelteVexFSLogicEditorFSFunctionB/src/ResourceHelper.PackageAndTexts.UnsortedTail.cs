/*
 * Exposes six text entries as static read-only properties; on every read, each getter asks
 * ResourcePackage for the string under the ResourceIds key of the same name, and the getters keep
 * no copy of their own. The static fields build a Resources folder path beside the executing
 * assembly and load a package by base name. Static initializers run in textual order, so the path
 * and base name are set before that load uses them. Warnings are disabled for the whole file.
 */
#pragma warning disable

using System;

namespace BelteVex.FSLogicEditor.FSFunctionBlocks.Resources
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public static partial class ResourceHelper
	{
		#region Fields

		/// <summary>
		/// The absolute path of the resource folder.
		/// </summary>
		private readonly static String _resourcesPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\Resources";

		/// <summary>
		/// The base name of the resource files.
		/// </summary>
		private readonly static String _resourcesBaseName = "FSFunctionBlocks";
		
		/// <summary>
		/// The FSResourcePackage instance bound to this class.
		/// </summary>
		private readonly static Dorreren.ResourceManagement.FSResourcePackage _resourcePackage = Dorreren.ResourceManagement.FSResourceManager.GetResourcePackage(_resourcesBaseName, _resourcesPath);

		#endregion
		#region Properties

		public static String cl0FunctionBlockThcPageEffectiveSynchronizationTimeExceeds500ms
		{
			get
			{
				// This names a ResourceIds member identical to the property, so a key missing from
				// ResourceIds stops compilation rather than failing at run time.
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockThcPageEffectiveSynchronizationTimeExceeds500ms);
			}
		}

		public static String cl0FunctionBlockEStopPageEffectiveDiscrepancyTime
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockEStopPageEffectiveDiscrepancyTime);
			}
		}

		public static String cl0FunctionBlockEStopPageDiscrepancyTimeHint
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockEStopPageDiscrepancyTimeHint);
			}
		}

		public static String cl0FunctionBlockEStopPageEffectiveDiscrepancyTimeDetailed
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockEStopPageEffectiveDiscrepancyTimeDetailed);
			}
		}

		public static String cl0FunctionBlockEStopPageEffectiveDiscrepancyTimeExceeds500ms
		{
			get
			{
				// Every property here follows this same pattern and differs only in the key passed
				// to GetString.
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockEStopPageEffectiveDiscrepancyTimeExceeds500ms);
			}
		}

		public static String cl0FunctionBlockSynchronizationTimeFirmwareHint
		{
			get
			{
				// Reading this property again repeats the lookup rather than reusing an earlier
				// result.
				return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockSynchronizationTimeFirmwareHint);
			}
		}

		#endregion
	}
}
