namespace Dorreren.AppEditor.LogicEditor.GlobalConfiguration
{
	/// <summary>
	/// Selects the configuration mode for the whole application; the default is NormalEasyApp.
	/// </summary>
	public static class FeConfigSettings
	{
		public static FeConfigMode FeConfigMode = FeConfigMode.NormalEasyApp;
	}

	public enum FeConfigMode
	{
		Single,
		NormalEasyApp,
		// Other spellings used by the function elements and the configurator.
		Standard = Single, EasyApp = NormalEasyApp, EasyAppMode = NormalEasyApp, InsideEasyApp = NormalEasyApp, Application = NormalEasyApp,
	}
}
