#pragma warning disable

namespace BelteVex.FSModule.Moc.Resources
{
	/// <summary>
	/// Helper class to accesse resources
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCode]
	public static partial class ResourceHelper
	{
		/// <summary>
		/// Access the resource string table
		/// </summary>
		public static Dorreren.ResourceManagement.FSResourcePackage ResourcePackage
		{
			get
			{
				return _resourcePackage;
			}
		}

		/// <summary>
		/// Check if the given resource id is valid.
		/// </summary>
		[System.Diagnostics.Conditional("DEBUG")]
		public static void AssertValidResourceId(string resourceId)
		{
			foreach (string validResourceID in ResourceIds.AvailableResourceIds)
			{
				if (resourceId == validResourceID)
				{
					// found, everything is ok
					return;
				}
			}
		}

		public static System.Drawing.Bitmap GetImage(string resourceId)
		{
			return ResourcePackage.GetImage(resourceId);
		}

		public static string GetString(string resourceId)
		{
			return ResourcePackage.GetString(resourceId);
		}

		public static Norvatec.Nessy.Misc.Utils.ResourceLocalizable GetLocalizable(string resourceId)
		{
			return new Norvatec.Nessy.Misc.Utils.ResourceLocalizable(ResourcePackage, resourceId);
		}

        /// <summary>
        /// Back
        /// </summary>
		public static string cb0Back
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cb0Back);
			}
		}

        /// <summary>
        /// Disable MOC testing
        /// </summary>
		public static string cb0DisableTesting
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cb0DisableTesting);
			}
		}

        /// <summary>
        /// Load Nessy application file
        /// </summary>
		public static string cb0LoadNessyApplication
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cb0LoadNessyApplication);
			}
		}

        /// <summary>
        /// Load Nessy export file
        /// </summary>
		public static string cb0LoadNessyExport
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cb0LoadNessyExport);
			}
		}

        /// <summary>
        /// Set recommended value
        /// </summary>
		public static string cb0SetBestValue
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cb0SetBestValue);
			}
		}

        /// <summary>
        /// Use free MOC mode
        /// </summary>
		public static string cb0UseFreeMode
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cb0UseFreeMode);
			}
		}

        /// <summary>
        /// MOC syntax error in sensor &lt;%1&gt;, telegram &lt;%2&gt;, expected &lt;%3&gt; was &lt;%4&gt; in Line &lt;%5&gt;
        /// </summary>
		public static string cf0_MOC_FE0_0x1
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x1);
			}
		}

        /// <summary>
        /// Sytevo Runtime Error SyteVo_ApplicationDataError
        /// </summary>
		public static string cf0_MOC_FE0_0x10
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x10);
			}
		}

        /// <summary>
        /// Conversion Error Expected &lt;%3&gt; Received &lt;%4&gt; in Line &lt;%5&gt; of MOC Telegram &lt;%2&gt; of file &lt;%1&gt;
        /// </summary>
		public static string cf0_MOC_FE0_0x11
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x11);
			}
		}

        /// <summary>
        /// Expectation Range Exceed Error Expected &lt;%3&gt; Received &lt;%4&gt; in Line &lt;%5&gt; of MOC Telegram &lt;%2&gt; of file &lt;%1&gt;
        /// </summary>
		public static string cf0_MOC_FE0_0x12
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x12);
			}
		}

        /// <summary>
        /// Expectation Null Reference Error Expected &lt;%3&gt; Not initialized Received &lt;%4&gt; in Line &lt;%5&gt; of MOC Telegram &lt;%2&gt; of file &lt;%1&gt;
        /// </summary>
		public static string cf0_MOC_FE0_0x13
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x13);
			}
		}

        /// <summary>
        /// Expectation Run Time Type Error Expected &lt;%3&gt; Received &lt;%4&gt; in Line &lt;%5&gt; of MOC Telegram &lt;%2&gt; of file &lt;%1&gt;
        /// </summary>
		public static string cf0_MOC_FE0_0x14
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x14);
			}
		}

        /// <summary>
        /// Sensor is not inicialitzed because hardware module&lt;%1&gt;is NOT present
        /// </summary>
		public static string cf0_MOC_FE0_0x15
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x15);
			}
		}

        /// <summary>
        /// Error in MOC file&lt;%1&gt;Sensor&lt;%2&gt;Telegram&lt;%3&gt;: Expected a message length of&lt;%4&gt;bytes, but received &lt;%5&gt;bytes.
        /// </summary>
		public static string cf0_MOC_FE0_0x16
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x16);
			}
		}

        /// <summary>
        /// Error in MOC file&lt;%1&gt;Sensor&lt;%2&gt;Telegram&lt;%3&gt;: Expected string is empty.Received &lt;%5&gt;bytes.
        /// </summary>
		public static string cf0_MOC_FE0_0x17
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x17);
			}
		}

        /// <summary>
        /// Error in MOC file&lt;%1&gt;Sensor&lt;%2&gt;Telegram&lt;%3&gt;:Expected maximum string length &lt;%4&gt; characters, but received&lt;%5&gt; characters.
        /// </summary>
		public static string cf0_MOC_FE0_0x18
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x18);
			}
		}

        /// <summary>
        /// Error in MOC file&lt;%1&gt;Sensor&lt;%2&gt;Telegram&lt;%3&gt;:Incorrect Unit id&lt;%4&gt;,expected &lt;%5&gt;.
        /// </summary>
		public static string cf0_MOC_FE0_0x19
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x19);
			}
		}

        /// <summary>
        /// Error in MOC file&lt;%1&gt;Sensor&lt;%2&gt;Telegram&lt;%3&gt;:Invalid Unit Id&lt;%4&gt;, expected to be in the range from&lt;%5&gt; to &lt;%6&gt;.
        /// </summary>
		public static string cf0_MOC_FE0_0x1A
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x1A);
			}
		}

        /// <summary>
        /// Error in MOC file&lt;%1&gt;Sensor&lt;%2&gt;Telegram&lt;%3&gt;: Expected &lt;%4&gt;, received &lt;%5&gt;.
        /// </summary>
		public static string cf0_MOC_FE0_0x1B
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x1B);
			}
		}

        /// <summary>
        /// Error in MOC file&lt;%1&gt;Sensor&lt;%2&gt;Telegram&lt;%3&gt;: Expected &lt;%4&gt; cannot be casted in &lt;%5&gt;!
        /// </summary>
		public static string cf0_MOC_FE0_0x1C
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x1C);
			}
		}

        /// <summary>
        /// Error in MOC file&lt;%1&gt;Sensor&lt;%2&gt;Telegram&lt;%3&gt;:Expected parameter &lt;%4&gt;, received Null!
        /// </summary>
		public static string cf0_MOC_FE0_0x1D
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x1D);
			}
		}

        /// <summary>
        /// Expected argument &lt;%1&gt; is NOT in range &lt;%2&gt;..&lt;%3&gt;
        /// </summary>
		public static string cf0_MOC_FE0_0x1E
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x1E);
			}
		}

        /// <summary>
        /// Variable &lt;%1&gt; is NOT valid
        /// </summary>
		public static string cf0_MOC_FE0_0x1F
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x1F);
			}
		}

        /// <summary>
        /// Wrong input in file&lt;%1&gt; for sensor &lt;%2&gt; telegram&lt;%3&gt;: &lt;%4&gt; expected but &lt;%5&gt; was received.
        /// </summary>
		public static string cf0_MOC_FE0_0x2
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x2);
			}
		}

        /// <summary>
        /// Data type&lt;%5&gt; in &lt;%1&gt; for sensor &lt;%2&gt; NOT manage, NOT implemented
        /// </summary>
		public static string cf0_MOC_FE0_0x3
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x3);
			}
		}

        /// <summary>
        /// MOC_SensorId: &lt;%1&gt; out of range: must be in &lt;%2&gt; to &lt;%3&gt;
        /// </summary>
		public static string cf0_MOC_FE0_0x4
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x4);
			}
		}

        /// <summary>
        /// Wrong file type: &lt;%1&gt;
        /// </summary>
		public static string cf0_MOC_FE0_0x5
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x5);
			}
		}

        /// <summary>
        /// Wrong file content: &lt;%1&gt;
        /// </summary>
		public static string cf0_MOC_FE0_0x6
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x6);
			}
		}

        /// <summary>
        /// Execute MOC Initialize
        /// </summary>
		public static string cf0_MOC_FE0_0x64
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x64);
			}
		}

        /// <summary>
        /// Setup the List of MOC Telegram
        /// </summary>
		public static string cf0_MOC_FE0_0x65
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x65);
			}
		}

        /// <summary>
        /// Setup MOC Trigger list
        /// </summary>
		public static string cf0_MOC_FE0_0x66
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x66);
			}
		}

        /// <summary>
        /// Setup MOC request list
        /// </summary>
		public static string cf0_MOC_FE0_0x67
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x67);
			}
		}

        /// <summary>
        /// Setup MOC response list
        /// </summary>
		public static string cf0_MOC_FE0_0x68
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x68);
			}
		}

        /// <summary>
        /// Setup MOC variable list
        /// </summary>
		public static string cf0_MOC_FE0_0x69
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x69);
			}
		}

        /// <summary>
        /// Reset request flag
        /// </summary>
		public static string cf0_MOC_FE0_0x6A
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x6A);
			}
		}

        /// <summary>
        /// Reset response First Reception Status
        /// </summary>
		public static string cf0_MOC_FE0_0x6B
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x6B);
			}
		}

        /// <summary>
        /// Start MOC message reception
        /// </summary>
		public static string cf0_MOC_FE0_0x6C
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x6C);
			}
		}

        /// <summary>
        /// Transmit Request Messages
        /// </summary>
		public static string cf0_MOC_FE0_0x6E
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x6E);
			}
		}

        /// <summary>
        /// Process  Response Messages
        /// </summary>
		public static string cf0_MOC_FE0_0x6F
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x6F);
			}
		}

        /// <summary>
        /// Sensor &lt;%1&gt; is ready to start
        /// </summary>
		public static string cf0_MOC_FE0_0x7
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x7);
			}
		}

        /// <summary>
        /// Process  Trigger Flag
        /// </summary>
		public static string cf0_MOC_FE0_0x70
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x70);
			}
		}

        /// <summary>
        /// Output of MOC integrity Data
        /// </summary>
		public static string cf0_MOC_FE0_0x71
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x71);
			}
		}

        /// <summary>
        /// Setup the MOC Integrity OutputData List
        /// </summary>
		public static string cf0_MOC_FE0_0x72
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x72);
			}
		}

        /// <summary>
        /// Setup the MOC Integrity InputData List
        /// </summary>
		public static string cf0_MOC_FE0_0x73
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x73);
			}
		}

        /// <summary>
        /// Check request variable outputs
        /// </summary>
		public static string cf0_MOC_FE0_0x74
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x74);
			}
		}

        /// <summary>
        /// Check response variable outputs
        /// </summary>
		public static string cf0_MOC_FE0_0x75
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x75);
			}
		}

        /// <summary>
        /// Successfully Compliation of MOC_Formator
        /// </summary>
		public static string cf0_MOC_FE0_0x76
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x76);
			}
		}

        /// <summary>
        /// Successfully Compliation of MOC_Transmit
        /// </summary>
		public static string cf0_MOC_FE0_0x77
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x77);
			}
		}

        /// <summary>
        /// Successfully MOC_Initialize
        /// </summary>
		public static string cf0_MOC_FE0_0x78
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x78);
			}
		}

        /// <summary>
        /// Setup of the MOC Integrity DataType List
        /// </summary>
		public static string cf0_MOC_FE0_0x79
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x79);
			}
		}

        /// <summary>
        /// Successfully Compliation of MOC_Parser
        /// </summary>
		public static string cf0_MOC_FE0_0x7A
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x7A);
			}
		}

        /// <summary>
        /// Setup of the MOC Telegram Intrface
        /// </summary>
		public static string cf0_MOC_FE0_0x7B
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x7B);
			}
		}

        /// <summary>
        /// Setup of the List of Integrity Data
        /// </summary>
		public static string cf0_MOC_FE0_0x7C
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x7C);
			}
		}

        /// <summary>
        /// Firmware compliation for &lt;%1&gt; done!
        /// </summary>
		public static string cf0_MOC_FE0_0x7D
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x7D);
			}
		}

        /// <summary>
        /// Setup Monetoring Cases reset flag
        /// </summary>
		public static string cf0_MOC_FE0_0x8
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x8);
			}
		}

        /// <summary>
        /// Setup Monetoring Case
        /// </summary>
		public static string cf0_MOC_FE0_0x9
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0x9);
			}
		}

        /// <summary>
        /// Message Length
        /// </summary>
		public static string cf0_MOC_FE0_0xA
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0xA);
			}
		}

        /// <summary>
        /// Input stream End
        /// </summary>
		public static string cf0_MOC_FE0_0xB
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0xB);
			}
		}

        /// <summary>
        /// End Of Data Mismatch Error Expected &lt;%3&gt; Received &lt;%4&gt; in Line &lt;%5&gt; of MOC Telegram &lt;%2&gt; of file &lt;%1&gt;
        /// </summary>
		public static string cf0_MOC_FE0_0xC
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0xC);
			}
		}

        /// <summary>
        /// Setup Forcing Output reset flag
        /// </summary>
		public static string cf0_MOC_FE0_0xD
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0xD);
			}
		}

        /// <summary>
        /// Setup Forcing Output
        /// </summary>
		public static string cf0_MOC_FE0_0xE
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0xE);
			}
		}

        /// <summary>
        /// Setup EndActions Initialized
        /// </summary>
		public static string cf0_MOC_FE0_0xF
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE0_0xF);
			}
		}

        /// <summary>
        /// MOC syntax error in sensor &lt;%1&gt;, telegram &lt;%2&gt;: Unitialized line
        /// </summary>
		public static string cf0_MOC_FE03017_0x1
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE03017_0x1);
			}
		}

        /// <summary>
        /// Section expected but not found
        /// </summary>
		public static string cf0_MOC_FE03017_0x100
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE03017_0x100);
			}
		}

        /// <summary>
        /// Section mismatch
        /// </summary>
		public static string cf0_MOC_FE03017_0x101
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE03017_0x101);
			}
		}

        /// <summary>
        /// Unexpected section
        /// </summary>
		public static string cf0_MOC_FE03017_0x102
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE03017_0x102);
			}
		}

        /// <summary>
        /// Line Break
        /// </summary>
		public static string cf0_MOC_FE03017_0x103
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE03017_0x103);
			}
		}

        /// <summary>
        /// Response telegram not allowed in inputs
        /// </summary>
		public static string cf0_MOC_FE03017_0x104
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE03017_0x104);
			}
		}

        /// <summary>
        /// Missing substring
        /// </summary>
		public static string cf0_MOC_FE03017_0x105
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE03017_0x105);
			}
		}

        /// <summary>
        /// Resource List Length mismatch
        /// </summary>
		public static string cf0_MOC_FE03017_0x106
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE03017_0x106);
			}
		}

        /// <summary>
        /// Referred telegram not defined
        /// </summary>
		public static string cf0_MOC_FE03017_0x107
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE03017_0x107);
			}
		}

        /// <summary>
        /// before trigger is not allowed
        /// </summary>
		public static string cf0_MOC_FE03017_0x108
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE03017_0x108);
			}
		}

        /// <summary>
        /// invalid construct or data in file &lt;%1&gt;
        /// </summary>
		public static string cf0_MOC_FE03017_0x109
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE03017_0x109);
			}
		}

        /// <summary>
        /// (null argument not allowed) or function does not exist
        /// </summary>
		public static string cf0_MOC_FE03017_0x2
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE03017_0x2);
			}
		}

        /// <summary>
        /// Configuration invalid: consistency check failed
        /// </summary>
		public static string cf0_MOC_FE03017_0x3
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE03017_0x3);
			}
		}

        /// <summary>
        /// Range exceeded
        /// </summary>
		public static string cf0_MOC_FE10_0x1
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE10_0x1);
			}
		}

        /// <summary>
        /// Out of bounds array index
        /// </summary>
		public static string cf0_MOC_FE10_0x2
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE10_0x2);
			}
		}

        /// <summary>
        /// Out of bytes for extraction
        /// </summary>
		public static string cf0_MOC_FE10_0x3
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE10_0x3);
			}
		}

        /// <summary>
        /// Out of range:negative Value not allowed
        /// </summary>
		public static string cf0_MOC_FE10_0x4
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE10_0x4);
			}
		}

        /// <summary>
        /// Array out of range:wrong String lenth
        /// </summary>
		public static string cf0_MOC_FE10_0x5
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE10_0x5);
			}
		}

        /// <summary>
        /// Unexpected Ending
        /// </summary>
		public static string cf0_MOC_FE10_0x6
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE10_0x6);
			}
		}

        /// <summary>
        /// Request context allocated
        /// </summary>
		public static string cf0_MOC_FE10_0x64
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE10_0x64);
			}
		}

        /// <summary>
        /// Response Context Exhausted
        /// </summary>
		public static string cf0_MOC_FE10_0x65
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE10_0x65);
			}
		}

        /// <summary>
        /// Error maximum context allocation exceeded
        /// </summary>
		public static string cf0_MOC_FE10_0x66
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE10_0x66);
			}
		}

        /// <summary>
        /// Initialization failed: out of resources!
        /// </summary>
		public static string cf0_MOC_FE10_0xA
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE10_0xA);
			}
		}

        /// <summary>
        /// Received data is invalid!
        /// </summary>
		public static string cf0_MOC_FE13002_0x64
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13002_0x64);
			}
		}

        /// <summary>
        /// Sensor not inicialitzed!
        /// </summary>
		public static string cf0_MOC_FE13003_0x64
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13003_0x64);
			}
		}

        /// <summary>
        /// undefined variable: &lt;%2&gt; not found in configuration
        /// </summary>
		public static string cf0_MOC_FE13004_0x1
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13004_0x1);
			}
		}

        /// <summary>
        /// #logical input is missing: &lt;%2&gt; out of range: must be 1..2048
        /// </summary>
		public static string cf0_MOC_FE13004_0x3
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13004_0x3);
			}
		}

        /// <summary>
        /// #EX_Output (&lt;%1&gt;) is undefined or out of range: must be 1..2048
        /// </summary>
		public static string cf0_MOC_FE13004_0x4
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13004_0x4);
			}
		}

        /// <summary>
        /// #OutputFilter (&lt;%1&gt;) is undefined or out of range: must be 1..2048
        /// </summary>
		public static string cf0_MOC_FE13004_0x5
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13004_0x5);
			}
		}

        /// <summary>
        /// #Re_Start (&lt;%1&gt;) is undefined or out of range: must be 1..2048
        /// </summary>
		public static string cf0_MOC_FE13004_0x6
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13004_0x6);
			}
		}

        /// <summary>
        /// #Output is undefined
        /// </summary>
		public static string cf0_MOC_FE13004_0x64
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13004_0x64);
			}
		}

        /// <summary>
        /// #Output is out of range: must be 1..20
        /// </summary>
		public static string cf0_MOC_FE13004_0x65
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13004_0x65);
			}
		}

        /// <summary>
        /// #bit xor'ed output is missing
        /// </summary>
		public static string cf0_MOC_FE13004_0x66
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13004_0x66);
			}
		}

        /// <summary>
        /// #bit xor'ed output (2) is missing
        /// </summary>
		public static string cf0_MOC_FE13004_0x67
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13004_0x67);
			}
		}

        /// <summary>
        /// #EX_Output (&lt;%3&gt;) is undefined
        /// </summary>
		public static string cf0_MOC_FE13004_0x68
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13004_0x68);
			}
		}

        /// <summary>
        /// #EX_Output is out of range: must between1..20
        /// </summary>
		public static string cf0_MOC_FE13004_0x69
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13004_0x69);
			}
		}

        /// <summary>
        /// #OutputFilter is undefined
        /// </summary>
		public static string cf0_MOC_FE13004_0x6A
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13004_0x6A);
			}
		}

        /// <summary>
        /// #OutputFilter is out of range: must between1..32
        /// </summary>
		public static string cf0_MOC_FE13004_0x6B
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13004_0x6B);
			}
		}

        /// <summary>
        /// #Resart is undefined
        /// </summary>
		public static string cf0_MOC_FE13004_0x6D
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13004_0x6D);
			}
		}

        /// <summary>
        /// #Restart is out of range: must between1..32 get
        /// </summary>
		public static string cf0_MOC_FE13004_0x6E
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13004_0x6E);
			}
		}

        /// <summary>
        /// #variable name is missing
        /// </summary>
		public static string cf0_MOC_FE13004_0x6F
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13004_0x6F);
			}
		}

        /// <summary>
        /// #bit xor'ed output is undefined
        /// </summary>
		public static string cf0_MOC_FE13004_0x7
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13004_0x7);
			}
		}

        /// <summary>
        /// #variable name is out of range: must between1..10000
        /// </summary>
		public static string cf0_MOC_FE13004_0x70
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13004_0x70);
			}
		}

        /// <summary>
        /// too many Output(0) used in telegram
        /// </summary>
		public static string cf0_MOC_FE13004_0x71
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13004_0x71);
			}
		}

        /// <summary>
        /// #variable index (&lt;%4&gt;) is undefined or out of range: must be 1..255
        /// </summary>
		public static string cf0_MOC_FE13004_0x72
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13004_0x72);
			}
		}

        /// <summary>
        /// #string is defined yet
        /// </summary>
		public static string cf0_MOC_FE13004_0x73
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13004_0x73);
			}
		}

        /// <summary>
        /// #bit xor’ed output is undefined or wrong data size
        /// </summary>
		public static string cf0_MOC_FE13004_0x74
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13004_0x74);
			}
		}

        /// <summary>
        /// #bit xor’ed output (2) is undefined or wrong data size
        /// </summary>
		public static string cf0_MOC_FE13004_0x75
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13004_0x75);
			}
		}

        /// <summary>
        /// missing state: &lt;%2&gt; out of range: must be 1..17
        /// </summary>
		public static string cf0_MOC_FE13004_0x76
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13004_0x76);
			}
		}

        /// <summary>
        /// missing syndrom state: &lt;%2&gt; out of range: must be 1..2048
        /// </summary>
		public static string cf0_MOC_FE13004_0x77
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13004_0x77);
			}
		}

        /// <summary>
        /// copy of forcing output failed
        /// </summary>
		public static string cf0_MOC_FE13004_0x78
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13004_0x78);
			}
		}

        /// <summary>
        /// #array is defined yet
        /// </summary>
		public static string cf0_MOC_FE13004_0x79
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13004_0x79);
			}
		}

        /// <summary>
        /// #Re_Start is undefined
        /// </summary>
		public static string cf0_MOC_FE13004_0x8
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13004_0x8);
			}
		}

        /// <summary>
        /// #Re_Start is out of range: must be 1..20
        /// </summary>
		public static string cf0_MOC_FE13004_0x9
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13004_0x9);
			}
		}

        /// <summary>
        /// #Output must non zero
        /// </summary>
		public static string cf0_MOC_FE13004_0xA
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13004_0xA);
			}
		}

        /// <summary>
        /// #Custom Calculation Output must non zero&gt; Faild to enable Application manager!
        /// </summary>
		public static string cf0_MOC_FE13004_0xB
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13004_0xB);
			}
		}

        /// <summary>
        /// #Custom checksum Output must non zero
        /// </summary>
		public static string cf0_MOC_FE13004_0xC
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13004_0xC);
			}
		}

        /// <summary>
        /// #Data type is out of range: must be 0..165
        /// </summary>
		public static string cf0_MOC_FE13004_0xD
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13004_0xD);
			}
		}

        /// <summary>
        /// @Input is undefined or wrong data size
        /// </summary>
		public static string cf0_MOC_FE13005_0x1
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x1);
			}
		}

        /// <summary>
        /// @function is missing
        /// </summary>
		public static string cf0_MOC_FE13005_0x10
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x10);
			}
		}

        /// <summary>
        /// @function is not defined yet - check your file!
        /// </summary>
		public static string cf0_MOC_FE13005_0x11
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x11);
			}
		}

        /// <summary>
        /// @function too complex
        /// </summary>
		public static string cf0_MOC_FE13005_0x12
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x12);
			}
		}

        /// <summary>
        /// @function(s) missing
        /// </summary>
		public static string cf0_MOC_FE13005_0x13
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x13);
			}
		}

        /// <summary>
        /// @function: file is not plausible to the programmed function
        /// </summary>
		public static string cf0_MOC_FE13005_0x14
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x14);
			}
		}

        /// <summary>
        /// @function call is missing in line
        /// </summary>
		public static string cf0_MOC_FE13005_0x15
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x15);
			}
		}

        /// <summary>
        /// @call is mandatory
        /// </summary>
		public static string cf0_MOC_FE13005_0x16
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x16);
			}
		}

        /// <summary>
        /// @at least on bit/byte changed
        /// </summary>
		public static string cf0_MOC_FE13005_0x17
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x17);
			}
		}

        /// <summary>
        /// @input is undefined
        /// </summary>
		public static string cf0_MOC_FE13005_0x2
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x2);
			}
		}

        /// <summary>
        /// @E_input is disabled or out of range: must be 601..1400 and Input&lt;999 consider versionupdate
        /// </summary>
		public static string cf0_MOC_FE13005_0x3
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x3);
			}
		}

        /// <summary>
        /// @Interrupt input is undefined or out of range: must be 1..10
        /// </summary>
		public static string cf0_MOC_FE13005_0x4
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x4);
			}
		}

        /// <summary>
        /// @Synchron is undefined or out of range: must be 2..28
        /// </summary>
		public static string cf0_MOC_FE13005_0x5
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x5);
			}
		}

        /// <summary>
        /// @input is not on single bit
        /// </summary>
		public static string cf0_MOC_FE13005_0x6
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x6);
			}
		}

        /// <summary>
        /// @is undefined
        /// </summary>
		public static string cf0_MOC_FE13005_0x64
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x64);
			}
		}

        /// <summary>
        /// @is out of range: must be 1..2048
        /// </summary>
		public static string cf0_MOC_FE13005_0x65
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x65);
			}
		}

        /// <summary>
        /// @is undefined or not on single bit - consider version with flexible bit input
        /// </summary>
		public static string cf0_MOC_FE13005_0x66
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x66);
			}
		}

        /// <summary>
        /// @is undefined or not inside bit range - consider versions with flexible bit input
        /// </summary>
		public static string cf0_MOC_FE13005_0x67
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x67);
			}
		}

        /// <summary>
        /// @is undefined or wrong value
        /// </summary>
		public static string cf0_MOC_FE13005_0x68
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x68);
			}
		}

        /// <summary>
        /// @is undefined or wrong value - consider versions with flexible bit States
        /// </summary>
		public static string cf0_MOC_FE13005_0x69
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x69);
			}
		}

        /// <summary>
        /// @ must be between 1..4
        /// </summary>
		public static string cf0_MOC_FE13005_0x6A
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x6A);
			}
		}

        /// <summary>
        /// @is must be 8..19
        /// </summary>
		public static string cf0_MOC_FE13005_0x6B
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x6B);
			}
		}

        /// <summary>
        /// @Length value is reserved but unequal
        /// </summary>
		public static string cf0_MOC_FE13005_0x6C
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x6C);
			}
		}

        /// <summary>
        /// @index is undefined or wrong value
        /// </summary>
		public static string cf0_MOC_FE13005_0x6D
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x6D);
			}
		}

        /// <summary>
        /// @index is undefined or wrong value - consider version with flexible index
        /// </summary>
		public static string cf0_MOC_FE13005_0x6E
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x6E);
			}
		}

        /// <summary>
        /// @string length is undefined
        /// </summary>
		public static string cf0_MOC_FE13005_0x6F
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x6F);
			}
		}

        /// <summary>
        /// @Input is missing
        /// </summary>
		public static string cf0_MOC_FE13005_0x7
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x7);
			}
		}

        /// <summary>
        /// @string length is out of bounds: length (&lt;%3&gt;) + index (&lt;%4&gt;) exceeds 255
        /// </summary>
		public static string cf0_MOC_FE13005_0x70
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x70);
			}
		}

        /// <summary>
        /// @delay unit is undefined or out of range: must be 0..3
        /// </summary>
		public static string cf0_MOC_FE13005_0x71
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x71);
			}
		}

        /// <summary>
        /// @checksum is undefined or wrong value, expected: 0, 8, 16, 32, 40
        /// </summary>
		public static string cf0_MOC_FE13005_0x72
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x72);
			}
		}

        /// <summary>
        /// CheckSum format not supported
        /// </summary>
		public static string cf0_MOC_FE13005_0x73
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x73);
			}
		}

        /// <summary>
        /// Reserved Input is missing
        /// </summary>
		public static string cf0_MOC_FE13005_0x74
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x74);
			}
		}

        /// <summary>
        /// MOC not suitable to Legacy configurator with &lt;%1&gt; Bytes response length
        /// </summary>
		public static string cf0_MOC_FE13005_0x75
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x75);
			}
		}

        /// <summary>
        /// Longest Response exceeds 39 Bytes
        /// </summary>
		public static string cf0_MOC_FE13005_0x76
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x76);
			}
		}

        /// <summary>
        /// request Rate not Supported
        /// </summary>
		public static string cf0_MOC_FE13005_0x77
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x77);
			}
		}

        /// <summary>
        /// received Telegram address is unset
        /// </summary>
		public static string cf0_MOC_FE13005_0x78
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x78);
			}
		}

        /// <summary>
        /// Response address is unset
        /// </summary>
		public static string cf0_MOC_FE13005_0x79
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x79);
			}
		}

        /// <summary>
        /// negated Rx field is not meaningful without Byte Select
        /// </summary>
		public static string cf0_MOC_FE13005_0x7A
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x7A);
			}
		}

        /// <summary>
        /// Interrupt input is only allowed in synchronous telegrams
        /// </summary>
		public static string cf0_MOC_FE13005_0x7B
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x7B);
			}
		}

        /// <summary>
        /// Trigger interrupt combination is not allowed
        /// </summary>
		public static string cf0_MOC_FE13005_0x7C
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x7C);
			}
		}

        /// <summary>
        /// different Repeat_send values in one telegram not allowed
        /// </summary>
		public static string cf0_MOC_FE13005_0x7D
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x7D);
			}
		}

        /// <summary>
        /// Length exceeds 39 bytes, only accepted by service tool
        /// </summary>
		public static string cf0_MOC_FE13005_0x7E
		{
			get
			{
				return ResourcePackage.GetString(ResourceIds.cf0_MOC_FE13005_0x7E);
			}
		}
	}
}
