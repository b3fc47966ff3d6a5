using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Resources;
using System.Text;
using System.Reflection;
using System.Drawing;
using Dorreren.ResourceManagement;
using Norvatec.Nessy.Misc.Utils;

namespace BelteVex.FSReporting.Properties
{
    /// <summary>
    /// Generated class for ressource file access functions
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
    [DebuggerNonUserCode()]
    public static class ResourceHelper
    {
        #region Constants
        private static readonly String RESOURCES_PATH = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\Resources";
        private static readonly String RESOURCES_BASE_NAME = "FSReporting";
        #endregion

        #region Fields (1) 
        
        private static readonly FSResourcePackage _resourcePackage = FSResourceManager.GetResourcePackage(RESOURCES_BASE_NAME, RESOURCES_PATH);
        
        #endregion // Fields 

        #region Properties (1) 
        
        /// <summary>
        /// Gets the current resource package.
        /// </summary>
        public static FSResourcePackage ResourcePackage
        {
            get { return _resourcePackage; }
        }
        
        #endregion // Properties 

        #region Methods (4) 
        
        /// <summary>
        /// Asserts the valid resource id.
        /// Builds that are compiled with the DEBUG symbol check if the given resource id exists
        /// </summary>
        /// <param name="resourceId">The resource id.</param>
        [Conditional("DEBUG")]
        public static void AssertValidResourceId(String resourceId)
        {
            foreach (var resId in ResourceIds.AvailableResourceIds)
                if (resourceId == resId)
                    return;
        }
        
        /// <summary>
        /// Gets the image.
        /// </summary>
        ///<param name="resourceId">Unique resource name ( key ) in .resx file </param>
        public static Bitmap GetImage(String resourceId)
        {
            return _resourcePackage.GetImage(resourceId);
        }
        
        /// <summary>
        /// Gets the string.
        /// </summary>
        ///<param name="resourceId">Unique resource name ( key ) in .resx file </param>
        public static String GetString(String resourceId)
        {
            return _resourcePackage.GetString(resourceId);
        }
        
        /// <summary>
        /// Gets a ResourceLocalizable with the poassed id.
        /// </summary>
        ///<param name="resourceId">Unique resource name ( key ) in .resx file </param>
        public static ResourceLocalizable GetLocalizable(String resourceId)
        {
            return new ResourceLocalizable(ResourcePackage, resourceId);
        }
        
        #endregion // Methods 

        #region Resource Properties (70)
        
