namespace Dorreren.FE.Common.FooterData;

/// <summary>
/// Handler for footer
/// </summary>
public delegate void FooterInformationChangedHandler();
