/*
 * Exposes text strings as static properties, each fetched on read from a resource package by its
 * ResourceHelper.ResourceIds entry. The package comes once, at static initialization, from
 * FSResourceManager, using a base name and a Resources folder beside the executing assembly.
 */
namespace Dorreren.AppEditor.LogicEditor.LogicEditor.Resources
{
    using global::System.IO;
    using global::System.Reflection;
    using ResourceManagement;
    public static partial class ResourceHelper
    {
        private static readonly string _resourcesPath = string.Concat(
          Path.GetDirectoryName(
            Assembly.GetExecutingAssembly().Location), "\\Resources");
        private static readonly string _resourcesBaseName = "AppGenLe";
        /// <summary>
        /// Must stay below the path and base-name fields: static initializers in one file run in
        /// text order, so moving it above them would pass null for both.
        /// </summary>
        private static readonly Dorreren.ResourceManagement.FSResourcePackage _resourcePackage = FSResourceManager.GetResourcePackage(_resourcesBaseName, _resourcesPath);
        /// <summary>
        /// Each getter repeats the lookup on every read; nothing is cached here.
        /// </summary>
        public static string cl0MocCRCOfEncoderWasChanged
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocCRCOfEncoderWasChanged);
            }
        }
        public static string cl0MocCRCWasChanged
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MocCRCWasChanged);
            }
        }
        public static string cl1AppGenLeSequenceGeneratorIterationButtonText
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1AppGenLeSequenceGeneratorIterationButtonText);
            }
        }
        public static string cl1AppGenLeSequenceGeneratorStepButtonText
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl1AppGenLeSequenceGeneratorStepButtonText);
            }
        }
    }
}
