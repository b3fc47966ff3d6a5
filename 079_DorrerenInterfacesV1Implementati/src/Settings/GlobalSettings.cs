using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using Norvatec.Nessy.Misc.Utils;
using Norvatec.Nessy.Misc.Utils.Misc;


namespace Dorreren.Interfaces.V1.Implementations.Settings
{
	/// <summary>
	/// Manages the global settings for the application.
	/// </summary>
	public static class GlobalSettings
	{
		/// <summary>
		/// Raised when a global setting has been changed.
		/// </summary>
		public static event PropertyChangedEventHandler PropertyChanged;


		/// <summary>
		/// Cached after the first successful lookup; a null or empty result is looked up again on
		/// the next read.
		/// </summary>
		private static string _applicationDataDirectory;

		/// <summary>
		/// Gets the location of the application data directory (SyteVo data directory below ProgramData).
		/// </summary>
		public static string ApplicationDataDirectory
		{
			get
			{
				if (string.IsNullOrEmpty(_applicationDataDirectory) == true)
				{
					_applicationDataDirectory = SyteVoDirectories.GetDataDirectory();
				}
				return _applicationDataDirectory;
			}
		}

		/// <summary>
		/// The folders of the user's own and exchanged data, below the application data directory. The station
		/// creates them at start-up.
		/// </summary>
		public static string CustomElementsDirectory => Path.Combine(ApplicationDataDirectory, "CustomElements");

		public static string CustomFBsDirectory => Path.Combine(ApplicationDataDirectory, "CustomFBs");

		public static string PartialAppsDirectory => Path.Combine(ApplicationDataDirectory, "PartialApps");

		public static string SafetySystemsDirectory => Path.Combine(ApplicationDataDirectory, "SafetySystems");

		public static string SafetySystemCfbsDirectory => Path.Combine(ApplicationDataDirectory, "SafetySystemCfbs");

		public static string ExchangeDirectory => Path.Combine(ApplicationDataDirectory, "Exchange");

		public static string CustomFlexiLineApplicationsDirectory => Path.Combine(ApplicationDataDirectory, "CustomFlexiLineApplications");

		/// <summary>
		/// Gets the default culture.
		/// </summary>
		public static CultureInfo DefaultCulture => CultureInfo.GetCultureInfo("en");

		/// <summary>
		/// Gets the default image size.
		/// </summary>
		public static Size DefaultImageSize => new Size(24, 24);

		/// <summary>
		/// Determines whether to ignore custom function blocks for project import.
		/// </summary>
		public static bool DontImportCustomFunctionBlocks
		{
			// Reads and writes go to the saved user settings; every changing setter saves at once
			// so the value survives a restart.
			get => Properties.Settings.Default.DontImportCustomFunctionBlocks;
			set
			{
				// A value equal to the current one is neither saved nor announced, so
				// PropertyChanged fires only on a real change.
				if (Properties.Settings.Default.DontImportCustomFunctionBlocks != value)
				{
					Properties.Settings.Default.DontImportCustomFunctionBlocks = value;
					Properties.Settings.Default.Save();
					OnPropertyChanged(nameof(DontImportCustomFunctionBlocks));
				}
			}
		}

		/// <summary>
		/// Gets/sets a value indicating whether the CPU routing is enabled or not.
		/// </summary>
		public static bool EnableCpuRouting
		{
			get => Properties.Settings.Default.EnableCpuRouting;
			set
			{
				if (Properties.Settings.Default.EnableCpuRouting != value)
				{
					Properties.Settings.Default.EnableCpuRouting = value;
					Properties.Settings.Default.Save();
					OnPropertyChanged(nameof(EnableCpuRouting));
				}
			}
		}

		/// <summary>
		/// Gets/sets whether to enable the support of custom elements.
		/// </summary>
		public static bool EnableCustomElements
		{
			get => Properties.Settings.Default.EnableCustomElements;
			set
			{
				if (Properties.Settings.Default.EnableCustomElements != value)
				{
					Properties.Settings.Default.EnableCustomElements = value;
					Properties.Settings.Default.Save();
					OnPropertyChanged(nameof(EnableCustomElements));
				}
			}
		}

		/// <summary>
		/// Gets the maximum text length.
		/// </summary>
		public static int MaxTextLength => Properties.Settings.Default.MaxTextLength;

		/// <summary>
		/// Gets the default maximum piece count.
		/// </summary>
		public static int DefaultMaxPieceCount => Properties.Settings.Default.DefaultMaxPieceCount;

		/// <summary>
		/// Gets a value indicating whether the test recording is enabled or is disabled.
		/// </summary>
		public static bool EnableDataRecorder => Properties.Settings.Default.EnableDataRecorder;

		/// <summary>
		/// Gets the 'endpoint erroneous' color.
		/// </summary>
		public static Color EndpointErroneousSubelement => Properties.Settings.Default.EndpointErroneousSubelement;

		/// <summary>
		/// Gets the 'endpoint connected to FSO' color.
		/// </summary>
		public static Color EndpointConnectedToFsoBlockColor => Properties.Settings.Default.EndpointConnectedToFsoBlockColor;

