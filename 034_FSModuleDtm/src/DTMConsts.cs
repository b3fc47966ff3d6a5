/*
 * Holds the constants for the DTM's COM identity, company and version strings, and the HART IDs.
 * ModDtmMain and DTMBO read these values.
 */
namespace FSModuleDtm
{
	using System;
	
	[System.Runtime.InteropServices.ComVisible(false)]
	internal class DTMConsts
	{
		public const string CDEVDTM_VERSION = "1.1.0";
		public const string CDEVDTM_REVISION = "12";
		public const string CDEV_VERSION = CDEVDTM_VERSION + "." + CDEVDTM_REVISION;
		public const byte CHART_MANUFACTURER_ID = 0x00;
		public const byte CHART_DEVICE_ID = 0x00;

		/// <summary>
		/// Used as the DTM date when the assembly file's last write time can't be read.
		/// </summary>
		public static readonly System.DateTime CDEV_DATE = new System.DateTime(2008, 2, 18);
		public const string CDEV_COPYRIGHT = "(C) 2010 Contoso Automation Inc.";
		public const string CDEV_COMPANY = "Contoso Automation Inc.";
		/// <summary>
		/// The COM Guid attribute takes this value without braces, while the registry CLSID path
		/// wraps it in braces.
		/// </summary>
		public const string CCLASSID = "4706A8D7-5971-4141-A368-5A142D74AE9C";
		public const string CPROGID = "PriviLix";
	}
}
