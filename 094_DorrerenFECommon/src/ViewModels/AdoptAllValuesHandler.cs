namespace Dorreren.FE.Common.ViewModels
{
    /// <summary>
    /// Callback delegate to handle the AdoptAllValues event.
    /// </summary>
    public delegate void AdoptAllValuesEventHandler();
}