		/// <summary>
		/// Gets the 'endpoint highlighted' color.
		/// </summary>
		public static Color EndpointHighlightColor => Properties.Settings.Default.EndpointHighlightColor;

		/// <summary>
		/// Gets the 'endpoint is not best test config' color.
		/// </summary>
		public static Color EndpointIsNotBestTestConfig => Properties.Settings.Default.EndpointIsNotBestTestConfig;

		/// <summary>
		/// Gets the 'endpoint mark' color.
		/// </summary>
		public static Color EndpointMarkColor => Properties.Settings.Default.EndpointMarkColor;

		/// <summary>
		/// Gets the 'endpoint normal color'.
		/// </summary>
		public static Color EndpointNormalSubelement => Properties.Settings.Default.EndpointNormalSubelement;

		/// <summary>
		/// Gets the endpoint online monitor blinking color.
		/// </summary>
		public static Color EndpointOnlineMonitorBlinking => Properties.Settings.Default.EndpointOnlineMonitorBlinking;

		/// <summary>
		/// Gets the endpoint bit value different on device and logic editor color.
		/// </summary>
		public static Color EndpointBitValueDifferentOnDeviceAndLogic => Properties.Settings.Default.EndpointBitValueDifferentOnDeviceAndLogic;

		/// <summary>
		/// Gets the color for the 'endpoint is online monitor ON' color.
		/// </summary>
		public static Color EndpointOnlineMonitorOn => Properties.Settings.Default.EndpointOnlineMonitorOn;


		/// <summary>
		/// Gets the 'endpoint used in logic editor' color.
		/// </summary>
		public static Color EndpointUsedInLogicEditor => Properties.Settings.Default.EndpointUsedInLogicEditor;

		/// <summary>
		/// Gets the sub element color when selected.
		/// </summary>
		public static Color SubElementSelection => Properties.Settings.Default.SubElementSelection;

		/// <summary>
		/// Gets the color of the endpoint's background.
		/// </summary>
		/// <param name="endpoint"></param>
		public static Color GetEndpointBackgroundColor(FSInterfaces.V1.Module.ConnectableModule.ConnectionEndpoint endpoint)
		{
			// A null endpoint gets the normal colour instead of an exception.
			if (endpoint == null)
			{
				return EndpointNormalSubelement;
			}

			// Checks run in priority order and the first match wins: blinking, then value
			// difference, LED on, erroneous, not best test config, used in logic, connected to an
			// FSO block, then normal.
			if (endpoint.InformationBitLedState == FSInterfaces.V1.Module.ConnectableModule.OnlineMonitorLedState.Blink)
			{
				return EndpointOnlineMonitorBlinking;
			}

			if (endpoint.IsValueDifferentOnDeviceAndLogic)
			{
				return EndpointBitValueDifferentOnDeviceAndLogic;
			}

			if (endpoint.InformationBitLedState == FSInterfaces.V1.Module.ConnectableModule.OnlineMonitorLedState.On)
			{
				return EndpointOnlineMonitorOn;
			}

			if (endpoint.IsErroneous == true)
			{
				return EndpointErroneousSubelement;
			}

			if (endpoint.IsNotBestTestConfig == true)
			{
				return EndpointIsNotBestTestConfig;
			}

			if (endpoint.IsUsedInLogicEditor == true)
			{
				return EndpointUsedInLogicEditor;
			}

			if (endpoint.IsConnectedToFsoBlock == true)
			{
				return EndpointConnectedToFsoBlockColor;
			}

			return EndpointNormalSubelement;
		}

		/// <summary>
		/// Gets the faceplate shadow width.
		/// </summary>
		public static int FaceplateShadowWidth => Properties.Settings.Default.FaceplateShadowWidth;

		/// <summary>
		/// Gets the small image size.
		/// </summary>
		public static Size SmallImageSize => new Size(24, 24);

		/// <summary>
		/// Gets/sets the format of the tag name.
		/// </summary>
		public static string TagNameFormat
		{
			get => Properties.Settings.Default.TagNameFormat;
			set
			{
				// Unlike the boolean settings, this setter saves without raising PropertyChanged,
				// so listeners are not told about tag format changes.
				if (Properties.Settings.Default.TagNameFormat != value)
				{
					Properties.Settings.Default.TagNameFormat = value;
					Properties.Settings.Default.Save();
				}
			}
		}

		/// <summary>
		/// Gets/sets the delimiter for the tag name format.
		/// </summary>
		public static string TagNameFormatDelimiter
		{
			get => Properties.Settings.Default.TagNameFormatDelimiter;
			set
			{
				// This setter also saves without raising PropertyChanged.
				if (Properties.Settings.Default.TagNameFormatDelimiter != value)
				{
					Properties.Settings.Default.TagNameFormatDelimiter = value;
					Properties.Settings.Default.Save();
				}
			}
		}
		
		private static void OnPropertyChanged(string propertyName)
		{
			// The sender is typeof(GlobalSettings), because the class is static and has no
			// instance.
			EventHelper.Fire(PropertyChanged, typeof(GlobalSettings), propertyName);
		}
	}
}
