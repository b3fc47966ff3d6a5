namespace Dorreren.FE.Common.EasyApps;

/// <summary>
/// Handler which is called of the UI set some values and put them in the calucaltion. 
/// </summary>
public delegate void OnUiExtenderDataChangedHandler();
