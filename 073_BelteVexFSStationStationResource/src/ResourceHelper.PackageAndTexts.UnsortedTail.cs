#pragma warning disable 1591

namespace BelteVex.FSStation.Station.Resources
{
	/// <summary>
	///  Generated resource helper.
	/// </summary>
	public static partial class ResourceHelper
	{
		#region Static elements

		/// <summary>
		/// The path comes from the assembly that contains this code, not from the host program, so
		/// the Resources folder must sit beside this library's own file. For example, a Location of
		/// C:\App\bin\Station.dll gives the directory C:\App\bin and then the path
		/// C:\App\bin\Resources. The literal "\\Resources" is one escaped backslash plus the folder
		/// name, so the separator is fixed to the Windows form rather than taken from Path.
		/// </summary>
		private static readonly string _resourcesPath = global::System.IO.Path.GetDirectoryName(
			global::System.Reflection.Assembly.GetExecutingAssembly().Location)
			+ "\\Resources";
		/// <summary>
		/// Declared readonly rather than const, but it is still set by a field initializer. It must
		/// stay above _resourcePackage in this file, so that it already holds its text when the
		/// package is built.
		/// </summary>
		private static readonly string _resourcesBaseName = "FSStation";

		/// <summary>
		/// C# runs static field initializers in their textual order within one file. The two fields
		/// above are therefore set before GetResourcePackage reads them. Moving this declaration
		/// above them, or into another part of this partial class, would let it see null values.
		/// There is no explicit static constructor, so the runtime runs this initializer once, no
		/// later than the first use of a static member. An exception thrown here surfaces as a
		/// TypeInitializationException, and the class stays unusable for every later access.
		/// </summary>
		private static readonly global::Dorreren.ResourceManagement.FSResourcePackage _resourcePackage =
            global::Dorreren.ResourceManagement.FSResourceManager.GetResourcePackage(
            _resourcesBaseName, _resourcesPath);

		#endregion

		#region Helper methods

		/// <summary>
		/// Each property passes the ResourceIds member of the same name, so a rename on one side
		/// must be matched on the other for the key to still resolve. The getters keep no cache of
		/// their own and call GetString again on every read, so repeated access costs one lookup
		/// each time.
		/// </summary>
		public static string cl1Progress_IdentifyUploadAfterIdentifyQuestion
		{
			get
			{
				// The value is returned exactly as GetString produces it, with no null check,
				// trimming or formatting. Any placeholder filling, or handling of a missing entry,
				// is left to the caller.
				return _resourcePackage.GetString(ResourceIds.cl1Progress_IdentifyUploadAfterIdentifyQuestion);
			}
		}

