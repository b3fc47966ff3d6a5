namespace FSInterfaces.V1.ChannelParameter
{
    /// <summary>
    /// A parameter of a channel (sub element), shown on the configuration page.
    /// </summary>
    public interface IChannelParameter
    {
        string Name { get; }
        bool Mandatory { get; set; }
        bool VisibleOnConfigPage { get; set; }
        string StyleOnConfigPage { get; set; }
    }
}
