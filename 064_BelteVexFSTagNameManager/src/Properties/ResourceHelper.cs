namespace BelteVex.FSTagNameManager.Properties
{
    using Dorreren.ResourceManagement;
    using Norvatec.Nessy.Misc.Utils;
    using System.Collections.Generic; //! for IEnumerable
    using System.Diagnostics;
    using System.Drawing; //! for Bitmap
    using System.IO;

    /// <summary>
    /// Helper class containing the Id's of strings and images as consts
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator","1.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCode()]
    public static class ResourceHelper
    {
        /// <summary>
        /// An abbreviation to ResourceId's
        /// </summary>
        public static class ResourceIds
        {
            /// <summary>
            /// All collected resource ids
            /// </summary>
            public static IEnumerable<string> AvailableResourceIds
            {
                get
                {
                  yield return cb0ChooseCsvSource;
                  yield return cl0CombinedElementsLocation;
                  yield return cl0CpuMarker;
                  yield return cl0CsvSeparator;
                  yield return cl0CsvSourcePane;
                  yield return cl0CsvSourceTitle;
                  yield return cl0DonutPane;
                  yield return cl0EfiAGroup;
                  yield return cl0EfiBGroup;
                  yield return cl0SyteVoLogic;
                  yield return cl0Gw1Group;
                  yield return cl0Gw2Group;
                  yield return cl0InfoForEfiAGroup;
                  yield return cl0InfoForEfiBGroup;
                  yield return cl0InfoForGw1Group;
                  yield return cl0InfoForGw2Group;
                  yield return cl0InfoForLocalIOGroup;
                  yield return cl0InfoForMarkerGroup;
                  yield return cl0InfoForRS232Group;
                  yield return cl0InfoForTree;
                  yield return cl0InputLocation;
                  yield return cl0InputOutputLocation;
                  yield return cl0LocalIOGroup;
                  yield return cl0LogicResults;
                  yield return cl0MarkerGroup;
                  yield return cl0NameObjects;
                  yield return cl0OutputLocation;
                  yield return cl0RS232Group;
                  yield return cl0TnmCsvAndExcelFileMask;
                  yield return cl0TnmCsvOnlyFileMask;
                  yield return cl0TnmCsvSourceFileMask;
                  yield return cl0TnmErrorInExport;
                  yield return cl0TnmErrorInImport;
                  yield return cl0TnmErrorInLoadCsvSource;
                  yield return cl0TnmExport;
                  yield return cl0TnmGPProExport;
                  yield return cl0TnmImport;
                  yield return cl1BitClamp;
                  yield return cl1ByteTitle;
                  yield return cl0ImportingTagNames;
                  yield return cl0TagsExportedSuccesfully;
                  yield return cl0TagsImportedSuccesfully;
                }
            }
        
            /// <summary>
            /// "0ChooseCsvSource", Type: ""
            /// </summary>
            public static string cb0ChooseCsvSource { get { return "cb0ChooseCsvSource"; } }
        
            /// <summary>
            /// "0CombinedElementsLocation", Type: ""
            /// </summary>
            public static string cl0CombinedElementsLocation { get { return "cl0CombinedElementsLocation"; } }
        
            /// <summary>
            /// "0CpuMarker", Type: ""
            /// </summary>
            public static string cl0CpuMarker { get { return "cl0CpuMarker"; } }
        
            /// <summary>
            /// "0CsvSeparator", Type: ""
            /// </summary>
            public static string cl0CsvSeparator { get { return "cl0CsvSeparator"; } }
        
            /// <summary>
            /// "0CsvSourcePane", Type: ""
            /// </summary>
            public static string cl0CsvSourcePane { get { return "cl0CsvSourcePane"; } }
        
            /// <summary>
            /// "0CsvSourceTitle", Type: ""
            /// </summary>
            public static string cl0CsvSourceTitle { get { return "cl0CsvSourceTitle"; } }
        
            /// <summary>
            /// "0DonutPane", Type: ""
            /// </summary>
            public static string cl0DonutPane { get { return "cl0DonutPane"; } }
        
            /// <summary>
            /// "0EfiAGroup", Type: ""
            /// </summary>
            public static string cl0EfiAGroup { get { return "cl0EfiAGroup"; } }
        
            /// <summary>
            /// "0EfiBGroup", Type: ""
            /// </summary>
            public static string cl0EfiBGroup { get { return "cl0EfiBGroup"; } }
        
            /// <summary>
            /// "0SyteVoLogic", Type: ""
            /// </summary>
            public static string cl0SyteVoLogic { get { return "cl0SyteVoLogic"; } }
        
            /// <summary>
            /// "0Gw1Group", Type: ""
            /// </summary>
            public static string cl0Gw1Group { get { return "cl0Gw1Group"; } }
        
            /// <summary>
            /// "0Gw2Group", Type: ""
            /// </summary>
            public static string cl0Gw2Group { get { return "cl0Gw2Group"; } }
        
            /// <summary>
            /// "0InfoForEfiAGroup", Type: ""
            /// </summary>
            public static string cl0InfoForEfiAGroup { get { return "cl0InfoForEfiAGroup"; } }
        
            /// <summary>
            /// "0InfoForEfiBGroup", Type: ""
            /// </summary>
            public static string cl0InfoForEfiBGroup { get { return "cl0InfoForEfiBGroup"; } }
        
            /// <summary>
            /// "0InfoForGw1Group", Type: ""
            /// </summary>
            public static string cl0InfoForGw1Group { get { return "cl0InfoForGw1Group"; } }
        
            /// <summary>
            /// "0InfoForGw2Group", Type: ""
            /// </summary>
            public static string cl0InfoForGw2Group { get { return "cl0InfoForGw2Group"; } }
        
            /// <summary>
            /// "0InfoForLocalIOGroup", Type: ""
            /// </summary>
            public static string cl0InfoForLocalIOGroup { get { return "cl0InfoForLocalIOGroup"; } }
        
            /// <summary>
            /// "0InfoForMarkerGroup", Type: ""
            /// </summary>
            public static string cl0InfoForMarkerGroup { get { return "cl0InfoForMarkerGroup"; } }
        
            /// <summary>
            /// "0InfoForRS232Group", Type: ""
            /// </summary>
            public static string cl0InfoForRS232Group { get { return "cl0InfoForRS232Group"; } }
        
            /// <summary>
            /// "0InfoForTree", Type: ""
            /// </summary>
            public static string cl0InfoForTree { get { return "cl0InfoForTree"; } }
        
            /// <summary>
            /// "0InputLocation", Type: ""
            /// </summary>
            public static string cl0InputLocation { get { return "cl0InputLocation"; } }
        
            /// <summary>
            /// "0InputOutputLocation", Type: ""
            /// </summary>
            public static string cl0InputOutputLocation { get { return "cl0InputOutputLocation"; } }
        
            /// <summary>
            /// "0LocalIOGroup", Type: ""
            /// </summary>
            public static string cl0LocalIOGroup { get { return "cl0LocalIOGroup"; } }
        
            /// <summary>
            /// "0LogicResults", Type: ""
            /// </summary>
            public static string cl0LogicResults { get { return "cl0LogicResults"; } }
        
            /// <summary>
            /// "0MarkerGroup", Type: ""
            /// </summary>
            public static string cl0MarkerGroup { get { return "cl0MarkerGroup"; } }
        
            /// <summary>
            /// "0NameObjects", Type: ""
            /// </summary>
            public static string cl0NameObjects { get { return "cl0NameObjects"; } }
        
            /// <summary>
            /// "0OutputLocation", Type: ""
            /// </summary>
            public static string cl0OutputLocation { get { return "cl0OutputLocation"; } }
        
            /// <summary>
            /// "0RS232Group", Type: ""
            /// </summary>
            public static string cl0RS232Group { get { return "cl0RS232Group"; } }
        
            /// <summary>
            /// "0TnmCsvAndExcelFileMask", Type: ""
            /// </summary>
            public static string cl0TnmCsvAndExcelFileMask { get { return "cl0TnmCsvAndExcelFileMask"; } }
        
            /// <summary>
            /// "0TnmCsvOnlyFileMask", Type: ""
            /// </summary>
            public static string cl0TnmCsvOnlyFileMask { get { return "cl0TnmCsvOnlyFileMask"; } }
        
            /// <summary>
            /// "0TnmCsvSourceFileMask", Type: ""
            /// </summary>
            public static string cl0TnmCsvSourceFileMask { get { return "cl0TnmCsvSourceFileMask"; } }
        
            /// <summary>
            /// "0TnmErrorInExport", Type: ""
            /// </summary>
            public static string cl0TnmErrorInExport { get { return "cl0TnmErrorInExport"; } }
        
            /// <summary>
            /// "0TnmErrorInImport", Type: ""
            /// </summary>
            public static string cl0TnmErrorInImport { get { return "cl0TnmErrorInImport"; } }
        
            /// <summary>
            /// "0TnmErrorInLoadCsvSource", Type: ""
            /// </summary>
            public static string cl0TnmErrorInLoadCsvSource { get { return "cl0TnmErrorInLoadCsvSource"; } }
        
            /// <summary>
            /// "0TnmExport", Type: ""
            /// </summary>
            public static string cl0TnmExport { get { return "cl0TnmExport"; } }
        
            /// <summary>
            /// "0TnmGPProExport", Type: ""
            /// </summary>
            public static string cl0TnmGPProExport { get { return "cl0TnmGPProExport"; } }
        
            /// <summary>
            /// "0TnmImport", Type: ""
            /// </summary>
            public static string cl0TnmImport { get { return "cl0TnmImport"; } }
        
            /// <summary>
            /// "1BitClamp", Type: "Matches the format &apos;{0}&apos;."
            /// </summary>
            public static string cl1BitClamp { get { return "cl1BitClamp"; } }
        
            /// <summary>
            /// "1ByteTitle", Type: "Matches the format &apos;{0} byte {1}&apos;."
            /// </summary>
            public static string cl1ByteTitle { get { return "cl1ByteTitle"; } }
        
            /// <summary>
            /// "0ImportingTagNames", Type: ""
            /// </summary>
            public static string cl0ImportingTagNames { get { return "cl0ImportingTagNames"; } }
        
            /// <summary>
            /// "0TagsExportedSuccesfully", Type: ""
            /// </summary>
            public static string cl0TagsExportedSuccesfully { get { return "cl0TagsExportedSuccesfully"; } }
        
            /// <summary>
            /// "0TagsImportedSuccesfully", Type: ""
            /// </summary>
            public static string cl0TagsImportedSuccesfully { get { return "cl0TagsImportedSuccesfully"; } }
        
        }
        
        /// <summary>
        /// "Resources" folder beside the assembly
        /// </summary>
        private static readonly string _resourcesPath = string.Concat(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "\\Resources");
        
        /// <summary>
        /// "FSTagNameManager"
        /// </summary>
        private static readonly string _resourcesBaseName = "FSTagNameManager";

        /// <summary>
        /// the ResourcePackage instance
        /// </summary>
        private static readonly FSResourcePackage _resourcePackage = FSResourceManager.GetResourcePackage(_resourcesBaseName, _resourcesPath);

        /// <summary>
        /// Provides access to the resource package
        /// </summary>
        public static FSResourcePackage ResourcePackage
        {
            get
            {
                return _resourcePackage;
            }
        }
        
        /// <summary>
        /// Checks whether the resource id is defined
        /// </summary>
        /// <param name="resourceId">The resource Id</param>
        [Conditional("DEBUG")]
        public static void AssertValidResourceId(string resourceId)
        {
            foreach (string availableId in ResourceIds.AvailableResourceIds)
            {
                if (resourceId == availableId)
                {
                    return;
                }
            }
        }
        
        /// <summary>
        /// Will return an image representing the resourceId
        /// </summary>
        /// <param name="resourceId">The resource id</param>
        /// <returns>An Image</returns>
        public static Bitmap GetImage(string resourceId)
        {
            return ResourcePackage.GetImage(resourceId);
        }
        
        /// <summary>
        /// Will return the string of the resource. Translation will be one from the global resources of the display language
        /// </summary>
        /// <param name="resourceId">The resource id</param>
        /// <returns>The string.</returns>
        public static string GetString(string resourceId)
        {
            return ResourcePackage.GetString(resourceId);
        }
        
        /// <summary>
        /// Will return an instance of ResourceLocalizable
        /// </summary>
        /// <param name="resourceId">The resource Id</param>
        /// <returns>The ResourceLocalizable object. Use ToString() to get the text.</returns>
        public static ResourceLocalizable GetLocalizable(string resourceId)
        {
            return new ResourceLocalizable(ResourcePackage, resourceId);
        }
        
        /// <summary>
        /// Will return the string of the resource. Translation will be one from the global resources of the display language
        /// </summary>
        /// <value>"Choose CSV Source", Type: ""</value>
        public static string cb0ChooseCsvSource
        {
            get { return ResourcePackage.GetString(ResourceIds.cb0ChooseCsvSource); }
        }
        
        /// <summary>
        /// Will return the string of the resource. Translation will be one from the global resources of the display language
        /// </summary>
        /// <value>"Combined bit elements", Type: ""</value>
        public static string cl0CombinedElementsLocation
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0CombinedElementsLocation); }
        }
        
        /// <summary>
        /// Will return the string of the resource. Translation will be one from the global resources of the display language
        /// </summary>
        /// <value>"CPU Marker", Type: ""</value>
        public static string cl0CpuMarker
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0CpuMarker); }
        }
        
        /// <summary>
        /// Will return the string of the resource. Translation will be one from the global resources of the display language
        /// </summary>
        /// <value>"Separator (e.g. comma)", Type: ""</value>
        public static string cl0CsvSeparator
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0CsvSeparator); }
        }
        
        /// <summary>
        /// Will return the string of the resource. Translation will be one from the global resources of the display language
        /// </summary>
        /// <value>"CSV source preview", Type: ""</value>
        public static string cl0CsvSourcePane
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0CsvSourcePane); }
        }
        
        /// <summary>
        /// Will return the string of the resource. Translation will be one from the global resources of the display language
        /// </summary>
        /// <value>"CSV Source", Type: ""</value>
        public static string cl0CsvSourceTitle
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0CsvSourceTitle); }
        }
        
        /// <summary>
        /// Will return the string of the resource. Translation will be one from the global resources of the display language
        /// </summary>
        /// <value>"Donut", Type: ""</value>
        public static string cl0DonutPane
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DonutPane); }
        }
        
        /// <summary>
        /// Will return the string of the resource. Translation will be one from the global resources of the display language
        /// </summary>
        /// <value>"EFI A Group", Type: ""</value>
        public static string cl0EfiAGroup
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0EfiAGroup); }
        }
        
        /// <summary>
        /// Will return the string of the resource. Translation will be one from the global resources of the display language
        /// </summary>
        /// <value>"EFI B Group", Type: ""</value>
        public static string cl0EfiBGroup
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0EfiBGroup); }
        }
        
        /// <summary>
        /// Will return the string of the resource. Translation will be one from the global resources of the display language
        /// </summary>
        /// <value>"SyteVo logic", Type: ""</value>
        public static string cl0SyteVoLogic
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0SyteVoLogic); }
        }
        
        /// <summary>
        /// Will return the string of the resource. Translation will be one from the global resources of the display language
        /// </summary>
        /// <value>"GW1 Group", Type: ""</value>
        public static string cl0Gw1Group
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0Gw1Group); }
        }
        
        /// <summary>
        /// Will return the string of the resource. Translation will be one from the global resources of the display language
        /// </summary>
        /// <value>"GW2 Group", Type: ""</value>
        public static string cl0Gw2Group
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0Gw2Group); }
        }
        
        /// <summary>
        /// Will return the string of the resource. Translation will be one from the global resources of the display language
        /// </summary>
        /// <value>"Info for EFI A Group / EFI-pgate CRC / Master_FS60", Type: ""</value>
        public static string cl0InfoForEfiAGroup
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0InfoForEfiAGroup); }
        }
        
        /// <summary>
        /// Will return the string of the resource. Translation will be one from the global resources of the display language
        /// </summary>
        /// <value>"Info for EFI B Group / EFI-pgate CRC / Master_FS60", Type: ""</value>
        public static string cl0InfoForEfiBGroup
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0InfoForEfiBGroup); }
        }
        
        /// <summary>
        /// Will return the string of the resource. Translation will be one from the global resources of the display language
        /// </summary>
        /// <value>"Info for GW1 Group / FPGATOP", Type: ""</value>
        public static string cl0InfoForGw1Group
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0InfoForGw1Group); }
        }
        
        /// <summary>
        /// Will return the string of the resource. Translation will be one from the global resources of the display language
        /// </summary>
        /// <value>"Info for GW2 Group / FPGASLAVE", Type: ""</value>
        public static string cl0InfoForGw2Group
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0InfoForGw2Group); }
        }
        
        /// <summary>
        /// Will return the string of the resource. Translation will be one from the global resources of the display language
        /// </summary>
        /// <value>"Info for Local IO Group/ FPGATOP", Type: ""</value>
        public static string cl0InfoForLocalIOGroup
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0InfoForLocalIOGroup); }
        }
        
        /// <summary>
        /// Will return the string of the resource. Translation will be one from the global resources of the display language
        /// </summary>
        /// <value>"Info for Marker Group / Module Devices", Type: ""</value>
        public static string cl0InfoForMarkerGroup
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0InfoForMarkerGroup); }
        }
        
        /// <summary>
        /// Will return the string of the resource. Translation will be one from the global resources of the display language
        /// </summary>
        /// <value>"Info for RS232 Group / FPGATOP", Type: ""</value>
        public static string cl0InfoForRS232Group
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0InfoForRS232Group); }
        }
        
        /// <summary>
        /// Will return the string of the resource. Translation will be one from the global resources of the display language
        /// </summary>
        /// <value>"Info for tag tree", Type: ""</value>
        public static string cl0InfoForTree
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0InfoForTree); }
        }
        
        /// <summary>
        /// Will return the string of the resource. Translation will be one from the global resources of the display language
        /// </summary>
        /// <value>"Input (from your machine)", Type: ""</value>
        public static string cl0InputLocation
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0InputLocation); }
        }
        
        /// <summary>
        /// Will return the string of the resource. Translation will be one from the global resources of the display language
        /// </summary>
        /// <value>"InputOutput (from your machine)", Type: ""</value>
        public static string cl0InputOutputLocation
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0InputOutputLocation); }
        }
        
        /// <summary>
        /// Will return the string of the resource. Translation will be one from the global resources of the display language
        /// </summary>
        /// <value>"Local IO Group", Type: ""</value>
        public static string cl0LocalIOGroup
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0LocalIOGroup); }
        }
        
        /// <summary>
        /// Will return the string of the resource. Translation will be one from the global resources of the display language
        /// </summary>
        /// <value>"Logic Results (in your sytevo logic)", Type: ""</value>
        public static string cl0LogicResults
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0LogicResults); }
        }
        
        /// <summary>
        /// Will return the string of the resource. Translation will be one from the global resources of the display language
        /// </summary>
        /// <value>"Marker Group", Type: ""</value>
        public static string cl0MarkerGroup
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0MarkerGroup); }
        }
        
        /// <summary>
        /// Will return the string of the resource. Translation will be one from the global resources of the display language
        /// </summary>
        /// <value>"Name objects (these will be visible in your projects)", Type: ""</value>
        public static string cl0NameObjects
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0NameObjects); }
        }
        
        /// <summary>
        /// Will return the string of the resource. Translation will be one from the global resources of the display language
        /// </summary>
        /// <value>"Output (to your machine)", Type: ""</value>
        public static string cl0OutputLocation
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0OutputLocation); }
        }
        
        /// <summary>
        /// Will return the string of the resource. Translation will be one from the global resources of the display language
        /// </summary>
        /// <value>"RS232 Group", Type: ""</value>
        public static string cl0RS232Group
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0RS232Group); }
        }
        
        /// <summary>
        /// Will return the string of the resource. Translation will be one from the global resources of the display language
        /// </summary>
        /// <value>"Csv and Excel files|*.csv;*.xlsx;*.xls|Csv files|*.csv|Excel files|*.xlsx;*.xls|All files|*.*", Type: ""</value>
        public static string cl0TnmCsvAndExcelFileMask
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0TnmCsvAndExcelFileMask); }
        }
        
        /// <summary>
        /// Will return the string of the resource. Translation will be one from the global resources of the display language
        /// </summary>
        /// <value>"Csv files|*.csv|Csv-compatible files|*.csv;*.txt;*.tab;*.asc|All files|*.*", Type: ""</value>
        public static string cl0TnmCsvOnlyFileMask
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0TnmCsvOnlyFileMask); }
        }
        
        /// <summary>
        /// Will return the string of the resource. Translation will be one from the global resources of the display language
        /// </summary>
        /// <value>"Supported sources (*.csv;*.xlsx;*.xls)|*.csv;*.xlsx;*.xls|All files (*.*)|*.*", Type: ""</value>
        public static string cl0TnmCsvSourceFileMask
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0TnmCsvSourceFileMask); }
        }
        
        /// <summary>
        /// Will return the string of the resource. Translation will be one from the global resources of the display language
        /// </summary>
        /// <value>"Error while exporting from Tag Name Manager: File could not be found.
        /// Error details:
        /// ", Type: ""</value>
        public static string cl0TnmErrorInExport
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0TnmErrorInExport); }
        }
        
        /// <summary>
        /// Will return the string of the resource. Translation will be one from the global resources of the display language
        /// </summary>
        /// <value>"Error while importing from Tag Name Manager: File could not be found.
        /// Error details:
        /// ", Type: ""</value>
        public static string cl0TnmErrorInImport
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0TnmErrorInImport); }
        }
        
        /// <summary>
        /// Will return the string of the resource. Translation will be one from the global resources of the display language
        /// </summary>
        /// <value>"Error while extracting CSV source terms.
        /// 
        /// Invalid file format or invalid number of Tag Name Manager column headers. Number of terms must be odd (1, 3, 5, ...) but was {0}.
        /// File name: {1}
        /// 
        /// Repeat loading the source or cancel with ESC.", Type: ""</value>
        public static string cl0TnmErrorInLoadCsvSource
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0TnmErrorInLoadCsvSource); }
        }
        
        /// <summary>
        /// Will return the string of the resource. Translation will be one from the global resources of the display language
        /// </summary>
        /// <value>"Tag Name Manager Export", Type: ""</value>
        public static string cl0TnmExport
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0TnmExport); }
        }
        
        /// <summary>
        /// Will return the string of the resource. Translation will be one from the global resources of the display language
        /// </summary>
        /// <value>"GPPro Compatibility Export", Type: ""</value>
        public static string cl0TnmGPProExport
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0TnmGPProExport); }
        }
        
        /// <summary>
        /// Will return the string of the resource. Translation will be one from the global resources of the display language
        /// </summary>
        /// <value>"Tag Name Manager Import", Type: ""</value>
        public static string cl0TnmImport
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0TnmImport); }
        }
        
        /// <summary>
        /// Will return the string of the resource. Translation will be one from the global resources of the display language
        /// </summary>
        /// <value>"Clamp {0}", Type: "Matches the format &apos;{0}&apos;."</value>
        public static string cl1BitClamp
        {
            get { return ResourcePackage.GetString(ResourceIds.cl1BitClamp); }
        }
        
        /// <summary>
        /// Will return the string of the resource. Translation will be one from the global resources of the display language
        /// </summary>
        /// <value>"{0} byte {1}", Type: "Matches the format &apos;{0} byte {1}&apos;."</value>
        public static string cl1ByteTitle
        {
            get { return ResourcePackage.GetString(ResourceIds.cl1ByteTitle); }
        }
        
        /// <summary>
        /// Will return the string of the resource. Translation will be one from the global resources of the display language
        /// </summary>
        /// <value>"Importing Tag Names", Type: ""</value>
        public static string cl0ImportingTagNames
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0ImportingTagNames); }
        }
        
        /// <summary>
        /// Will return the string of the resource. Translation will be one from the global resources of the display language
        /// </summary>
        /// <value>"Tag Names have been exported succesfully", Type: ""</value>
        public static string cl0TagsExportedSuccesfully
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0TagsExportedSuccesfully); }
        }
        
        /// <summary>
        /// Will return the string of the resource. Translation will be one from the global resources of the display language
        /// </summary>
        /// <value>"Tag Names have been imported succesfully.
        ///
        /// Warning: Interrupting the import changes tag names!
        ///
        /// Please save file.", Type: ""</value>
        public static string cl0TagsImportedSuccesfully
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0TagsImportedSuccesfully); }
        }
    }
}