		public static string cl1Progress_RunHeadDeviceQuestion
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cl1Progress_RunHeadDeviceQuestion);
			}
		}

		/// <summary>
		/// Like every getter here, it reads only the shared readonly package field. Concurrent
		/// reads therefore touch no state that this class changes after initialization.
		/// </summary>
		public static string cl1Progress_UploadCompareDmlWithCml
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cl1Progress_UploadCompareDmlWithCml);
			}
		}

		public static string cl1Progress_UploadCriticalFaultMode
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cl1Progress_UploadCriticalFaultMode);
			}
		}

		/// <summary>
		/// Several property names differ only in their prefix, for example
		/// cl1Progress_UploadFailedMessage further up and cl2Progress_UploadFailedMessage further
		/// down. Each one passes its own ResourceIds key, so they are separate entries.
		/// </summary>
		public static string cl1Progress_UploadFailedMessage
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cl1Progress_UploadFailedMessage);
			}
		}

		public static string cl1Progress_UploadFailedUnknownModuleType
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cl1Progress_UploadFailedUnknownModuleType);
			}
		}

		public static string cl1Progress_UploadUploading
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cl1Progress_UploadUploading);
			}
		}

		/// <summary>
		/// A key that is mistyped in a caller fails at compile time, because callers go through
		/// these named properties rather than passing raw key strings.
		/// </summary>
		public static string cl1Progress_UploadUploadingFailedMessage
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cl1Progress_UploadUploadingFailedMessage);
			}
		}

		public static string cl1Station_EditModuleDialogTitle
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cl1Station_EditModuleDialogTitle);
			}
		}

		/// <summary>
		/// No argument is accepted, so inserting values such as a file name into the text has to
		/// happen after this returns.
		/// </summary>
		public static string cl1Station_ImportFileNameExists
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cl1Station_ImportFileNameExists);
			}
		}

		public static string cl1Station_Module
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cl1Station_Module);
			}
		}

		public static string cl1StationWithLetter
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cl1StationWithLetter);
			}
		}

		public static string cl1Step
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cl1Step);
			}
		}

		public static string cl1WrongNumberOfSubelements
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cl1WrongNumberOfSubelements);
			}
		}

		/// <summary>
		/// Private fields of a partial class are shared by all of its parts. Other ResourceHelper
		/// files can therefore read the same _resourcePackage without opening a second package.
		/// </summary>
		public static string cl2ConfigDialog_CustomizedElementXMLFileExists
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cl2ConfigDialog_CustomizedElementXMLFileExists);
			}
		}

		public static string cl2FailedSdlAt
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cl2FailedSdlAt);
			}
		}

		public static string cl2MarkerEditor_CpuMarker
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cl2MarkerEditor_CpuMarker);
			}
		}

		public static string cl2MarkerEditor_LogicResult
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cl2MarkerEditor_LogicResult);
			}
		}

		public static string cl2ModuleDoesntHavePin
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cl2ModuleDoesntHavePin);
			}
		}

		/// <summary>
		/// The text is returned as a plain string. This getter does not escape or check markup;
		/// whatever the package stores is handed over as is.
		/// </summary>
		public static string cl2ModuleSummary_NoSummaryAvailableHtml
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cl2ModuleSummary_NoSummaryAvailableHtml);
			}
		}

		public static string cl2Progress_ConnectFailedMessage
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cl2Progress_ConnectFailedMessage);
			}
		}

		/// <summary>
		/// The order of these properties has no effect on lookup; each one is resolved on its own
		/// by its key.
		/// </summary>
		public static string cl2Progress_ConnectFailedModuleTypeWithWrongSoftwareVersion
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cl2Progress_ConnectFailedModuleTypeWithWrongSoftwareVersion);
			}
		}

		public static string cl2Progress_ConnectFailedModuleTypeWithWrongToolVersion
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cl2Progress_ConnectFailedModuleTypeWithWrongToolVersion);
			}
		}

		public static string cl2Progress_DownloadFailedMessage
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cl2Progress_DownloadFailedMessage);
			}
		}

		public static string cl2Progress_DownloadRunningHeadFailedMessage
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cl2Progress_DownloadRunningHeadFailedMessage);
			}
		}

		public static string cl2Progress_DownloadUnlockingHeadFailedMessage
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cl2Progress_DownloadUnlockingHeadFailedMessage);
			}
		}

		/// <summary>
		/// Reading this property can be the first touch of the class. In that case it triggers the
		/// package load described at the field, and any failure of that load is reported from this
		/// call.
		/// </summary>
		public static string cl2Progress_DownloadVerifyForGivenDeviceScidQuestion
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cl2Progress_DownloadVerifyForGivenDeviceScidQuestion);
			}
		}

		public static string cl2Progress_IdentifyFailedMessage
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cl2Progress_IdentifyFailedMessage);
			}
		}

		public static string cl2Progress_IdentifyFailedModuleTypeWithWrongSoftwareVersion
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cl2Progress_IdentifyFailedModuleTypeWithWrongSoftwareVersion);
			}
		}

		public static string cl2Progress_IdentifyFailedModuleTypeWithWrongToolVersion
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cl2Progress_IdentifyFailedModuleTypeWithWrongToolVersion);
			}
		}

		public static string cl2Progress_LoadFailedModuleTypeWithWrongSoftwareVersion
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cl2Progress_LoadFailedModuleTypeWithWrongSoftwareVersion);
			}
		}

		public static string cl2Progress_LoadFailedModuleTypeWithWrongToolVersion
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cl2Progress_LoadFailedModuleTypeWithWrongToolVersion);
			}
		}

		public static string cl2Progress_UploadFailedMessage
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cl2Progress_UploadFailedMessage);
			}
		}

		public static string cl2Progress_UploadFailedModuleTypeWithWrongSoftwareVersion
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cl2Progress_UploadFailedModuleTypeWithWrongSoftwareVersion);
			}
		}

		public static string cl2Progress_UploadFailedModuleTypeWithWrongToolVersion
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cl2Progress_UploadFailedModuleTypeWithWrongToolVersion);
			}
		}

		/// <summary>
		/// Same forwarding pattern: the ResourceIds member is the only input, and the package
		/// decides which text comes back.
		/// </summary>
		public static string cl3ModuleTypeNotFound
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cl3ModuleTypeNotFound);
			}
		}

		public static string cl3Progress_ConnectFailedModuleTypeWithWrongToolVersion
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cl3Progress_ConnectFailedModuleTypeWithWrongToolVersion);
			}
		}

		public static string cl3Progress_IdentifyFailedModuleTypeWithWrongToolVersion
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cl3Progress_IdentifyFailedModuleTypeWithWrongToolVersion);
			}
		}

		public static string cl3Progress_UploadFailedModuleTypeWithWrongToolVersion
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cl3Progress_UploadFailedModuleTypeWithWrongToolVersion);
			}
		}

		/// <summary>
		/// Any bounds or values that callers display with this text are outside the string. This
		/// getter only supplies the text.
		/// </summary>
		public static string cl4ImportedParameterValueOutOfBounds
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cl4ImportedParameterValueOutOfBounds);
			}
		}

		/// <summary>
		/// The cr0 entries follow the same path through the single shared package as the cl entries
		/// above. The prefix does not change how the lookup is done.
		/// </summary>
		public static string cr0BillOfMaterial
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cr0BillOfMaterial);
			}
		}

		public static string cr0Contents
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cr0Contents);
			}
		}

		public static string cr0Description
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cr0Description);
			}
		}

		/// <summary>
		/// The name is used exactly as declared; the matching ResourceIds member carries the
		/// identical identifier.
		/// </summary>
		public static string cr0SyteVoStation
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cr0SyteVoStation);
			}
		}

		public static string cr0InternalItemNumber
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cr0InternalItemNumber);
			}
		}

		public static string cr0LastNote
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cr0LastNote);
			}
		}

		public static string cr0MPL1Description
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cr0MPL1Description);
			}
		}

		public static string cr0MPL1Partnumber
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cr0MPL1Partnumber);
			}
		}

		public static string cr0MPL1Title
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cr0MPL1Title);
			}
		}

		public static string cr0MPLDescription
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cr0MPLDescription);
			}
		}

		public static string cr0MPLPartnumber
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cr0MPLPartnumber);
			}
		}

		public static string cr0MPLSubtitle
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cr0MPLSubtitle);
			}
		}

		public static string cr0MPLTagName
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cr0MPLTagName);
			}
		}

		public static string cr0MPLTitle
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cr0MPLTitle);
			}
		}

		public static string cr0Page
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cr0Page);
			}
		}

		public static string cr0PartNumber
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cr0PartNumber);
			}
		}

		public static string cr0ProjectAbstract
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cr0ProjectAbstract);
			}
		}

		public static string cr0ProjectNotes
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cr0ProjectNotes);
			}
		}

		public static string cr0QTY
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cr0QTY);
			}
		}

		public static string cr0ReportBom
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cr0ReportBom);
			}
		}

		public static string cr0TagName
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cr0TagName);
			}
		}

		public static string cr0Title
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cr0Title);
			}
		}

		public static string cr0VersionNumberSyteVoConfigurator
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cr0VersionNumberSyteVoConfigurator);
			}
		}

		/// <summary>
		/// Declared before cr0XmlReportDocumentTitel, which follows; because properties are
		/// independent, this order has no effect on lookup.
		/// </summary>
		public static string cr0XmlReportDocumentTitel_Sub1
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cr0XmlReportDocumentTitel_Sub1);
			}
		}

		public static string cr0XmlReportDocumentTitel
		{
			get
			{
				return _resourcePackage.GetString(ResourceIds.cr0XmlReportDocumentTitel);
			}
		}

        /// <summary>
        /// This group switches to space indentation; the behaviour is the same single forwarding
        /// call.
        /// </summary>
        public static string cl0ReportingUnsupportedFeaturesHeader
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0ReportingUnsupportedFeaturesHeader);
            }
        }

        public static string cl0ReportingUnsupportedFeatureSafetySystem
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0ReportingUnsupportedFeatureSafetySystem);
            }
        }

        /// <summary>
        /// This Title property and the Subtitle property below pass separate keys and are not
        /// combined here; joining them is left to the caller.
        /// </summary>
        public static string cl0TitleFlexLock
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0TitleFlexLock);
            }
        }

        public static string cl0SubtitleFlexLock
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0SubtitleFlexLock);
            }
        }

        public static string cl0TitleFlexLock_SubElement1
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0TitleFlexLock_SubElement1);
            }
        }

        public static string cl0TitleFlexLock_SubElement2
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0TitleFlexLock_SubElement2);
            }
        }

        public static string cl0TitleSafeVisionary2
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0TitleSafeVisionary2);
            }
        }

        public static string cl0SubtitleSafeVisionary2
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0SubtitleSafeVisionary2);
            }
        }

        public static string cl0TitleOutdoorScan3_Core
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0TitleOutdoorScan3_Core);
            }
        }

        public static string cl0SubtitleOutdoorScan3_Core
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0SubtitleOutdoorScan3_Core);
            }
        }

        /// <summary>
        /// The underscores in the property name are reproduced exactly in the ResourceIds key it
        /// passes.
        /// </summary>
        public static string cl0TitleDT35S_20mA_DistanceSensor
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0TitleDT35S_20mA_DistanceSensor);
            }
        }

        public static string cl0SubTitleDT35S_20mA_DistanceSensor
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0SubTitleDT35S_20mA_DistanceSensor);
            }
        }

        public static string cl0Cat2StandardSensors
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0Cat2StandardSensors);
            }
        }

        public static string cl0TitleSafeRS_RS3
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0TitleSafeRS_RS3);
            }
        }

        public static string cl0SubTitleSafeRS_RS3
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0SubTitleSafeRS_RS3);
            }
        }
        /// <summary>
        /// This property and the three after it are written without blank lines between them; the
        /// behaviour is still one independent lookup per read.
        /// </summary>
        public static string cl0TitleSafeHiperface
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0TitleSafeHiperface);
            }
        }
        public static string cl0SubTitleSafeHiperface
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0SubTitleSafeHiperface);
            }
        }
        public static string cl0TitleUnsafeHiperface
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0TitleUnsafeHiperface);
            }
        }
        public static string cl0SubTitleUnsafeHiperface
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0SubTitleUnsafeHiperface);
            }
        }

        public static string cl0Cat2SafeDistanceSensors
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0Cat2SafeDistanceSensors);
            }
        }

        public static string cl0TitleWTT12
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0TitleWTT12);
            }
        }

        public static string cl0SubtitleWTT12
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0SubtitleWTT12);
            }
        }

        /// <summary>
        /// As with the other entries, an empty or missing text is returned as the package gives it,
        /// with no substitute supplied here.
        /// </summary>
        public static string cl0PmlViewerMemoryPlugIsEmptyHtml
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0PmlViewerMemoryPlugIsEmptyHtml);
            }
        }

        public static string cl0PmlViewer_Report_UploadDmlPml_Text10
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0PmlViewer_Report_UploadDmlPml_Text10);
            }
        }

        /// <summary>
        /// The leading underscore after the prefix is part of the identifier and must match the
        /// ResourceIds member.
        /// </summary>
        public static string cl0_AggMsg_EmptyDmlDetected
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0_AggMsg_EmptyDmlDetected);
            }
        }

        public static string cl0ForceDisconnectConfirmation
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0ForceDisconnectConfirmation);
            }
        }

        public static string cl0AddedPhasedOutEfiGatewayWarning
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0AddedPhasedOutEfiGatewayWarning);
            }
        }

        public static string cl0ConfigHistory
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0ConfigHistory);
            }
        }

        /// <summary>
        /// Although it sits among the cl0 entries, this one passes a cr0 key. Its position has no
        /// effect on which text it returns.
        /// </summary>
        public static string cr0NoConfigHistory
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cr0NoConfigHistory);
            }
        }

        public static string cl0ConfigDateTime
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0ConfigDateTime);
            }
        }

        public static string cl0SafetyConfigCRC
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0SafetyConfigCRC);
            }
        }

        /// <summary>
        /// The last getter reads the same package as all the others. Adding an entry means adding
        /// the key to ResourceIds and a property with this same pattern inside the region.
        /// </summary>
        public static string cl0OperatingHour
        {
            get
            {
                return _resourcePackage.GetString(ResourceIds.cl0OperatingHour);
            }
        }

        #endregion
    }
}

#pragma warning restore 1591