        /// <summary>
        /// Resource Id: cb0Projectsettings 
        /// </summary>
        public static String cb0Projectsettings
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cb0Projectsettings);
            }
        }
        
        /// <summary>
        /// Resource Id: cf0NoPdfInstalled 
        /// </summary>
        public static String cf0NoPdfInstalled
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cf0NoPdfInstalled);
            }
        }
        
        /// <summary>
        /// Resource Id: ch0OpenProjectComparison 
        /// </summary>
        public static String ch0OpenProjectComparison
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.ch0OpenProjectComparison);
            }
        }
        
        /// <summary>
        /// Resource Id: cf0ProjectFileDoesNotContainReportData 
        /// </summary>
        public static String cf0ProjectFileDoesNotContainReportData
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cf0ProjectFileDoesNotContainReportData);
            }
        }
        
        /// <summary>
        /// Resource Id: ch0Print 
        /// </summary>
        public static String ch0Print
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.ch0Print);
            }
        }
        
        /// <summary>
        /// Resource Id: ch0Refresh 
        /// </summary>
        public static String ch0Refresh
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.ch0Refresh);
            }
        }
        
        /// <summary>
        /// Resource Id: ch0Save 
        /// </summary>
        public static String ch0Save
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.ch0Save);
            }
        }
        
        /// <summary>
        /// Resource Id: cl0ComparisonWith 
        /// </summary>
        public static String cl0ComparisonWith
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0ComparisonWith);
            }
        }
        
        /// <summary>
        /// Resource Id: cl0ValueInOriginalProject 
        /// </summary>
        public static String cl0ValueInOriginalProject
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0ValueInOriginalProject);
            }
        }
        
        /// <summary>
        /// Resource Id: cl0ValueInComparedProject 
        /// </summary>
        public static String cl0ValueInComparedProject
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0ValueInComparedProject);
            }
        }
        
        /// <summary>
        /// Resource Id: cl0NotApparentInOriginalProject 
        /// </summary>
        public static String cl0NotApparentInOriginalProject
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0NotApparentInOriginalProject);
            }
        }
        
        /// <summary>
        /// Resource Id: cl0NotApparentInComparedProject 
        /// </summary>
        public static String cl0NotApparentInComparedProject
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0NotApparentInComparedProject);
            }
        }
        
        /// <summary>
        /// Resource Id: cl0Bom 
        /// </summary>
        public static String cl0Bom
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0Bom);
            }
        }
        
        /// <summary>
        /// Resource Id: cl0Configuration 
        /// </summary>
        public static String cl0Configuration
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0Configuration);
            }
        }
        
        /// <summary>
        /// Resource Id: cl0ConfigurationErrors 
        /// </summary>
        public static String cl0ConfigurationErrors
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0ConfigurationErrors);
            }
        }
        
        /// <summary>
        /// Resource Id: cl0CPU 
        /// </summary>
        public static String cl0CPU
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0CPU);
            }
        }
        
        /// <summary>
        /// Resource Id: cl0CreatePdfDocument_CreatePdf 
        /// </summary>
        public static String cl0CreatePdfDocument_CreatePdf
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0CreatePdfDocument_CreatePdf);
            }
        }
        
        /// <summary>
        /// Resource Id: cl0CreatePdfDocument_Prepare 
        /// </summary>
        public static String cl0CreatePdfDocument_Prepare
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0CreatePdfDocument_Prepare);
            }
        }
        
        /// <summary>
        /// Resource Id: cl0DetailView 
        /// </summary>
        public static String cl0DetailView
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0DetailView);
            }
        }
        
        /// <summary>
        /// Resource Id: cl0Diagnostics 
        /// </summary>
        public static String cl0Diagnostics
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0Diagnostics);
            }
        }
        
        /// <summary>
        /// Resource Id: cl0Documentation 
        /// </summary>
        public static String cl0Documentation
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0Documentation);
            }
        }
        
        /// <summary>
        /// Resource Id: cl0EFI 
        /// </summary>
        public static String cl0EFI
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0EFI);
            }
        }
        
        /// <summary>
        /// Resource Id: cl0ErrorDuringPdfGeneration 
        /// </summary>
        public static String cl0ErrorDuringPdfGeneration
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0ErrorDuringPdfGeneration);
            }
        }
        
        /// <summary>
        /// Resource Id: cl0ErrorWhileGeneratingReport 
        /// </summary>
        public static String cl0ErrorWhileGeneratingReport
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0ErrorWhileGeneratingReport);
            }
        }
        
        /// <summary>
        /// Resource Id: cl0ExportBom 
        /// </summary>
        public static String cl0ExportBom
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0ExportBom);
            }
        }
        
        /// <summary>
        /// Resource Id: cl0FlexiLine 
        /// </summary>
        public static String cl0FlexiLine
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0FlexiLine);
            }
        }
        
        /// <summary>
        /// Resource Id: cl0FlexiLink 
        /// </summary>
        public static String cl0FlexiLink
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0FlexiLink);
            }
        }
        
        /// <summary>
        /// Resource Id: cl0FlexiLoop 
        /// </summary>
        public static String cl0FlexiLoop
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0FlexiLoop);
            }
        }
        
        /// <summary>
        /// Resource Id: cl0Gateway 
        /// </summary>
        public static String cl0Gateway
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0Gateway);
            }
        }
        
        /// <summary>
        /// Resource Id: cl0GeneralInformation 
        /// </summary>
        public static String cl0GeneralInformation
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0GeneralInformation);
            }
        }
        
        /// <summary>
        /// Resource Id: cl0IOModule 
        /// </summary>
        public static String cl0IOModule
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0IOModule);
            }
        }
        
        /// <summary>
        /// Resource Id: cl0IOOverview 
        /// </summary>
        public static String cl0IOOverview
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0IOOverview);
            }
        }
        
        /// <summary>
        /// Resource Id: cl0Logic 
        /// </summary>
        public static String cl0Logic
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0Logic);
            }
        }
        
        /// <summary>
        /// Resource Id: cl0ModuleSummary 
        /// </summary>
        public static String cl0ModuleSummary
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0ModuleSummary);
            }
        }
        
        /// <summary>
        /// Resource Id: cl0NoAcrobatInstalled 
        /// </summary>
        public static String cl0NoAcrobatInstalled
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0NoAcrobatInstalled);
            }
        }
        
        /// <summary>
        /// Resource Id: cl0OptionConfiguration 
        /// </summary>
        public static String cl0OptionConfiguration
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0OptionConfiguration);
            }
        }
        
        /// <summary>
        /// Resource Id: cl0FSDProjectFileFilter 
        /// </summary>
        public static String cl0FSDProjectFileFilter
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0FSDProjectFileFilter);
            }
        }
        
        /// <summary>
        /// Resource Id: cl0AllFilesFilter 
        /// </summary>
        public static String cl0AllFilesFilter
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0AllFilesFilter);
            }
        }
        
        /// <summary>
        /// Resource Id: cl0ProjectFileExtension 
        /// </summary>
        public static String cl0ProjectFileExtension
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0ProjectFileExtension);
            }
        }
        
        /// <summary>
        /// Resource Id: cl0PreView 
        /// </summary>
        public static String cl0PreView
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0PreView);
            }
        }
        
        /// <summary>
        /// Resource Id: cl0ProjectAbstract 
        /// </summary>
        public static String cl0ProjectAbstract
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0ProjectAbstract);
            }
        }
        
        /// <summary>
        /// Resource Id: cl0ProjectComparison 
        /// </summary>
        public static String cl0ProjectComparison
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0ProjectComparison);
            }
        }
        
        /// <summary>
        /// Resource Id: cl0ProjectHasInvalidFormat 
        /// </summary>
        public static String cl0ProjectHasInvalidFormat
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0ProjectHasInvalidFormat);
            }
        }
        
        /// <summary>
        /// Resource Id: cl0ProjectNotes 
        /// </summary>
        public static String cl0ProjectNotes
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0ProjectNotes);
            }
        }
        
        /// <summary>
        /// Resource Id: cl0Routing 
        /// </summary>
        public static String cl0Routing
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0Routing);
            }
        }
        
        /// <summary>
        /// Resource Id: cl0SaveFileDefaultExtension 
        /// </summary>
        public static String cl0SaveFileDefaultExtension
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0SaveFileDefaultExtension);
            }
        }
        
        /// <summary>
        /// Resource Id: cl0SaveFileDefaultFileName 
        /// </summary>
        public static String cl0SaveFileDefaultFileName
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0SaveFileDefaultFileName);
            }
        }
        
        /// <summary>
        /// Resource Id: cl0SaveFileFilter 
        /// </summary>
        public static String cl0SaveFileFilter
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0SaveFileFilter);
            }
        }
        
        /// <summary>
        /// Resource Id: cl0SaveFileTitle 
        /// </summary>
        public static String cl0SaveFileTitle
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0SaveFileTitle);
            }
        }
        
        /// <summary>
        /// Resource Id: cl0SpeedRelay 
        /// </summary>
        public static String cl0SpeedRelay
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0SpeedRelay);
            }
        }
        
        /// <summary>
        /// Resource Id: cl0SwitchConfigurationView 
        /// </summary>
        public static String cl0SwitchConfigurationView
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0SwitchConfigurationView);
            }
        }
        
        /// <summary>
        /// Resource Id: cl0WaitingForReport 
        /// </summary>
        public static String cl0WaitingForReport
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0WaitingForReport);
            }
        }
        
        /// <summary>
        /// Resource Id: cr0ApplicationName 
        /// </summary>
        public static String cr0ApplicationName
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cr0ApplicationName);
            }
        }
        
        /// <summary>
        /// Resource Id: cr0ConfigurationDateAndTime 
        /// </summary>
        public static String cr0ConfigurationDateAndTime
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cr0ConfigurationDateAndTime);
            }
        }
        
        /// <summary>
        /// Resource Id: cr0Contents 
        /// </summary>
        public static String cr0Contents
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cr0Contents);
            }
        }
        
        /// <summary>
        /// Resource Id: cr0Device 
        /// </summary>
        public static String cr0Device
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cr0Device);
            }
        }
        
        /// <summary>
        /// Resource Id: cr0SyteVoStation 
        /// </summary>
        public static String cr0SyteVoStation
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cr0SyteVoStation);
            }
        }
        
        /// <summary>
        /// Resource Id: cr0LastNote 
        /// </summary>
        public static String cr0LastNote
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cr0LastNote);
            }
        }
        
        /// <summary>
        /// Resource Id: cr0Page 
        /// </summary>
        public static String cr0Page
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cr0Page);
            }
        }
        
        /// <summary>
        /// Resource Id: cr0Report 
        /// </summary>
        public static String cr0Report
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cr0Report);
            }
        }
        
        /// <summary>
        /// Resource Id: cr0ReportConfiguration 
        /// </summary>
        public static String cr0ReportConfiguration
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cr0ReportConfiguration);
            }
        }
        
        /// <summary>
        /// Resource Id: cr0ReportFrom 
        /// </summary>
        public static String cr0ReportFrom
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cr0ReportFrom);
            }
        }
        
        /// <summary>
        /// Resource Id: cr0SCID 
        /// </summary>
        public static String cr0SCID
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cr0SCID);
            }
        }
        
        /// <summary>
        /// Resource Id: cr0Tool 
        /// </summary>
        public static String cr0Tool
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cr0Tool);
            }
        }
        
        /// <summary>
        /// Resource Id: cr0VersionNumberSyteVoConfigurator 
        /// </summary>
        public static String cr0VersionNumberSyteVoConfigurator
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cr0VersionNumberSyteVoConfigurator);
            }
        }
        
        /// <summary>
        /// Resource Id: cr0XmlReportDocumentTitel_Sub1 
        /// </summary>
        public static String cr0XmlReportDocumentTitel_Sub1
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cr0XmlReportDocumentTitel_Sub1);
            }
        }
        
        /// <summary>
        /// Resource Id: cr0XmlReportDocumentTitel 
        /// </summary>
        public static String cr0XmlReportDocumentTitel
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cr0XmlReportDocumentTitel);
            }
        }
        
        /// <summary>
        /// Resource Id: cl0ProjectCompareReportTruncated 
        /// </summary>
        public static String cl0ProjectCompareReportTruncated
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0ProjectCompareReportTruncated);
            }
        }
        
        /// <summary>
        /// Resource Id: cr0OnlineReport 
        /// </summary>
        public static String cr0OnlineReport
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cr0OnlineReport);
            }
        }
        
        /// <summary>
        /// Resource Id: cr0OfflineReport 
        /// </summary>
        public static String cr0OfflineReport
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cr0OfflineReport);
            }
        }
        
        #endregion //Resource Properties 
        
        #region Class ResourceIds 
        
        /// <summary>
        /// List of all Ids of Strings, Images and Localizable Elements in the
        /// resource file: FSReporting.
        /// This class may be extended by hand.
        /// </summary>
        public static class ResourceIds
        {
            /// <summary>
            /// Enumerates all available resource ids.
            /// </summary>
            public static IEnumerable<String> AvailableResourceIds
            {
                get
                {
                    yield return cb0Projectsettings;
                    yield return cf0NoPdfInstalled;
                    yield return ch0OpenProjectComparison;
                    yield return cf0ProjectFileDoesNotContainReportData;
                    yield return ch0Print;
                    yield return ch0Refresh;
                    yield return ch0Save;
                    yield return cl0ComparisonWith;
                    yield return cl0ValueInOriginalProject;
                    yield return cl0ValueInComparedProject;
                    yield return cl0NotApparentInOriginalProject;
                    yield return cl0NotApparentInComparedProject;
                    yield return cl0Bom;
                    yield return cl0Configuration;
                    yield return cl0ConfigurationErrors;
                    yield return cl0CPU;
                    yield return cl0CreatePdfDocument_CreatePdf;
                    yield return cl0CreatePdfDocument_Prepare;
                    yield return cl0DetailView;
                    yield return cl0Diagnostics;
                    yield return cl0Documentation;
                    yield return cl0EFI;
                    yield return cl0ErrorDuringPdfGeneration;
                    yield return cl0ErrorWhileGeneratingReport;
                    yield return cl0ExportBom;
                    yield return cl0FlexiLine;
                    yield return cl0FlexiLink;
                    yield return cl0FlexiLoop;
                    yield return cl0Gateway;
                    yield return cl0GeneralInformation;
                    yield return cl0IOModule;
                    yield return cl0IOOverview;
                    yield return cl0Logic;
                    yield return cl0ModuleSummary;
                    yield return cl0NoAcrobatInstalled;
                    yield return cl0OptionConfiguration;
                    yield return cl0FSDProjectFileFilter;
                    yield return cl0AllFilesFilter;
                    yield return cl0ProjectFileExtension;
                    yield return cl0PreView;
                    yield return cl0ProjectAbstract;
                    yield return cl0ProjectComparison;
                    yield return cl0ProjectHasInvalidFormat;
                    yield return cl0ProjectNotes;
                    yield return cl0Routing;
                    yield return cl0SaveFileDefaultExtension;
                    yield return cl0SaveFileDefaultFileName;
                    yield return cl0SaveFileFilter;
                    yield return cl0SaveFileTitle;
                    yield return cl0SpeedRelay;
                    yield return cl0SwitchConfigurationView;
                    yield return cl0WaitingForReport;
                    yield return cr0ApplicationName;
                    yield return cr0ConfigurationDateAndTime;
                    yield return cr0Contents;
                    yield return cr0Device;
                    yield return cr0SyteVoStation;
                    yield return cr0LastNote;
                    yield return cr0Page;
                    yield return cr0Report;
                    yield return cr0ReportConfiguration;
                    yield return cr0ReportFrom;
                    yield return cr0SCID;
                    yield return cr0Tool;
                    yield return cr0VersionNumberSyteVoConfigurator;
                    yield return cr0XmlReportDocumentTitel_Sub1;
                    yield return cr0XmlReportDocumentTitel;
                    yield return cl0ProjectCompareReportTruncated;
                    yield return cr0OnlineReport;
                    yield return cr0OfflineReport;
                }
            }
            
            /// <summary>
            /// Resource Id: cb0Projectsettings
            /// </summary>
            public static String cb0Projectsettings
            {
                get { return "cb0Projectsettings"; }
            }
            
            /// <summary>
            /// Resource Id: cf0NoPdfInstalled
            /// </summary>
            public static String cf0NoPdfInstalled
            {
                get { return "cf0NoPdfInstalled"; }
            }
            
            /// <summary>
            /// Resource Id: ch0OpenProjectComparison
            /// </summary>
            public static String ch0OpenProjectComparison
            {
                get { return "ch0OpenProjectComparison"; }
            }
            
            /// <summary>
            /// Resource Id: cf0ProjectFileDoesNotContainReportData
            /// </summary>
            public static String cf0ProjectFileDoesNotContainReportData
            {
                get { return "cf0ProjectFileDoesNotContainReportData"; }
            }
            
            /// <summary>
            /// Resource Id: ch0Print
            /// </summary>
            public static String ch0Print
            {
                get { return "ch0Print"; }
            }
            
            /// <summary>
            /// Resource Id: ch0Refresh
            /// </summary>
            public static String ch0Refresh
            {
                get { return "ch0Refresh"; }
            }
            
            /// <summary>
            /// Resource Id: ch0Save
            /// </summary>
            public static String ch0Save
            {
                get { return "ch0Save"; }
            }
            
            /// <summary>
            /// Resource Id: cl0ComparisonWith
            /// </summary>
            public static String cl0ComparisonWith
            {
                get { return "cl0ComparisonWith"; }
            }
            
            /// <summary>
            /// Resource Id: cl0ValueInOriginalProject
            /// </summary>
            public static String cl0ValueInOriginalProject
            {
                get { return "cl0ValueInOriginalProject"; }
            }
            
            /// <summary>
            /// Resource Id: cl0ValueInComparedProject
            /// </summary>
            public static String cl0ValueInComparedProject
            {
                get { return "cl0ValueInComparedProject"; }
            }
            
            /// <summary>
            /// Resource Id: cl0NotApparentInOriginalProject
            /// </summary>
            public static String cl0NotApparentInOriginalProject
            {
                get { return "cl0NotApparentInOriginalProject"; }
            }
            
            /// <summary>
            /// Resource Id: cl0NotApparentInComparedProject
            /// </summary>
            public static String cl0NotApparentInComparedProject
            {
                get { return "cl0NotApparentInComparedProject"; }
            }
            
            /// <summary>
            /// Resource Id: cl0Bom
            /// </summary>
            public static String cl0Bom
            {
                get { return "cl0Bom"; }
            }
            
            /// <summary>
            /// Resource Id: cl0Configuration
            /// </summary>
            public static String cl0Configuration
            {
                get { return "cl0Configuration"; }
            }
            
            /// <summary>
            /// Resource Id: cl0ConfigurationErrors
            /// </summary>
            public static String cl0ConfigurationErrors
            {
                get { return "cl0ConfigurationErrors"; }
            }
            
            /// <summary>
            /// Resource Id: cl0CPU
            /// </summary>
            public static String cl0CPU
            {
                get { return "cl0CPU"; }
            }
            
            /// <summary>
            /// Resource Id: cl0CreatePdfDocument_CreatePdf
            /// </summary>
            public static String cl0CreatePdfDocument_CreatePdf
            {
                get { return "cl0CreatePdfDocument_CreatePdf"; }
            }
            
            /// <summary>
            /// Resource Id: cl0CreatePdfDocument_Prepare
            /// </summary>
            public static String cl0CreatePdfDocument_Prepare
            {
                get { return "cl0CreatePdfDocument_Prepare"; }
            }
            
            /// <summary>
            /// Resource Id: cl0DetailView
            /// </summary>
            public static String cl0DetailView
            {
                get { return "cl0DetailView"; }
            }
            
            /// <summary>
            /// Resource Id: cl0Diagnostics
            /// </summary>
            public static String cl0Diagnostics
            {
                get { return "cl0Diagnostics"; }
            }
            
            /// <summary>
            /// Resource Id: cl0Documentation
            /// </summary>
            public static String cl0Documentation
            {
                get { return "cl0Documentation"; }
            }
            
            /// <summary>
            /// Resource Id: cl0EFI
            /// </summary>
            public static String cl0EFI
            {
                get { return "cl0EFI"; }
            }
            
            /// <summary>
            /// Resource Id: cl0ErrorDuringPdfGeneration
            /// </summary>
            public static String cl0ErrorDuringPdfGeneration
            {
                get { return "cl0ErrorDuringPdfGeneration"; }
            }
            
            /// <summary>
            /// Resource Id: cl0ErrorWhileGeneratingReport
            /// </summary>
            public static String cl0ErrorWhileGeneratingReport
            {
                get { return "cl0ErrorWhileGeneratingReport"; }
            }
            
            /// <summary>
            /// Resource Id: cl0ExportBom
            /// </summary>
            public static String cl0ExportBom
            {
                get { return "cl0ExportBom"; }
            }
            
            /// <summary>
            /// Resource Id: cl0FlexiLine
            /// </summary>
            public static String cl0FlexiLine
            {
                get { return "cl0FlexiLine"; }
            }
            
            /// <summary>
            /// Resource Id: cl0FlexiLink
            /// </summary>
            public static String cl0FlexiLink
            {
                get { return "cl0FlexiLink"; }
            }
            
            /// <summary>
            /// Resource Id: cl0FlexiLoop
            /// </summary>
            public static String cl0FlexiLoop
            {
                get { return "cl0FlexiLoop"; }
            }
            
            /// <summary>
            /// Resource Id: cl0Gateway
            /// </summary>
            public static String cl0Gateway
            {
                get { return "cl0Gateway"; }
            }
            
            /// <summary>
            /// Resource Id: cl0GeneralInformation
            /// </summary>
            public static String cl0GeneralInformation
            {
                get { return "cl0GeneralInformation"; }
            }
            
            /// <summary>
            /// Resource Id: cl0IOModule
            /// </summary>
            public static String cl0IOModule
            {
                get { return "cl0IOModule"; }
            }
            
            /// <summary>
            /// Resource Id: cl0IOOverview
            /// </summary>
            public static String cl0IOOverview
            {
                get { return "cl0IOOverview"; }
            }
            
            /// <summary>
            /// Resource Id: cl0Logic
            /// </summary>
            public static String cl0Logic
            {
                get { return "cl0Logic"; }
            }
            
            /// <summary>
            /// Resource Id: cl0ModuleSummary
            /// </summary>
            public static String cl0ModuleSummary
            {
                get { return "cl0ModuleSummary"; }
            }
            
            /// <summary>
            /// Resource Id: cl0NoAcrobatInstalled
            /// </summary>
            public static String cl0NoAcrobatInstalled
            {
                get { return "cl0NoAcrobatInstalled"; }
            }
            
            /// <summary>
            /// Resource Id: cl0OptionConfiguration
            /// </summary>
            public static String cl0OptionConfiguration
            {
                get { return "cl0OptionConfiguration"; }
            }
            
            /// <summary>
            /// Resource Id: cl0FSDProjectFileFilter
            /// </summary>
            public static String cl0FSDProjectFileFilter
            {
                get { return "cl0FSDProjectFileFilter"; }
            }
            
            /// <summary>
            /// Resource Id: cl0AllFilesFilter
            /// </summary>
            public static String cl0AllFilesFilter
            {
                get { return "cl0AllFilesFilter"; }
            }
            
            /// <summary>
            /// Resource Id: cl0ProjectFileExtension
            /// </summary>
            public static String cl0ProjectFileExtension
            {
                get { return "cl0ProjectFileExtension"; }
            }
            
            /// <summary>
            /// Resource Id: cl0PreView
            /// </summary>
            public static String cl0PreView
            {
                get { return "cl0PreView"; }
            }
            
            /// <summary>
            /// Resource Id: cl0ProjectAbstract
            /// </summary>
            public static String cl0ProjectAbstract
            {
                get { return "cl0ProjectAbstract"; }
            }
            
            /// <summary>
            /// Resource Id: cl0ProjectComparison
            /// </summary>
            public static String cl0ProjectComparison
            {
                get { return "cl0ProjectComparison"; }
            }
            
            /// <summary>
            /// Resource Id: cl0ProjectHasInvalidFormat
            /// </summary>
            public static String cl0ProjectHasInvalidFormat
            {
                get { return "cl0ProjectHasInvalidFormat"; }
            }
            
            /// <summary>
            /// Resource Id: cl0ProjectNotes
            /// </summary>
            public static String cl0ProjectNotes
            {
                get { return "cl0ProjectNotes"; }
            }
            
            /// <summary>
            /// Resource Id: cl0Routing
            /// </summary>
            public static String cl0Routing
            {
                get { return "cl0Routing"; }
            }
            
            /// <summary>
            /// Resource Id: cl0SaveFileDefaultExtension
            /// </summary>
            public static String cl0SaveFileDefaultExtension
            {
                get { return "cl0SaveFileDefaultExtension"; }
            }
            
            /// <summary>
            /// Resource Id: cl0SaveFileDefaultFileName
            /// </summary>
            public static String cl0SaveFileDefaultFileName
            {
                get { return "cl0SaveFileDefaultFileName"; }
            }
            
            /// <summary>
            /// Resource Id: cl0SaveFileFilter
            /// </summary>
            public static String cl0SaveFileFilter
            {
                get { return "cl0SaveFileFilter"; }
            }
            
            /// <summary>
            /// Resource Id: cl0SaveFileTitle
            /// </summary>
            public static String cl0SaveFileTitle
            {
                get { return "cl0SaveFileTitle"; }
            }
            
            /// <summary>
            /// Resource Id: cl0SpeedRelay
            /// </summary>
            public static String cl0SpeedRelay
            {
                get { return "cl0SpeedRelay"; }
            }
            
            /// <summary>
            /// Resource Id: cl0SwitchConfigurationView
            /// </summary>
            public static String cl0SwitchConfigurationView
            {
                get { return "cl0SwitchConfigurationView"; }
            }
            
            /// <summary>
            /// Resource Id: cl0WaitingForReport
            /// </summary>
            public static String cl0WaitingForReport
            {
                get { return "cl0WaitingForReport"; }
            }
            
            /// <summary>
            /// Resource Id: cr0ApplicationName
            /// </summary>
            public static String cr0ApplicationName
            {
                get { return "cr0ApplicationName"; }
            }
            
            /// <summary>
            /// Resource Id: cr0ConfigurationDateAndTime
            /// </summary>
            public static String cr0ConfigurationDateAndTime
            {
                get { return "cr0ConfigurationDateAndTime"; }
            }
            
            /// <summary>
            /// Resource Id: cr0Contents
            /// </summary>
            public static String cr0Contents
            {
                get { return "cr0Contents"; }
            }
            
            /// <summary>
            /// Resource Id: cr0Device
            /// </summary>
            public static String cr0Device
            {
                get { return "cr0Device"; }
            }
            
            /// <summary>
            /// Resource Id: cr0SyteVoStation
            /// </summary>
            public static String cr0SyteVoStation
            {
                get { return "cr0SyteVoStation"; }
            }
            
            /// <summary>
            /// Resource Id: cr0LastNote
            /// </summary>
            public static String cr0LastNote
            {
                get { return "cr0LastNote"; }
            }
            
            /// <summary>
            /// Resource Id: cr0Page
            /// </summary>
            public static String cr0Page
            {
                get { return "cr0Page"; }
            }
            
            /// <summary>
            /// Resource Id: cr0Report
            /// </summary>
            public static String cr0Report
            {
                get { return "cr0Report"; }
            }
            
            /// <summary>
            /// Resource Id: cr0ReportConfiguration
            /// </summary>
            public static String cr0ReportConfiguration
            {
                get { return "cr0ReportConfiguration"; }
            }
            
            /// <summary>
            /// Resource Id: cr0ReportFrom
            /// </summary>
            public static String cr0ReportFrom
            {
                get { return "cr0ReportFrom"; }
            }
            
            /// <summary>
            /// Resource Id: cr0SCID
            /// </summary>
            public static String cr0SCID
            {
                get { return "cr0SCID"; }
            }
            
            /// <summary>
            /// Resource Id: cr0Tool
            /// </summary>
            public static String cr0Tool
            {
                get { return "cr0Tool"; }
            }
            
            /// <summary>
            /// Resource Id: cr0VersionNumberSyteVoConfigurator
            /// </summary>
            public static String cr0VersionNumberSyteVoConfigurator
            {
                get { return "cr0VersionNumberSyteVoConfigurator"; }
            }
            
            /// <summary>
            /// Resource Id: cr0XmlReportDocumentTitel_Sub1
            /// </summary>
            public static String cr0XmlReportDocumentTitel_Sub1
            {
                get { return "cr0XmlReportDocumentTitel_Sub1"; }
            }
            
            /// <summary>
            /// Resource Id: cr0XmlReportDocumentTitel
            /// </summary>
            public static String cr0XmlReportDocumentTitel
            {
                get { return "cr0XmlReportDocumentTitel"; }
            }
            
            /// <summary>
            /// Resource Id: cl0ProjectCompareReportTruncated
            /// </summary>
            public static String cl0ProjectCompareReportTruncated
            {
                get { return "cl0ProjectCompareReportTruncated"; }
            }
            
            /// <summary>
            /// Resource Id: cr0OnlineReport
            /// </summary>
            public static String cr0OnlineReport
            {
                get { return "cr0OnlineReport"; }
            }
            
            /// <summary>
            /// Resource Id: cr0OfflineReport
            /// </summary>
            public static String cr0OfflineReport
            {
                get { return "cr0OfflineReport"; }
            }
        }
        
        #endregion //Class ResourceIds 
    }
}
