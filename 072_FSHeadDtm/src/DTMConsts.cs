using System;
using CWBaseDefinitions;

namespace FSHeadDtm
{
    /// <summary>
	/// Enumeration of all defined constants in the DTM.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	internal class DTMConsts
	{
		//attention: please manually change the version in AssemblyInfo.cs too
		public const string CDEVDTM_VERSION = "1.1.0";

        /// <summary>
        /// DateTime cannot be a const, so this value is a static readonly field set once when the
        /// class is initialized.
        /// </summary>
        public static readonly DateTime CDEV_DATE = new DateTime(2008, 02, 18);
        public const string CDEVDTM_REVISION = "12";

        // DTM Type
        public const string CDEV_VERSION = CDEVDTM_VERSION + "." + CDEVDTM_REVISION;
        public const string CDEV_SDLDEVICETYPE = "3389C5C1-FC75-4466-993F-C4159EF0CFF4";
        public const string CDEV_UNINITIALIZED_DEVICE = "Uninitialized";

        // DTM ID
        public const string CCDS_SCANPARAMETER = "CDSScanParameter";
        public const string CCDS_SCANPARAMETER_NO_SCAN = "{D625E873-C0B4-4fca-8951-48AE1B5FD0B9}";

        public const int CFUNCID_OFFLINEPARAMETER = 11111;
		public const int CFUNCID_SCAN = 200;

        public const byte CHART_MANUFACTURER_ID = 0x00;
        public const byte CHART_DEVICE_ID = 0x00;

		public const string CDEV_COPYRIGHT = "(C) 2008 Example Instruments";
		public const string CDEV_COMPANY = "Example Instruments";

        public const string CCOM_RK512_PROTOCOL_GUID = "B0B2042D-5382-43F7-AFE1-832C45A4102A";

		public const string CCLASSID = "6440C0AF-C2ED-43CD-9E34-5837FAC720C9";
		public const string CPROGID = "NorvatecFSHeadDtm";
        public const string CGUI_PROGID_FSSTATIONUIWRAPPER = "NorvatecFSHeadDtm.FSStationUiWrapperControl";
        public const string CGUI_CLASSID_FSSTATIONUIWRAPPER = "6BA2AE56-5E9F-4c2b-A2BC-C396AD737397";

        public const FSInterfaces.V1.Module.Atab.VersionValue Brandlabel
            = default(FSInterfaces.V1.Module.Atab.VersionValue);
	}

	
}
