using System;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading;

namespace Dorreren.AppEditor.LogicEditor.GlobalConfiguration
{
	/// <summary>
	/// Settings stored through ApplicationSettingsBase, reached only through Default, since the
	/// constructor is private.
	/// </summary>
	public sealed class GlobalSettings : System.Configuration.ApplicationSettingsBase
	{

		public static CultureInfo DefaultCulture
		{
			// Neutral English culture, used as the fallback language.
			get => CultureInfo.GetCultureInfo("en");
		}

		/// <summary>
		/// Directory that contains data for alle function blocks (like description files)
		/// </summary>
		[UserScopedSettingAttribute()]
		[DebuggerNonUserCodeAttribute()]
		[DefaultSettingValueAttribute("ledata")]
		public string DataDirectory
		{
			get
			{

				var dataDirectory = ((string)(this["DataDirectory"]));
				// A rooted path is used as is; a relative one is resolved against the folder of
				// the executing assembly, so "ledata" becomes a folder next to the program file.
				if(Path.IsPathRooted(dataDirectory)) return dataDirectory;

				// CodeBase is a file URI; LocalPath turns it into a plain path so GetDirectoryName
				// works.
				var uri = new Uri(Assembly.GetExecutingAssembly().CodeBase);
				return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(uri.LocalPath), dataDirectory));
			}
			internal set { this["DataDirectory"] = value; }
		}

		/// <summary>
		/// Absolute path to directory which contains the function blocks in a dll and the console Executable.
		/// </summary>
		[UserScopedSettingAttribute()]
		[DebuggerNonUserCodeAttribute()]
		[DefaultSettingValueAttribute("")]
		public string FunctionBlocksAssemblyDirectory
		{
			get
			{

				var fbDirectory = ((string)this["FunctionBlocksAssemblyDirectory"]);
				// The empty default is not rooted, so it resolves to the assembly folder itself.
				if(Path.IsPathRooted(fbDirectory)) return fbDirectory;
				var uri = new Uri(Assembly.GetExecutingAssembly().CodeBase);
				return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(uri.LocalPath), fbDirectory));
			}
			internal set { this["FunctionBlocksAssemblyDirectory"] = value; }
		}

		/// <summary>
		/// directory that contains description xmls for function blocks
		/// </summary>
		public string FunctionBlockDirectory => Path.Combine(DataDirectory, "fb");

		/// <summary>
		/// Path to directory which contains all icons of function blocks
		/// </summary>
		public string FunctionBlockIconDirectory => Path.Combine(FunctionBlocksAssemblyDirectory, "fbicon");


		public string SimulationTemplateDirectory => Path.Combine(FunctionBlocksAssemblyDirectory, "simulationTemplates");


		public string FunctionBlockDescriptionFileDirectory => Path.Combine(FunctionBlocksAssemblyDirectory, "fbdescription");

		/// <summary>
		/// Path to directory which contains all customized icons of function blocks
		/// </summary>
		public string FunctionBlockCustomizedIconDirectory => Path.Combine(FunctionBlockIconDirectory, "customized");

		public string FunctionBlockDecsriptionFile => Path.Combine(FunctionBlockDirectory, "NewFbDescription.xml");

		/// <summary>
		/// Path to processimage output description file 
		/// </summary>
		public string ProcessImageFile => Path.Combine(DataDirectory, "ProcessImageOutput.xml");

		/// <summary>
		/// Per-user data folder of the editor, shared by all instances.
		/// </summary>
		public static string LogicEditorApplicationDataDirectory => global::Norvatec.Nessy.Misc.Utils.Misc.SyteVoDirectories.GetDataDirectory();

		public static string NessyFragmentsXmlDirectory => Path.Combine(LogicEditorApplicationDataDirectory, "NessyFragments");








		/// <summary>
		/// Always false regardless of any stored value, because the getter returns a constant.
		/// </summary>
		[global::System.Configuration.ApplicationScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("False")]
		public bool IsDebugUI => false;

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string Language
		{
			// An empty value means no choice was made; LoadLanguage then falls back to the OS
			// language.
			get => ((string)(this["Language"]));
			internal set => this["Language"] = value;
		}

		#region Language changer

		/// <summary>
		/// Synchronized wraps the instance so settings access is thread-safe; it is created once on
		/// first use of the type.
		/// </summary>
		private static readonly GlobalSettings _default = (GlobalSettings)Synchronized(new GlobalSettings());
		public static GlobalSettings Default => _default;

		#endregion

		#region Constructor
		private GlobalSettings()
		{
			// Applies the stored language before anything reads localized text, then makes sure
			// the fragments folder exists; if creating it fails, the exception leaves the type
			// unusable.
			LoadLanguage(Language);

			CreateDirectory(NessyFragmentsXmlDirectory);
		}
		#endregion

		#region --> Events

		/// <summary>
		/// Possible Change of Language.
		/// </summary>
		public static event EventHandler<LanguageChangeEventArgs> LanguageChanging;

		/// <summary>
		/// Raise <see cref="LanguageChanging"/> event.
		/// </summary>
		/// <param name="e">Additional EventArgs.</param>
		private static void OnLanguageChanging(LanguageChangeEventArgs e)
		{
			var handler = LanguageChanging;
			// The sender is null because both events are static.
			handler?.Invoke(null, e);
		}

		/// <summary>
		/// Language was changed.
		/// </summary>
		public static event EventHandler<LanguageChangeEventArgs> LanguageChanged;

		/// <summary>
		/// Raise <see cref="LanguageChanged"/> Event.
		/// </summary>
		/// <param name="e">Additional EventArgs.</param>
		private static void OnLanguageChanged(LanguageChangeEventArgs e)
		{
			var handler = LanguageChanged;

			handler?.Invoke(null, e);
		}

		#endregion

		#region --> Language
		/// <summary>
		/// Change language. Raise <see cref="LanguageChanging"/> and after <see cref="LanguageChanged"/>.
		/// </summary>
		/// <param name="langCode">Change the language to given langCode.
		/// Guessed to the current OS language if the passed value was empty.</param>
		internal static void LoadLanguage(string langCode)
		{
			// An empty or null code falls back to the OS UI culture; an unknown code throws
			// CultureNotFoundException.
			if(string.IsNullOrEmpty(langCode))
			{
				langCode = CultureInfo.InstalledUICulture.Name;
			}
			LoadLanguage(CultureInfo.GetCultureInfo(langCode).LCID);
		}

		/// <summary>
		/// Change language. Raise <see cref="LanguageChanging"/> and after <see cref="LanguageChanged"/>.
		/// </summary>
		/// <param name="lcid">Change the language to given <see cref="CultureInfo"/> Id.
		/// Guessed to the current OS language if the passed value was zero.</param>
		public static void LoadLanguage(int lcid)
		{
			// Zero stands for no choice and is replaced by the OS UI language.
			if(lcid == 0)
			{
				lcid = CultureInfo.InstalledUICulture.LCID;
			}

			CultureInfo newCulture = CultureInfo.GetCultureInfo(lcid);
			CultureInfo oldCulture = Thread.CurrentThread.CurrentUICulture;
			// Nothing is raised when the culture is unchanged, so setting the same language twice
			// sends no notices.
			if(newCulture != null && !oldCulture.Equals(newCulture))
			{
				// The culture is switched before both events, so handlers of LanguageChanging
				// already see the new UI culture; only the current thread is changed.
				Thread.CurrentThread.CurrentUICulture = newCulture;

				OnLanguageChanging(new LanguageChangeEventArgs(oldCulture, newCulture));

				OnLanguageChanged(new LanguageChangeEventArgs(oldCulture, newCulture));
			}
		}
		#endregion

		/// <summary>
		/// Create Directory at given path, if this does not exists yet
		/// </summary>
		/// <param name="path">Absolute path, which should be created, if it does not exist</param>
		private static void CreateDirectory(string path)
		{
			try
			{
				// Existing folders are left untouched; CreateDirectory also creates missing parent
				// folders.
				if(Directory.Exists(path) == false)
					Directory.CreateDirectory(path);
			}
			catch(Exception e)
			{
				var msg = e.Message;
				// Rethrows with the original stack trace, so the caller sees the failure.
				throw;
			}
		}
	}

	/// <summary>
	/// Language-Change-EventArgs
	/// </summary>
	public sealed class LanguageChangeEventArgs
		: EventArgs
	{
		private readonly CultureInfo _oldCulture;

		/// <summary>
		/// Gets current language.
		/// </summary>
		public CultureInfo OldCulture => _oldCulture;

		private readonly CultureInfo _newCulture;

		/// <summary>
		/// Gets new language.
		/// </summary>
		public CultureInfo NewCulture => _newCulture;

		/// <summary>
		/// Initializes a new instance of the <see cref="LanguageChangeEventArgs"/> class.
		/// </summary>
		/// <param name="oldCulture">Current Language.</param>
		/// <param name="newCulture">Language to change.</param>
		public LanguageChangeEventArgs(CultureInfo oldCulture, CultureInfo newCulture)
		{
			_oldCulture = oldCulture;
			_newCulture = newCulture;
		}

		/// <summary>
		/// Converts to string.
		/// </summary>
		public override string ToString() => string.Format(CultureInfo.CurrentUICulture, "OldCulture = {0}, NewCulture = {1}", _oldCulture, _newCulture);
	}
}
